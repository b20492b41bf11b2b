/*
 * Lists every UI state as an int enum. Each member is one more than the one before it until an
 * explicit value resets the count.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum StateType : int
	{
        /// <summary>
        /// None is -1, so Gaming is 0 and a default StateType value is Gaming, not None.
        /// </summary>
        None = -1,
        Gaming,
        Lock,
		StartMenu,
		HomeEdit,
		Recycler,
        SandHolding,
		MainMenu,
        Repair,
        Experiment,
        Synthetic,
        OrderMissionBoard,
        StorageBox,
        ChoiceTipStandalone,
        Refine,
        ItemSubmitStandalone,
        SyntheticTable,
        Dialog,  
        Cutscene, 
        HomeManagement,
        MailBox,
        ColorConfigStandalone,
        ItemReward,
        BlueprintResearch,
        Cooking,
		HandBook,
		HandBookAssembly,
        BubbleChoice,
        IrrigateTowerFuelSelect,
        Store,
        BubbleDragon,
        GiveGift,
        NormalGuide,
        CookingResult,
        AbandonedDungeon,
        TrialDungeon,
        Mail,
        CompareGame,
        Sleep,
        DollMachine,
        WhacMole,
        Cabinet,
        GameOver,
        Firework,
        MiniGameReward,
        Museum,
        SandSkiing,
        AdventureMachine,
        CalendarSelect,
        AnimalFarm,
        CustomPlayer,
        TransportMap,
        StackFruits,
        RidableStore,
        HomeNameEdit,
        TimeSelect,
        SandFishing,
        RidableHouse,
        Restore,
        MuseumStorage,
        MuseumSeat,
        TrialDungeonResult,
        HomeItemCustom,
        OpenTreasure,
        Credits,
        Pk,
        ObjectInfo,
        Newspaper,
        HidenSeek,
        TakePhoto,
        Dance,
        OrderingFoodMenu,
        Planting,
        GuildRanking,
        ChamberGuide,
        MuseumReward,
        BuildingEditor,
        FindInfo,
        WhacMoleReward,
        AnimalCardFight,
        IrrigateTower,
        WhacMoleChoice,
        WhacMoleMulti,
        WhacMoleRewardMulti,
        BreedStoreUI,
        DrawLineHUD,
        OrderItemUI,
        ReadingUI,
        ReadingPhoto,
        Reagent,
        MuseumSubmit,
        SandFish,
        Donate,
        HomeAttr,
        /// <summary>
        /// Pinned to 95, leaving 93 and 94 unused; BuildingInDoorEditor and FarmUnlock follow as 96
        /// and 97.
        /// </summary>
        DanceChoice = 95,
        BuildingInDoorEditor,
        FarmUnlock,
        /// <summary>
        /// Pinned to 100, leaving 98 and 99 unused; ReadingClue, RouletteUI and DollMachineReward
        /// follow as 101, 102 and 103.
        /// </summary>
        DelegationUI = 100,
        ReadingClue,
        RouletteUI,
        DollMachineReward,
        /// <summary>
        /// Pinned to 106, so RunBullStartUI and RunBullEndUI are 107 and 108 although they are
        /// listed before TreasureRevealer.
        /// </summary>
        RunBullUI = 106,
        RunBullStartUI,
        RunBullEndUI,
        /// <summary>
        /// Drops back to 104 and AnimalFarmManage takes 105. A member added right after
        /// AnimalFarmManage would get 106 and share RunBullUI's value, which C# allows without
        /// error.
        /// </summary>
        TreasureRevealer = 104,
        AnimalFarmManage,
        /// <summary>
        /// Pinned to 111, leaving 109 and 110 unused; NewspaperHistoryUI and BirthdaySelectUI
        /// follow as 112 and 113.
        /// </summary>
        NewspaperSuperTogetherUI = 111,
        NewspaperHistoryUI,
        BirthdaySelectUI,
        /// <summary>
        /// Pinned to 117, leaving 114 to 116 unused; PlayerSoundRayChooseUI is 118. Inserting a
        /// member shifts only the implicit members up to the next explicit value.
        /// </summary>
        FestivalGiftUI = 117,
        PlayerSoundRayChooseUI,
    }
}
