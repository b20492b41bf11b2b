/*
 * Damage looks a repair target can show, numbered 0 to 3.
 */
namespace Cyrivan.RepairTargetNs
{
	public enum DisplayType
	{
		Damaged,
		Rusty,
		Dirty,
		Broken
	}
}
