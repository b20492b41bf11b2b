/*
 * Extend prototype contract giving an id and the ICreator that builds its component.
 */
namespace Cyrivan.ItemNs
{
	public interface IItemExtendPrototype
	{
		int GetId();
		ICreator GetCreator();
	}
}
