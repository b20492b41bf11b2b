/*
 * Gamepad input codes in the PS4 layout, numbered from 0 in declaration order; Max is 38, the
 * count of members before it.
 */
namespace Cyrivan.InputSolution
{
	public enum PS4Key
	{
		Circle,
		Cross,
		Triangle,
		Square,
		L1,
		R1,
		L2,
		R2,
		L3,
		L3Up,
		L3Down,
		L3Left,
		L3Right,
		R3,
		R3Up,
		R3Down,
		R3Left,
		R3Right,
		ArrowUp,
		ArrowDown,
		ArrowLeft,
		ArrowRight,
		Options,
		L3UpDown,
		L3Circle,
		R3UpDown,
		R3Circle,
		Share,
		Touchpad,
		R3LeftRight,
		L3LeftRight,
		ArrowUpDown,
		ArrowLeftRight,
		ArrowAxis,
		L3Axis,
		R3Axis,
		BumperAxis,
		TriggerAxis,
		Max,
	}
}
