/*
 * Declares two empty classes for item containers, with no members.
 */
namespace Cyrivan.ItemContainers
{
	public class ItemContainerBase
	{
	}

	public class ItemSlot
	{
	}
}
