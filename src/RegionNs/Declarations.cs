/*
 * Declares Region, a plain class with an empty body.
 */
namespace Cyrivan.RegionNs
{
	public class Region
	{
	}
}
