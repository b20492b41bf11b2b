/*
 * Order grades rising from D (0) to S (4); Max is 5.
 */
namespace Cyrivan.MissionNs
{
	public enum OrderGrade
	{
		D,
		C,
		B,
		A,
		S,
		Max,
	}
}
