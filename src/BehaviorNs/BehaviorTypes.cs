/*
 * Declares behavior enums, the NpcInteracted tag constant and a date range struct. BehaviorFlag,
 * BehaviorLabel, BehaviorMask and ConditionMask give each member its own bit so values combine
 * with |. All the other enums here number from 0.
 */
namespace Cyrivan.BehaviorNs
{
	public enum AreaPointType
	{
		Free,
		Front,
		End
	}

	public enum AreaType
	{
		Box,
		Sphere
	}

	/// <summary>
	/// Dialog is 0 and Default is 13, so Max is 14, the count of entries before it.
	/// </summary>
	public enum BehaviorAlter
	{
		Dialog,
		Interact,
		Battle,
		Mission,
		Order,
		Event,
		Engagement,
		Festival,
		BirhdayParty,
		Party,
		Helper,
		Group,
		Daily,
		Default,
		Max
	}

	public enum BehaviorFlag
	{
		None = 0,
		Player = 1,
		Npc = 2,
		Monster = 4,
		Ridable = 8,
		Festival = 16,
		Activity = 32,
		Engagement = 64,
		GroupMonster = 128,
		GroupNpc = 256
	}

	public enum BehaviorLabel
	{
		None = 0,
		Clear = 1,
		ClearAll = 2,
		DialogOnDrama = 4,
		DeleteOnce = 8
	}

	public enum BehaviorMask
	{
		None = 0,
		NoInteract = 1,
		LockInteract = 2,
		NoReaction = 4
	}

	public enum BehaviorMonsterAlter
	{
		Battle,
		Event,
		Daily,
		Length
	}

	public static class BehaviorTag
	{
		public const string NPCINTERACTED = "NpcInteracted";
	}

	/// <summary>
	/// Units are not in size order: Week is 1 and Year is 2.
	/// </summary>
	public enum BehaviorTimerPer
	{
		None,
		Week,
		Year,
		Month,
		Day
	}

	public enum BusState
	{
		None,
		beginMove,
		beginBus,
		finishBus,
		finishEnd
	}

	public enum CompareType
	{
		Equal,
		NotEqual,
		Less,
		LessOrEqual,
		Greater,
		GreaterOrEqual
	}

	/// <summary>
	/// C01 to C14 cover bits 0 to 13; C14 is 1 &lt;&lt; 13 = 8192, and all fourteen together give
	/// 16383.
	/// </summary>
	public enum ConditionMask
	{
		None = 0,
		C01 = 1,
		C02 = 2,
		C03 = 4,
		C04 = 8,
		C05 = 16,
		C06 = 32,
		C07 = 64,
		C08 = 128,
		C09 = 256,
		C10 = 512,
		C11 = 1024,
		C12 = 2048,
		C13 = 4096,
		C14 = 8192
	}

	public enum FilterType
	{
		Random,
		Closet
	}

	public struct GameDateRange
	{
		public GameDateTime min;

		public GameDateTime max;
	}
}
