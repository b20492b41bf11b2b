/*
 * Two food order kinds, Match and Free, numbered 0 and 1.
 */
namespace Cyrivan.OrderingFoodNs
{
	public enum OrderType
	{
		Match,
		Free,
	}
}
