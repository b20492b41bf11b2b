/*
 * Names four museum item categories, numbered 0 to 3 in declared order.
 */
namespace Cyrivan.MuseumNs
{
	public enum EItemType
	{
		Fossil,
		Creature,
		Cultural,
		Technology
	}
}
