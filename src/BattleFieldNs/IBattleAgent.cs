/*
 * Declares every IBattleActor member again without inheriting that interface, so a type wanted as
 * both must implement both. It adds id, level, interaction state, radius and pose. It also adds
 * calls to add or remove named behaviors and to subscribe start and end callbacks.
 */
using System;
using System.Collections;
using Cyrivan.BattleFieldNs.AttackNs;
using UnityEngine;

namespace Cyrivan.BattleFieldNs
{
	public interface IBattleAgent
	{
		int Id { get; }

		int level { get; }

		bool canThink { get; }

		bool isInteract { get; }

		float radius { get; }

		float atkPercent { get; }

		float actPercent { get; }

		float defPercent { get; }

		float hpPercent { get; }

		Vector3 position { get; }

		Vector3 rotation { get; }

		Bounds bounds { get; }

		Matrix4x4 matrix { get; }

		int adjustId { get; }

		float minBattleRange { get; }

		float maxBattleRange { get; }

		bool HasStateBehavior(int idx);

		bool HasActionBehavior(int idx);

		bool TryGetStateBehavior(int idx, out string behavior, out string behaviorData);

		bool TryGetActionBehavior(int idx, out string behavior, out string behaviorData);

		float GetAdjustWeight(int idx);

		void SetAttackNumber(int number);

		/// <summary>
		/// Hashtable is the non-generic table from System.Collections.
		/// </summary>
		void AddBattleBehavior(string behaviorName, Hashtable hashtable);

		void RemoveBattleBehavior(string behaviorName);

		/// <summary>
		/// Start and end callbacks are passed as a pair, and UnregisterEvent takes the same pair;
		/// each callback receives a string.
		/// </summary>
		void RegisterEvent(Action<string> startAction, Action<string> endAction);

		void UnregisterEvent(Action<string> startAction, Action<string> endAction);
	}
}
