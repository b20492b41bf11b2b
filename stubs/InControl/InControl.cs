// Stand-in for the InControl input store asset: the action types the game names.
namespace InControl
{
	public class PlayerOneAxisAction
	{
	}

	public class PlayerTwoAxisAction
	{
	}
}
