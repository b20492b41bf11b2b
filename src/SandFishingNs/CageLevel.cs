/*
 * Three cage levels, Level_1 through Level_3, numbered 0 to 2.
 */
namespace Cyrivan.SandFishingNs
{
	public enum CageLevel
	{
		Level_1,
		Level_2,
		Level_3
	}
}
