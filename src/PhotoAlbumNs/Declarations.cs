namespace Cyrivan.PhotoAlbumNs
{
	public class Photo
	{
	}
}
