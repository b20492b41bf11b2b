/*
 * Six menu categories for ordering food, numbered 0 to 5 in declared order.
 */
namespace Cyrivan.OrderingFoodNs
{
	public enum OrderingFoodMenuType
	{
		AppetizerAndSoup,
		Staple,
		Meat,
		Vegetarian,
		Dessert,
		Drink
	}
}
