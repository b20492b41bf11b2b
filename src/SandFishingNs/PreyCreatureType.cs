/*
 * Prey categories with explicit values 0 to 7, so moving members around never renumbers them.
 */
namespace Cyrivan.SandFishingNs
{
	public enum PreyCreatureType
	{
		None            = 0,
		Insect          = 1,
		Lizard          = 2,
		Snake           = 3,
		GeneralFish     = 4,//1, 2, 3
		AdvancedFish    = 5,//11, 22, 33 
		RareFish        = 6,//111, 222, 333
		King            = 7,//钓鱼王
	}
}
