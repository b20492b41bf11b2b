/*
 * Item collection marks; NotCollection is 0 and the default.
 */
namespace Cyrivan.ItemNs
{
	public enum CollectionType
	{
		NotCollection,
		NormalCollection,
		Garbage,
	}
}
