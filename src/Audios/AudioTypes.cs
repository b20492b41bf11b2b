/*
 * Holds audio enums and constants. They cover background-music categories and per-context tracks,
 * voice and language options, and cutscene, game and season states. AudioConstString gives five
 * string constants.
 */
namespace Cyrivan.Audios
{
	/// <summary>
	/// None is 0, so default(AreaBgm) is None.
	/// </summary>
	public enum AreaBgm
	{
		None,
		DayOfMemory,
		HidenSeek,
		SandSkiingGaming,
		PkPrepare,
		Runbull,
		DayBrightsun
	}

	public static class AudioConstString
	{
		public const string Social_Player_Haogan_Up = "player_haogan_up";

		public const string Social_Player_Haogan_Down = "player_haogan_down";

		public const string StoreUI_Buy_Sell_Gold = "player_gold";

		public const string Sleep_Mask = "player_sleep";

		public const string CentralUI_LevelUp = "player_levelup";
	}

	public enum AudioGlobalAreaType
	{
		None,
		Town
	}

	public enum BattleBgmType
	{
		Normal,
		Pk
	}

	public enum BgmType
	{
		Normal,
		Area,
		UI,
		Indoor,
		Battle
	}

	/// <summary>
	/// CN_EN_None comes last (2), so default(CN_EN) is CN_EN_CN, not None.
	/// </summary>
	public enum CN_EN
	{
		CN_EN_CN,
		CN_EN_EN,
		CN_EN_None
	}

	/// <summary>
	/// Four F and four M entries take 0 to 7, so CV_MF_None is 8 and the default is CV_MF_F1.
	/// </summary>
	public enum CV_MF
	{
		CV_MF_F1,
		CV_MF_F2,
		CV_MF_F3,
		CV_MF_F4,
		CV_MF_M1,
		CV_MF_M2,
		CV_MF_M3,
		CV_MF_M4,
		CV_MF_None
	}

	public enum CutsceneState
	{
		cutscene_None,
		cutscene_start,
		cutscene_end,
		cutscene_playing_with,
		cutscene_transition_0
	}

	/// <summary>
	/// Game_state_None is 3, not 0, so default(GameState) is Game_state_gaming.
	/// </summary>
	public enum GameState
	{
		Game_state_gaming,
		Game_state_loding,
		Game_state_mini_games,
		Game_state_None,
		Game_state_menu,
		Game_state_death
	}

	public enum IndoorBgm
	{
		None,
		Home,
		Ruin,
		BattleDungeon,
		PlayerHome
	}

	public enum MusicMonsterBattle
	{
		monster_level_common,
		monster_level_elite
	}

	/// <summary>
	/// One entry per season in the same order as Cyrivan.Season, Spring 0 to Winter 3, with no Max.
	/// </summary>
	public enum NormalBgm
	{
		Spring,
		Summer,
		Autumn,
		Winter
	}

	/// <summary>
	/// Offset by one from Cyrivan.Season: season_spring is 1 where Season.Spring is 0.
	/// </summary>
	public enum SeasonState
	{
		season_None,
		season_spring,
		season_summer,
		season_autumn,
		season_winter
	}

	public enum SendAux
	{
		Gecko_Dungeon
	}

	public enum TestWindType
	{
		nature,
		wind_day,
		wind_night
	}

	public enum UIBgm
	{
		None,
		StartMenu,
		MakeFace
	}
}
