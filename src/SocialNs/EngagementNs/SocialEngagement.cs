/*
 * Declares the vocabulary of an engagement with an NPC: unlock flags, item results and states,
 * mood grades, overall states, stop reasons, tip kinds and a type filter. It also declares a
 * per-NPC counter record. Only values and fields live here, and nothing defines transitions
 * between the states.
 */
using AiCommand;
using HumanAnimation;
using Cyrivan;
using Cyrivan.Model;
using Cyrivan.Effect;
using Cyrivan.DramaNs;
using Cyrivan.EffectNs;
using Cyrivan.TimeNs;
using Cyrivan.Operate;
using Cyrivan.AnimNs;
using Cyrivan.ItemSystem;
using Cyrivan.MessageNs;
using Cyrivan.ArchiveNs;
using Cyrivan.PlayerNs;
using Cyrivan.InteractionNs;

namespace Cyrivan.SocialNs.EngagementNs
{
	/// <summary>
	/// Values 1, 2 and 4 are separate bits, so unlocks can be OR-ed together, as in UnlockPower |
	/// UnlockChoiceNumber = 5. There is no [Flags] attribute, so ToString on a combination prints
	/// the number 5 rather than names.
	/// </summary>
	public enum EGFlag
	{
		None                  = 0x00,
		UnlockPower           = 0x01,
		UnlockEventNumber     = 0x02,
		UnlockChoiceNumber    = 0x04,
    }

	public enum EGItemResult
	{
		None,
		Running,
		Success,
		Failure,
    }	

	public enum EGItemState
	{
		Start,
		Finish,
		Finished,
    }

	public enum EGMood
	{
		None,
		HappyVery,
		Happy,
		Normal,
		Unhappy,
		UnhappyVery,
    }

	public enum EGState
	{
		None,
		Start,
		Follow,
		Event,
		Jealous,
		Finish,
		Finished,
	}

	public enum EGStopType
	{
		None,
		GiveUp,
		Sleep,
		MoodLow,
		StrengthLow,
		Interrupt,
		Jealous,
		TimeOut,
		BreakOff,
		BreakUp
    }

	public enum EGTipType
	{
		Start,
		Jealous,
		JealousNpc,
		Finish,
		FinishInterrupt,
	}

	public enum EGTypeFilter
	{
		None,
		Play,
		Date,
		All,
	}

	/// <summary>
	/// Holds per-NPC totals and current counters as plain ints, plus a long jealousTime. The struct
	/// declares no unit for jealousTime.
	/// </summary>
	public struct EngagementNpcData
	{
		public int npcId;

		public int totalCount;

		public int totalFavor;

		public int currentCount;

		public int jealousCount;

		public long  jealousTime;
	}
}
