/*
 * Action kinds numbered from 0 in declaration order, Move through Throw (36); Max comes last at
 * 37, the count of kinds before it.
 */
namespace Cyrivan.ActionNs
{
	public enum ActionType
	{
		Move,
		Jump,
		Rotate,
		Bubble,
		Dialog,
		Translate,
		AnimOnce,
		AnimLoop,
		Timeline,
		SimpleUseSkill,
		Hold,
		Ridding,
		Roll,
		PutDown,
		Interact,
		Kicktree,
		Pickup,
		Melee,
		Aiming,
		Fire,
		Reload,
		HitStun,
		HitHeavy,
		HitLight,
		Block,
		BuffFire,
		BuffPalsy,
		BuffPoison,
		Death,
		Jetpack,
		IK,
		Expression,
		Catch,
		MoveableAnimLoop,
		HitStrong,
		HitFreeze,
		Throw,
		Max
	}
}
