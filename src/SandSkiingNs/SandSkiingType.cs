/*
 * Sand skiing session kinds: solo, daily race, or festival race.
 */
namespace Cyrivan.SandSkiingNs
{
	public enum SandSkiingType
	{
		Solo,
		DailyRace,
		FestivalRace
	}
}
