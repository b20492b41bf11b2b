/*
 * Gathers the data shapes of the social system: birthday gift tables keyed by level ranges,
 * engagement failure codes, dialog keys, event and option records, party food, NPC relations,
 * actions, attributes, failure codes, masks, the ordered ladder of social levels, PK tuning
 * arrays, and type records. Level and type records carry a range, a level or type, an action and
 * per-action probabilities, so code can move from a numeric value to its level. Most enums rely on
 * implicit sequential values, so inserting a member renumbers every member after it.
 */
using System.Collections.Generic;
using AiCommand;
using HumanAnimation;
using Cyrivan;
using Cyrivan.Model;
using Cyrivan.Effect;
using Cyrivan.EffectNs;
using Cyrivan.TimeNs;
using Cyrivan.Operate;
using Cyrivan.AnimNs;
using Cyrivan.ItemSystem;
using System;
using Cyrivan.MessageNs;
using Cyrivan.ArchiveNs;
using Cyrivan.BackpackNs;
using UnityEngine;

namespace Cyrivan.SocialNs
{
	public struct BirthdayNpcGiftData
	{
		/// <summary>
		/// min and max are SocialLevel values, so they compare as their ints. For example, Friend
		/// (4) to FriendBest (8) covers five levels.
		/// </summary>
		public struct BirthdayPartyNpcData
		{
			public SocialLevel min;
			public SocialLevel max;
			public int[] gifts;
		}

		public BirthdayPartyNpcData[] gifts;
	}

	/// <summary>
	/// None is -1 and Error is 0, so a default-initialised EnegaementFailType reads as Error, not
	/// None. Leading-zero literals such as 08 are plain decimal in C#.
	/// </summary>
	public enum EnegaementFailType
	{
		None                            = -1,
        
		Error                           = 00,
		Engagement_Running              = 01,
		Engagement_Cooling              = 02,
		Engagement_Mission              = 03,
		Engagement_HighPriority         = 04,
		Engagement_Timeout              = 05,
		Engagement_Mood_Low             = 06,
		Engagement_FavorLvL_Low         = 07,
		Engagement_Strength_Low         = 08,
	}

	/// <summary>
	/// The dialog keys are implicit 0 to 32, so their order is part of their meaning. Appending is
	/// the only change that leaves existing values unchanged.
	/// </summary>
	public enum EngagementDialog
	{
		RefuseMoodLow,
		RefuseTimeOut,
		RefuseBusy,
		RefuseStrengthLow,
		PlayStart,
		PlayGiveUpHappy,
		PlayGiveUpNormal,
		PlayGiveUpUnHappy,
		PlayStrengthHappy,
		PlayStrengthUnHappy,
		PlayTimeOutHappy,
		PlayTimeOutNormal,
		PlayTimeOutUnHappy,
		PlayMood,
		PlayInterrupt,
		PlayBreakOff,
		DateStart,
		DateGiveUpHappy,
		DateGiveUpNormal,
		DateGiveUpUnHappy,
		DateStrengthHappy,
		DateStrengthUnHappy,
		DateTimeOutHappy,
		DateTimeOutNormal,
		DateTimeOutUnHappy,
		DateMood,
		DateInterrupt,
		DateJealous,
		DateBreakUp,
		PlayInvite,
		DateInvite,
		InviteRefuse,
		BeJealous,
	}

	public struct EngagementEventData
	{
		public int nameId;

		public bool isDate;

		public bool isOptionName;

		public string eventName;

		public string areaName;

		public string behaviorName;

		public string otherAreaName;

		public string scenePoint;

		public string yesOption;

		public string noOption;

		public int pointName;

		public float pointRadius;

		public string mapIcon;

		public string[] tags;

		/// <summary>
		/// mapIconPoint is a full Vector3 position, while pointName is an int and pointRadius a
		/// float, kept alongside it.
		/// </summary>
		public Vector3 mapIconPoint;

		public Vector3Int dateMin;

		public Vector3Int dateMax;

		public ScenarioNs.AdditiveScene scene;
	}

