/*
 * Lists editor menus as ints 0 to 3; a default value is Create.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum Menu : int
	{
		Create,
		Upgrade,
		Move,
		Recycle,
	}
}
