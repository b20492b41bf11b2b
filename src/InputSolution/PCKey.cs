/*
 * Key and mouse input codes for PC, numbered from 0 in declaration order; the _OBSOLETE members
 * still take their slots, so removing one renumbers every later member.
 */
namespace Cyrivan.InputSolution
{
	public enum PCKey
	{
		NormalKey,
		MouseLeft,
		MouseRight,
		Space_OBSOLETE,
		Alt_OBSOLETE,
		Ctrl_OBSOLETE,
		Shift_OBSOLETE,
		Esc_OBSOLETE,
		BackSpace_OBSOLETE,
		Enter_OBSOLETE,
		Tab_OBSOLETE,
		CAPSLOCK_OBSOLETE,
		ArrowUp,
		ArrowDown,
		ArrowLeft,
		ArrowRight,
		MouseMiddle,
		WASD_OBSOLETE,
		NUMLOCK_OBSOLETE,
		SCROLLLOCK_OBSOLETE,
		PrintScreen_OBSOLETE,
		NumEnter_OBSOLETE,
		MouseWheelPositive,
		MouseWheelNegative,
		Mouse4,
		Mouse5,
		MouseWheelUpDown,
		ArrowUpDown,
		ArrowLeftRight,
		ArrowAxis,
		MouseAxis,
		MouseUpDown,
		MouseLeftRight,
		MouseMoveLeft,
		MouseMoveRight,
		MouseMoveUp,
		MouseMoveDown,
		/// <summary>
		/// Max is 37, the count of members before it, and it moves up by one whenever a member is
		/// inserted ahead of it.
		/// </summary>
		Max,
	}
}
