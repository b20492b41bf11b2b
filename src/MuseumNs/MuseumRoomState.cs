/*
 * Orders four museum room states from Main (0) to SecondFloor (3).
 */
namespace Cyrivan.MuseumNs
{
	public enum MuseumRoomState
	{
		Main,
		MainAround,
		TowMoreRoom,
		SecondFloor
	}
}
