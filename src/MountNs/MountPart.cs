/*
 * Mount parts; TwoHand's value 3 equals LeftHand (1) plus RightHand (2).
 */
namespace Cyrivan.MountNs
{
	public enum MountPart
	{
		None        = 0,
		LeftHand	= 1,
		RightHand   = 2,
		TwoHand     = 3
	}
}
