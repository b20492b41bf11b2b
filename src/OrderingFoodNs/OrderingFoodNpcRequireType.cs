/*
 * Kinds of requirement an NPC's food order can set: a food id, a gold limit, a food group or a
 * tag.
 */
namespace Cyrivan.OrderingFoodNs
{
	public enum OrderingFoodNpcRequireType
	{
		FoodId,
		GoldLimit,
		FoodGroup,
		FoodTag
	}
}
