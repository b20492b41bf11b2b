/*
 * Collects UI enums and small data carriers for adventure tweens, attach, building, connector and
 * decorate editors, central notices, costs, credits, damage numbers, delegation, social display,
 * filters, home edit states and HUD parts. A BeEat flag set and a buff detail record are also
 * included.
 */
using System;

namespace Cyrivan.UISystemV2.UI
{
	public enum AdventureTweenState
	{
		NormalIdle,
		BattleIdle,
		Move,
		Appear,
		Attack,
		Attacked,
		Dizzy,
		Die
	}

    public enum AttachEditorMenu
	{
		Basic,
		SelectCreate,
		Moving
	}

	public enum AttachEditorOperation
	{
		Create,
		Move,
		Delete,
		Back
	}

	public enum AttachEditorType
	{
		Normal,
		InOut
	}

	/// <summary>
	/// Each animal has its own bool rather than a bit mask, so adding an animal means adding a
	/// field.
	/// </summary>
	public struct BeEat
	{
		public bool byCock;

		public bool byHen;

		public bool byCamelCow;

		public bool byRabbit;
	}

	/// <summary>
	/// A default BuffDetailInfo has null strings and a time of 0, so display code must handle
	/// missing text.
	/// </summary>
	public struct BuffDetailInfo
	{
		public string iconPath;
		
		public string name;
		
		public string info;
		
		public float time;
	}

    public enum BuildingEditorInDoorMenu
    {
		SelectArea,
		EditArea,
		CreateTarget,
		MoveTarget,
		SelectStyle,
    }

	public enum BuildingEditorMenu
	{
		Basic,
		Edit,
		SelectCreate,
		Moving,
		StyleEdit,
		MaterialEdit
	}

	public enum BuildingEditorOperation
	{
		Create,
		Edit,
		Move,
		Delete,
		Back,
		StyleEdit,
		MaterialEdit
	}

	public enum BuildingEditorType
	{
		Room,
		Roof
	}

	public enum CentralMissionState
	{
		Main,
		Side,
		Other
	}

	public enum CentralType
	{
		Normal,
		Mission,
		LevelUp,
		Reminder,
		Birthday,
		Proficiency,
		Camera,
		Corona,
		FestivalTip,
		GameArea,
		Illustration,
		HomeBuild,
		Plant,
	}

	public enum ChoiceTipCostType
	{
		Gold,
		Sp
    }

	public enum ConnectorEditorMenu
	{
		Basic,
		SelectCreate,
		Moving
	}

	public enum ConnectorEditorOperation
	{
		Create,
		Move,
		Delete,
		Back
	}

	public enum ConnectorEditorType
	{
		Door,
		Stair
	}

	/// <summary>
	/// Group, NamePart and Logo are implicit 0 to 2, so Group is the default.
	/// </summary>
	public enum CreditsInfoType
	{
		Group,
		NamePart,
		Logo
	}

	/// <summary>
	/// Player and ally versions of attack and heal are separate members, so display code chooses
	/// styling from the enum alone.
	/// </summary>
	public enum DamageDisplayType
	{
		PlayerAttack,
		PlayerCrit,
		AllyAttack,
		EnemyAttackPlayer,
		EnemyAttackAlly,
		PlayerHeal,
		AllyHeal
	}
    public enum DecorateEditorMenu
	{
		Basic,
		SelectCreate,
		Moving,
	}

	public enum DecorateEditorOperation
	{
        Create,
		Move,
		Delete,
		Back,
	}

	public enum DelegateState
	{
		Delegate,
		Post,
		DetailInfo
    }

	/// <summary>
	/// All is the last value, 5, and follows the five social groups, so code can loop up to All to
	/// cover each group.
	/// </summary>
	public enum DisplaySocialType
	{
		Stranger,
		Friend,
		CloseFriend,
		Lover,
		Family,
		All
    }

	/// <summary>
	/// for logic res "extra" more info
	/// </summary>
	public enum ExtraDisplay
	{
		None,
		Grade,
		Items,
	}

	public enum FilterGroup
	{
		All,
		Normal,
		Special,
    }

	/// <summary>
	/// All is 0, so an unset filter matches the All case.
	/// </summary>
	public enum FilterType 
	{
		All, 
		Collect, 
		Food, 
		Home, 
		Part,
		Weapon, 
		Creation,
        CanGiveGift,
        SpecialGiveGift,
		Garbage,
		MissionRequire,
		Ingredient,
		Seasoning,
		ExperimentCore,
		SmallItem,
		MiddleItem,
		LargeItem,
    }

	/// <summary>
	/// BasicMenu is 0, the default edit state.
	/// </summary>
	public enum HomeEditState 
	{	
		BasicMenu,
		UpgradeMenu,
		CreateMenu,
		Moving
	}

    /// <summary>
    /// Hud SubType
    /// </summary>
    public enum HudSubType
    {
        /// <summary>
        /// HpBar and HpBar2 are distinct values, 0 and 2, with AttackBreak between them.
        /// </summary>
        HpBar,
        AttackBreak,
        HpBar2,
        HudProgress,
    }
}
