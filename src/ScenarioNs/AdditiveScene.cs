/*
 * Identifies each additive scene by an explicit number from 0 to 67, with Max after the last
 * entry; because the values are written out, they stay fixed when members move.
 */
namespace Cyrivan.ScenarioNs
{
	public enum AdditiveScene
	{
		/// <summary>
		/// Values run from 0 to 67 with no gaps, so Max also equals the number of scenes.
		/// </summary>
		Faraway = 0,
		Start = 1,
		CustomPlayer = 2,
		Main = 3,
		Store = 4,
		PlayerHome = 5,
        VoxelDungeon = 6,
        TrialDungeon = 7,
        SkillEditor = 8,
		Museum = 9,
		Temple = 10,
		Guildhall = 11,
		Saloon = 12,
		Clinic = 13,
		GameCenter = 14,
		CivilCorp = 15,
		Ranch = 16,
		Chamber = 17,
		CooperHome = 18,
		HugoHome = 19,
		AmirahHome = 20,
		MianHome = 21,
		LoganHome = 22,
		AndyHome = 23,
		HaruHome = 24,
		JensenHome = 25,
        TempleDorm = 26,
		CeramicShop = 27,
        OwenHome = 28,
        BurgessHome = 29,
        PabloHome = 30,
        TrudyHome = 31,
		Gecko_Dungeon = 32,
        Smithy = 33,
        SandSkiing = 34,
        TrialDungeon_Paradise = 35,
        VoxelDungeon_One = 36,
        Cemetery = 37,
        School = 38,
        Science = 39,
        Greenhouse = 40,
        LoganOldHome = 41,
        CatoriHome = 42,
        Apartment = 43,
        GreenhouseLG = 44,
        Company = 45,
        ZekeHome = 46,
        MatildaHome = 47,
        VoxelTest = 48,
        Metro_Dungeon = 49,
        Collective = 50,
        WildCave = 51,
        VoxelDungeon_Dynamic = 52, //随场景改变变化的事件地图
        Breach_Dungeon = 53,
        RockyHome = 54,
        TownHouse =55,
        JusticeHome = 56,
        UnsuurHome = 57,
        YanHome = 58,
        BuriedRoom = 59,
        VoxelDungeon2 =60,
        VoxelDungeon2_Dynamic = 61,
        RunBull = 62,
        Wreck_Dungeon = 63,
        VoxelDungeon_Qiheng = 64,
        DRHome = 65,
        MysteriousCave_Dungeon = 66,
        DesertOutback = 67,
        /// <summary>
        /// Max takes the next value, 68, one past DesertOutback; a new scene numbered 68 must sit
        /// above Max, which then becomes 69.
        /// </summary>
        Max,
	}
}