	public struct EngagementEventNpcData
	{
		public int favor;

		public int times;

		public int[] npcDialog;

		public int[] playerDialog;

		public float probability;
	}

	public struct EngagementNpcDateData
	{
		public int id;

		public int powerWhacMole;

		public int powerOrderFood;

		public Vector3Int dateBegin;

		public Vector3Int dateEnd;

		public Vector3Int dateFinish;
	}

	public struct EngagementOptionData
	{
		public int times;

		public int power;

		public int gold;

		public int npcStrength;

		public int playerStrength;

		public Vector2Int moods;

		public Vector2Int favors;

		/// <summary>
		/// Holds one Vector2Int per entry, in contrast to the single moods and favors pairs above
		/// it.
		/// </summary>
		public Vector2Int[] favorLvLs;

		public int titleId;

		public int contentId;

		public string optionName;

		public string titlenName;

		public string contentName;

		public string cameraName;

		public string npcBehavior;

		public DramaData npcAnim;
		
		public DramaData playerAnim;

		public bool isDate;

		public InteractionNs.ChoiceType choiceType;
	}

	/// <summary>
	/// Shares its name with Cyrivan.SpawnNs.ModifierType, which is a different type. A file
	/// importing both namespaces must qualify the name, or the compiler reports an ambiguous
	/// reference.
	/// </summary>
	public enum ModifierOrigin
	{
		Unknown,
		Mission
	}

	public enum ModifierType
	{
		Add,
		Remove
	}

	public struct PartyFoodData
	{
		public int itemId;

		public int maxEnergy;
	}

	public struct RelationNpcData
	{
		public int idx;

		public int npcId;

		public int[] relations;

		public int[] relationMasks;
    }

	/// <summary>
	/// Actions sit on separate bits from 0x01 to 0x10, so one SocialAction value can hold several.
	/// There is no [Flags] attribute, so combined values print as numbers.
	/// </summary>
	public enum SocialAction
	{
		None         = 0x00,
		Play         = 0x01,
		Confession   = 0x02,
		Propose      = 0x04,
		NotifyBirthday = 0x08,
		NotifyStory    = 0x10,
	}

	/// <summary>
	/// Length is 6, the count of the attributes before it, so it can size an array indexed by
	/// SocialAttr.
	/// </summary>
	public enum SocialAttr
	{
		FavorGet,
		PKFavorGet,
		PartyFavorGet,
		PartyNumber,
		EngagementNumber,
		EngagementPower,
		Length,
	}

	/// <summary>
	/// None is -2 and Error is -1, so default(SocialFailType) is 0, which is
	/// Confession_Favor_No_Match, a real failure. Initialise such fields to None explicitly.
	/// Literals like 08 and 09 are decimal in C#.
	/// </summary>
	public enum SocialFailType
	{
		None                            = -2,
		Error                           = -1,
        Confession_Favor_No_Match       = 00,
		Confession_Lover_Self           = 01,
		Confession_Propose_Self         = 02,
		Confession_Propose_Other        = 03,
		Confession_Marriage_Self        = 04,
		Confession_Marriage_Other       = 05,
		Confession_Mission              = 06,
		Confession_Random               = 07,
		Confession_Save_Sex             = 08,
		Confession_Lover_Exist          = 09,
		Confession_18X                  = 10,
		Confession_Breakup              = 11,
		Confession_Divorce              = 12,
		Propose_Home_No_Match           = 13,
		Propose_Self                    = 14,
		Propose_Other                   = 15,
		Propose_Marriage_Self           = 16,
		Propose_Marriage_Other          = 17,
		Propose_Mission                 = 18,
		Propose_Random                  = 19,
		Propose_Favor_No_Match          = 20,
		Divorce_Not_Marriage            = 21,
		Breakup_Not_Lover               = 22,
		InviteParty_Not_Active          = 23,
		InviteParty_Not_Accept          = 24,
		InviteParty_Already_Exists      = 25,
		InviteParty_Already_Finish      = 26,
		Jealous_Not_Jealous				= 27,
    }

