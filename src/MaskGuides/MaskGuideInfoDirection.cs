/*
 * Guide info directions clockwise from Up, valued 0 to 3.
 */
namespace Cyrivan.MaskGuides
{
	public enum MaskGuideInfoDirection
	{
		Up,
		Right,
		Down,
		Left,
	}
}
