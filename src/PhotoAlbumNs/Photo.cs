using UnityEngine;

namespace Cyrivan.PhotoAlbumNs
{
	/// <summary>
	/// A photo the player took.
	/// </summary>
	public class Photo
	{
		public Texture2D texture;

		/// <summary>
		/// A copy of the photo scaled to width×height.
		/// </summary>
		public Texture GetMiniTexture(int width, int height)
		{
			RenderTexture mini = RenderTexture.GetTemporary(width, height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1);
			Graphics.Blit(texture, mini);
			return mini;
		}
	}
}
