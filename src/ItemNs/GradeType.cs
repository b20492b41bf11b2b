/*
 * Item grades; None is -1, so the default is Grade_0, and Max is 4.
 */
namespace Cyrivan.ItemNs
{
	public enum GradeType
	{
		None = -1,
		Grade_0,
		Grade_1,
		Grade_2,
		Grade_3,
		Max,
	}
}
