// Stand-in for the Wwise sound engine's Unity integration: the event type the game names.
namespace AK.Wwise
{
	public class Event
	{
	}
}
