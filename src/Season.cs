/*
 * Four seasons 0 to 3, with Max (4) counting them.
 */
namespace Cyrivan
{
	public enum Season
	{
		Spring,
		Summer,
		Autumn,
		Winter,
		Max
	}
}
