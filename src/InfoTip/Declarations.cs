/*
 * Declares a single empty class with no members.
 */
namespace Cyrivan.InfoTip
{
	public class InfoTipBasic
	{
	}
}
