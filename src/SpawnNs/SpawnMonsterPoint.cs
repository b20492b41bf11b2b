/*
 * Declares spawn-side types: an agent exposing a position, the modifiers a spawn can carry, and
 * the identifiers passed with one spawn.
 */
using HumanAnimation;
using Cyrivan.Model;
using ItemAsset;
using ItemAsset.PackageHelper;

namespace Cyrivan.SpawnNs
{
	public interface ISpawnRuleAgent
	{
		UnityEngine.Vector3 Position { get; }
	}

	/// <summary>
	/// Has the same name as Cyrivan.SocialNs.ModifierType but different members, so code importing
	/// both must qualify which one it means.
	/// </summary>
	public enum ModifierType
	{
		Faction,
		DailyBehavior,
		Buff,
		DropOverride,
		DropAdditive,
		Hated,
	}

	public struct SpawnArg
	{
		public int groupHash;

		public int pointHash;

		public int instId;

		public int protoId;

		public string tag;
	}
}
