/*
 * Lists two mount types, Back and Hand, numbered 0 and 1.
 */
namespace Cyrivan.MountNs
{
	public enum MountType
	{
		Back,
		Hand,
	}
}
