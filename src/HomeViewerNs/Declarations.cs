/*
 * Declares two empty classes, which the edit viewer uses only as parameter and property types.
 */
namespace Cyrivan.HomeViewerNs
{
	public class HomeEditCameraCtr
	{
	}

	public class PresetRegionContainerFarm
	{
	}
}
