/*
 * Single-axis keyboard and mouse inputs, valued 0 to 4.
 */
namespace Cyrivan.InputSolution
{
	public enum UIInputOneAxisKeyMouse
	{
		MouseWheelScroll, ArrowUpDown, ArrowLeftRight, MouseUpDown, MouseLeftRight,
	}
}