	public enum SocialFlag
	{
		None             = 0x00,
		EG_LowerFavor    = 0x01,
    }

	/// <summary>
	/// After None = -1 the ladder is contiguous: Normal 0 to 3, Friend 4 to 8, Lover 9 to 12, Mate
	/// 13 to 16, Child 17 to 20 and Pet 21 to 24. Range checks with &lt; and &gt; therefore follow
	/// this order, and inserting a level shifts every level after it.
	/// </summary>
	public enum SocialLevel
	{
		None = -1,

		// normal
		NormalNemesis  = 0,
		NormalAdversary,
		NormalStranger,
		NormalAssociate,

		// friend
		Friend,
		FriendGood,
		FriendClose,
		FriendSpecial,
		FriendBest,

		// lover
		Lover,
		LoverDeep,
		LoverDeeper,
		LoverDeepest,

		// mate
		MateUnhappy,
		MateHappy,
		MateHappier,
		MateHappiest,

		// child
		ChildStranger,
		ChildFamiliar,
		ChildClose,
		ChildHappy,

		// pet
		PetStranger,
		PetFamiliar,
		PetClose,
		PetLoyal,
	}

	[Serializable]
	public struct SocialLevelData
	{
		public int nameId;

		public int upgradeTipsId;

		public int downgradeTipsId;

		public Vector2Int range;

		public SocialType type;

		public SocialLevel level;
		
		public SocialAction action;

		/// <summary>
		/// Being a Dictionary, this field can be null in a default struct, so read it only after it
		/// has been filled.
		/// </summary>
		public Dictionary<SocialAction, float> probability;

		public float partyProbability;

		public Vector2 proposeProbability;

		public Vector2 birthdayProbability;

		public Vector2 confessionProbability;
    }

	/// <summary>
	/// Unlike most bit enums here, this one carries [Flags], so combined masks print as names. Test
	/// a bit with HasFlag or (mask &amp; SocialMask.Breakup) != 0.
	/// </summary>
	[Flags]
	public enum SocialMask
	{
		None           = 0x00,
		Jealous        = 0x01,
		UnlockBirthday = 0x02,
		LockFavor      = 0x04,
		Breakup        = 0x08,
		Divorce        = 0x10,
	}

	/// <summary>
	/// The many int and float arrays are separate references with no declared shared length. Code
	/// indexing them, for example by lvl, needs each array long enough.
	/// </summary>
	public struct SocialPKData
	{
		public int npcId;

		public int actorId;

		public int lvl;

		public string dialogRefuse;

		public int[] dialogBegin;

		public int[] dialogWin;

		public int[] dialogLose;

		public int[] dialogDraw;

		public int[] replaceNpcIds;

		public int[] replaceMonsterIds;

		public float[] refuse;

		public float[] subtitute;

		public int[] expWin;

		public int[] expLose;

		public int[] expDraw;

		public int[] favorWin;

		public int[] favorLose;

		public int[] favorDraw;

		public int[] goldWin;

		public int[] goldLose;

		public int[] goldDraw;

		public int[] watchs;

		public int[] buffs;
	}

	/// <summary>
	/// Length is 7, the number of relations before it, so it can size per-relation arrays.
	/// </summary>
	public enum SocialRelation
	{
		Normal = 0,
		Friend,
		Lover,
		Mate,
		Child,
		Parent,
		Brother,

		Length,
    }

	/// <summary>
	/// None is -1, so default(SocialType) is 0, which is Normal, not None.
	/// </summary>
	public enum SocialType
	{
		None = -1,
		Normal,
		Lover,
		Mate,
		Child,
		Pet,
    }

	/// <summary>
	/// levels is a List and probability a Dictionary, so both are null until assigned.
	/// </summary>
	public struct SocialTypeData
	{
		public int nameId;

		public Vector2Int range;

		public SocialType type;

		public List<SocialLevel> levels;
		
		public SocialAction action;

		public Dictionary<SocialAction, float> probability;
	}
}
