/*
 * Pairs a player drama name with its type string for an ordering-food preset.
 */
namespace Cyrivan.OrderingFoodNs
{
	public struct OrderingFoodPreset
	{
		public string playerDramaName;

		public string playerDramaType;
	}
}
