/*
 * Five photo categories, numbered 0 to 4 in declared order.
 */
namespace Cyrivan.PhotoAlbumNs
{
	public enum PhotoType
	{
        Self,   
        Group,
        Landscape,
        Prestore,
        Cutscene
	}
}
