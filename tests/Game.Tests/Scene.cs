using System.Reflection;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeViewerNs;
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

		// Room 1's viewer, as a home scene holds it.
		public static RoomRegionContainerViewer Room()
		{
			var go = new GameObject("Room");
			go.SetActive(false);
			var viewer = go.AddComponent<RoomRegionContainerViewer>();
			JsonUtility.FromJsonOverwrite("{\"roomId\":1,\"viewerParent\":" + Ref(go.transform) + "}", viewer);
			go.SetActive(true);
			return viewer;
		}

		// One press of E, the interact key.
		public static void Interact()
		{
			Input.SetKey(KeyCode.E, true);
			Startup.Tick(1);
			Input.SetKey(KeyCode.E, false);
			Startup.Tick(1);
		}
	}
}
