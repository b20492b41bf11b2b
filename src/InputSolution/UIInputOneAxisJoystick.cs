/*
 * Single-axis gamepad inputs, valued 0 to 7 in declaration order.
 */
namespace Cyrivan.InputSolution
{
	public enum UIInputOneAxisJoystick
    {
        LeftUpDown, LeftLeftRight,
        RightUpDown, RightLeftRight,
		DPadUpDown, DPadLeftRight,
		BumperLeftRight, TriggerLeftRight,
    }
}
