/*
 * Ten time parts, from Year (0) to DayOfWorld (9).
 */
using System;

namespace Cyrivan
{
	public enum TimePart
	{
		Year,
		Month,
		Day,
		Hour,
		Minute,
		Second,
		Millisecond,
		DayOfWeek,
		DayOfYear,
		DayOfWorld
	}
}
