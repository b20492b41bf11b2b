/*
 * Declares ITimelineDramaAgent, an interface with no members to implement.
 */
namespace Cyrivan.DramaNs
{
	public interface ITimelineDramaAgent
	{
	}
}
