/*
 * Prey size classes with explicit values, Others at 0 and Special at 4.
 */
namespace Cyrivan.SandFishingNs
{
	public enum PreySizeType
	{
		Others	    = 0,
		Small       = 1,
		Normal      = 2,
		Large       = 3,
		Special     = 4,
	}
}
