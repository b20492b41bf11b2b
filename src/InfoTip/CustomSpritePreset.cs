/*
 * Declares fifteen preset info tip icons, numbered from Save at 0 to Illustration at 14.
 */
using Cyrivan.ItemNs;
using RedGo.Dialogue;

namespace Cyrivan.InfoTip
{
	public enum CustomSpritePreset
	{
		Save,
		Mission,
		Book,
		Creation,
		LevelUp,
		FishingFail,
		MissionFail,
		MissionNearlyOver,
		CalendarRemind,
		Proficiency,
		PriceRising,
		PriceRecovery,
		Photo,
		Warning,
		Illustration
	}
}
