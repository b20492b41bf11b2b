/*
 * Declares fixed hatred tuning values and the read-only view an agent gives to hatred logic:
 * identity, pose, spawn point, health, radii, faction, scene and callbacks.
 */
using System;
using UnityEngine;

namespace Cyrivan.HatredNs
{
	public static class HatredConst
	{
		public const float BASE_HATRED = 1f;

		public const float HATREDDECAY = 0.5f;

		/// <summary>
		/// At 2 the ceiling is twice BASE_HATRED; because these are const, their values are copied
		/// into calling code at compile time, so a change needs that code rebuilt.
		/// </summary>
		public const float HATREDCEILING = 2f;

		public const float HATREDCREDUCE = 0.01f;

		public const float HATREDDAMAGE = 0.1f;
	}
	public interface IHatredAgent
	{
		int ID { get; }

		bool active { get; }

		Vector3 pos { get; }

		Vector3 euler { get; }

		Vector3 spawnPos { get; }

		Bounds bounds { get; }

		Cyrivan.FactionNs.Handle faction { get; }

		float HP { get; }

		float maxHP { get; }

		float hatredRadius { get; }

		float battleRadius { get; }

		float battleTimeOut { get; }

		float[] factors { get; }

		Cyrivan.ScenarioNs.AdditiveScene scene { get; }

		/// <summary>
		/// These are get-only Action properties rather than events, so any holder may invoke them;
		/// calling Invoke directly on a null delegate throws.
		/// </summary>
		Action OnBattleEnter { get; }

		Action OnBattleExit { get; }

		Action OnHatredEnter { get; }

		Action OnHatredExit { get; }

		Action OnHatedEnter { get; }

		Action OnHatedExit { get; }

		Action<int> OnHatredTargetEnter { get; }

		Action<int> OnHatredTargetExit { get; }

		Action<int> OnHatedTargetEnter { get; }

		Action<int> OnHatedTargetExit { get; }

		Action<int> OnBattleTargetEnter { get; }

		Action<int> OnBattleTargetExit { get; }
	}
}
