/*
 * Lists shared on-screen UI kinds as ints 0 to 16 in declaration order, so inserting a member
 * renumbers every member after it.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum UISharedOnScreenType : int
	{
		InputTip,
		InfoTip,
		missionTrace,
		FadeMask,
		Archiving,
		DamageDisplay,
		SleepMask,
		HudUI,
		LoadingMask,
		Central,
        ControlGuide,
        ItemDescription,
        KnowNpc,
        TrialDungeonGaming,
        GetItem,
        ActivityBanner,
        PlayingShareUI,
    }
}
