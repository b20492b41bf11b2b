namespace Cyrivan.DramaNs
{
	/// <summary>
	/// A thing a timeline drama drives: it belongs to a drama agent and takes its animation calls.
	/// </summary>
	public interface ITimelineDramaAgentThing : ITimelineAgentThing, IInteractableDramaAgent
	{
	}
}
