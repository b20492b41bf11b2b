/*
 * Result grades S, A, B and C, numbered 0 to 3 in that order.
 */
namespace Cyrivan.RandomDungeonNs
{
	public enum TD_ResultGrade
	{
		S,
		A,
		B,
		C
	}
}
