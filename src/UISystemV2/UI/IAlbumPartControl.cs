/*
 * A part control for the photo album. It switches photo types or favourites and pages through
 * results. Both SetAlbumUI and SetFavorUI default page to 1, so pages start from 1 by default.
 */
using System.Collections.Generic;

namespace Cyrivan.UISystemV2.UI
{
	public interface IAlbumPartControl : IUIPartControl
	{
		void SetAlbumUI(Cyrivan.PhotoAlbumNs.PhotoType photoType, int page = 1);

		int GetPhotoCountByIndex(int index);

		void SetFavorUI(int page = 1);

		void ChangePage(bool next);

		void RefreshAlbum();

		List<Cyrivan.PhotoAlbumNs.Photo> GetPhotos();

		void SetPage(int page);

		void CloseDetail();

		void Rebind();

		int GetCutsceneMaxNumber();

		/// <summary>
		/// Passes the chosen photo together with a Vector4 scale.
		/// </summary>
		void SelectPhotoView(Cyrivan.PhotoAlbumNs.Photo photo, UnityEngine.Vector4 scale);

		UISystemMgr GetMgr();

		UnityEngine.Vector2 GetOriginSize();
    }
}
