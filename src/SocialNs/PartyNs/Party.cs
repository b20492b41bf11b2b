/*
 * Defines the two sides of a party: NPCs that can sit, hold a food value, and take party
 * behaviours and variables; and a table that stores food items by index, seats NPCs by index, and
 * lets food be eaten. PartyState names the party's phases, from Wait to Finish.
 */
using System;
using AiCommand;
using Cyrivan.Model;
using Cyrivan.Effect;
using Cyrivan.EffectNs;
using Cyrivan.Operate;
using Cyrivan.TimeNs;
using Cyrivan.ItemSystem;
using Cyrivan.PlayerNs;
using Cyrivan.MessageNs;
using Cyrivan.BackpackNs;
using System.Collections;

namespace Cyrivan.SocialNs.PartyNs
{
	public interface IPartyNpc
	{
		int npcId { get; }

		bool IsSitting { get; }

		float foodValue { get; }

		float maxFoodValue { get; }

		/// <summary>
		/// The hashtable parameter defaults to null, so a caller can attach a behaviour without
		/// extra arguments.
		/// </summary>
		void AddPartyBehavior(string behaviorName, Hashtable hashtable = null);

		void RemovePartyBehavior(string behaviorName);

		void SetPartyVariable(string name, object value);
	}

	public interface IPartyTable
	{
		bool AddFood(int itemId);

		int GetItemId(int idx);

		string GetDramaNameByIndex(int index);

		void ForeachFoods(Action<int> action);

		/// <summary>
		/// The callback receives two ints, the same shape as SetNpc's (idx, npcId) parameters.
		/// </summary>
		void ForeachNpcs(Action<int, int> action);

		void SetNpc(int idx, int npcId);

		/// <summary>
		/// The out parameter reports an amount separate from the requested cost, so callers should
		/// use realCost rather than assume cost was fully consumed.
		/// </summary>
		bool EatFood(int idx, float cost, out float realCost);
    }

	public enum PartyState
	{
		Wait,
		Prepare,
		Start,
		End,
		Finish
    }
}
