/*
 * Declares IBehaviorAgent, an interface that asks nothing of its implementers.
 */
namespace Cyrivan.BehaviorNs
{
	public interface IBehaviorAgent
	{
	}
}
