/*
 * Keyboard and mouse UI actions, numbered in one run across all four lines.
 */
namespace Cyrivan.InputSolution
{
	public enum UIInputKeyMouse
	{
        Enter, EscRightClick, ScrollWheelUp, ScrollWheelDown, LeftMouseButton, RightMouseButton, MouseButton3, MouseButton4, MouseButton5, CtrlKey, ShiftKey, Interact,
		FKey, NavigationUp, NavigationDown, NavigationLeft, NavigationRight,
		EscStatic, ArrowUp, ArrowDown, ArrowLeft, ArrowRight, FastInteract, Space, MouseLeft, MouseRight, MouseUp, MouseDown,
		/// <summary>
		/// The run continues from the lines above, so QKey is 28 and Alpha3Key is 51; appending new
		/// members keeps all earlier values.
		/// </summary>
		QKey, EKey, WKey, AKey, SKey, DKey, TabKey, CKey, Key1, Key2, Key3, Key4, Key5, Key6, Key7, Key8, Key9, VKey, RKey, BackQuoteKey, ZKey, XKey, Alpha1Key, Alpha3Key,
    }
}
