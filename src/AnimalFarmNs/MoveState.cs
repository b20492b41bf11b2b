/*
 * Eight movement states numbered 0 to 7; default(MoveState) is Idle.
 */
namespace Cyrivan.AnimalFarmNs
{
	public enum MoveState
	{
		Idle,
		Walk,
		Wait,
		Sleep,
		Eat,
		ReadySleep,
		WakeUp,
		Interacive
	}
}
