/*
 * Declares a single empty class with no members.
 */
namespace Cyrivan.IndicatorInfoNs
{
	public class IndicatorInfo
	{
	}
}
