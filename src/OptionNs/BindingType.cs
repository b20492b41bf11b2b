/*
 * Selects the input device set a binding belongs to: keyboard-and-mouse or joystick.
 */
namespace Cyrivan.OptionNs
{
	public enum BindingType
	{
		KeyMouse,
		Joystick
	}
}
