/*
 * Names six museum areas, numbered 0 to 5 in declared order.
 */
namespace Cyrivan.MuseumNs
{
	public enum EAreaType
	{
		Main,
		MainLeft,
		MainRight,
		LeftRoom,
		RightRoom,
		SecondFloor
	}
}
