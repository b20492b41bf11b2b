using System.Reflection;
using Cyrivan.FrameworkNs;
using Cyrivan.OptionNs;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Does what the player does before a scene runs: a fresh engine, the game started, and objects
	/// built with the values a scene file would give them.
	/// </summary>
	internal static class Scene
	{
		public static void StartGame(byte[] save = null)
		{
			EngineLoop.Reset();
			// The options outlive a game, so each test starts from a new player's language.
			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.SimplifiedChinese);
			Startup.Start(save);
		}

		public static string Ref(Object o)
		{
			return "{\"instanceID\":" + o.GetInstanceID() + "}";
		}

		public static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
		}
	}
}
