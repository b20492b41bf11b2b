/*
 * Two-axis keyboard and mouse inputs, valued 0 to 2.
 */
namespace Cyrivan.InputSolution
{
	public enum UIInputTwoAxisKeyMouse
	{
		ArrowAxis,
		MouseAxis,
		WasdAxis,
	}
}
