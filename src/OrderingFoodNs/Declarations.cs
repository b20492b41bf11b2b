/*
 * Declares OrderingFoodNpcData, a plain class with an empty body.
 */
namespace Cyrivan.OrderingFoodNs
{
	public class OrderingFoodNpcData
	{
	}
}
