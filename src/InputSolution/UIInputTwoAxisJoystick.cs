/*
 * Two-axis gamepad inputs: left stick, right stick and D-pad.
 */
namespace Cyrivan.InputSolution
{
	public enum UIInputTwoAxisJoystick
	{
		LeftAxis,
		RightAxis,
		DPadAxis,
	}
}
