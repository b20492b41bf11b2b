/*
 * Factory contract that builds an item component from an extend prototype.
 */
namespace Cyrivan.ItemNs
{
	public interface ICreator
	{
		ICmpt Do(IItemExtendPrototype itemExtendPrototype);
	}
}
