/*
 * Minimal contract for anything in the photo album that can be started with Play.
 */
namespace Cyrivan.PhotoAlbumNs
{
	public interface IPlayable
	{
		void Play();
	}
}
