/*
 * Four-step setting level, from Off (0) to High (3).
 */
namespace Cyrivan.OptionNs
{
	public enum Option4Level
	{
		Off,
		Low,
		Mid,
		High
	}
}
