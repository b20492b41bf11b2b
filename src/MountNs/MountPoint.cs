/*
 * Lists six mount points; Max comes last, so its value, 6, counts them.
 */
namespace Cyrivan.MountNs
{
	public enum MountPoint
	{
		LeftHand,
		RightHand,
		Back,
		Neck,
		LeftEar,
		RightEar,
        Max,
	}
}
