/*
 * Kinds of drop change: tree id (0) or item tags (1).
 */
namespace Cyrivan.ItemNs
{
	public enum DropChangeType
	{
		TreeId,
		ItemTags,
	}
}
