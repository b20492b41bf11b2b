/*
 * Five move modes numbered 0 to 4; default(MoveMode) is Walk.
 */
namespace Cyrivan.ActionNs
{
	public enum MoveMode
	{
		Walk,
		Run,
		RunFast,
		Custom,
		CustomFollower
	}
}
