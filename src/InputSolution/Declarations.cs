/*
 * Declares five empty classes for the input namespace, with no members.
 */
namespace Cyrivan.InputSolution
{
	public class UIActionSet
	{
	}

	public class GamingActionSet
	{
	}

	public class InputTipGroup
	{
	}

	public class InputReceiverButtonBindUI
	{
	}

	public class ReceiverBasedPlayerActoinSet
	{
	}
}
