/*
 * Declares day and night phases, periodic time event kinds, and calendar units.
 */
namespace Cyrivan.TimeNs
{
	/// <summary>
	/// Unknow is 0, so an unset phase is neither Day nor Night.
	/// </summary>
	public enum DayPhase
	{
		Unknow,
		Day,
		Night
	}

	public enum TimeEventType
	{
		None,
		PerYear,
		PerMonth,
		PerDay,
	}

	public enum TimeType
	{
		Year,
		Month,
		Day,
		Hour,
	}
}
