/*
 * Ranks item sizes Small, Middle and Large as 0 to 2, with None at -1.
 */
namespace Cyrivan.MuseumNs
{
	public enum EItemSize
	{
		None = -1,
		Small,
		Middle,
		Large
	}
}
