/*
 * Declares a single empty interface with no members.
 */
namespace Cyrivan.Indicators
{
	public interface IIndicator
	{
	}
}
