/*
 * Opens a photo selection view and returns the chosen Photo, with a Vector4, through a callback.
 */
using System;
using UnityEngine;

namespace Cyrivan.PhotoAlbumNs
{
	public interface ISelectPhotoView
	{
        void Show(Action<Photo,Vector4> onSelectFinished , Vector2 originSize);
	}
}
