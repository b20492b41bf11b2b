/*
 * Growth tiers with twenty members, so Max is 20. The percentage commented on each tier is five
 * times its value, e.g. T7 is 7 and 35%.
 */
namespace Cyrivan.ItemAttrNs
{
	public enum GrowthType
	{
		T0,					// 0%
		T1,					// 5%
		T2,					// 10%
		T3,					// 15%
		T4,					// 20%
		T5,					// 25%
		T6,					// 30%
		T7,					// 35%
		T8,					// 40%
		T9,					// 45%
		T10,				// 50%
		T11,				// 55%
		T12,				// 60%
		T13,				// 65%
		T14,				// 70%
		T15,				// 75%
		T16,				// 80%
		T17,				// 85%
		T18,				// 90%
		T19,				// 95%
		Max,
	}
}
