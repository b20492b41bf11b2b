/*
 * Gamepad UI actions numbered in declaration order, so LB is 8 here but 4 in XboxKey.
 */
namespace Cyrivan.InputSolution
{
	public enum UIInputJoystick
	{
		Confirm,
		Cancel,

		Action3,
		Action4,

		NavigationUp, 
		NavigationDown, 
		NavigationLeft, 
		NavigationRight,

        LB, RB, LT, RT, LS, LSUp, LSDown, LSLeft, LSRight, RS, RSUp, RSDown, RSLeft, RSRight,

		Start, Back,
    }
}
