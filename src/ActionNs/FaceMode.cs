/*
 * Six facing modes numbered 0 to 5; default(FaceMode) is Forward.
 */
namespace Cyrivan.ActionNs
{
	public enum FaceMode
	{
		Forward,
		Backward,
		Left,
		Right,
		Free,
		Round
	}
}
