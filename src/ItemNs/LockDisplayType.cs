/*
 * Lock display modes; Hide is 0 and the default, and None is 2.
 */
namespace Cyrivan.ItemNs
{
	public enum LockDisplayType
	{
		Hide,
		Redmark,
		None,
	}
}
