/*
 * A grid cell that shows a photo thumbnail, with an empty state when there is no photo and a
 * marker when the photo is in use.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityExtensions;

using Cyrivan.FrameworkNs;
using Cyrivan.PhotoAlbumNs;
using Cyrivan.UISystemV2.Grid;

namespace Cyrivan.UISystemV2.UI
{
public class IllustrationCustomPictureCellUI : GridElement
{
    #region Customized Parameters
    [SerializeField]
    private RawImage rawImage;

    [SerializeField]
    private GameObject fillRoot;

    [SerializeField]
    private GameObject emptyRoot;

    [SerializeField]
    private GameObject usingRoot;
    #endregion

    #region Public Methods
    public void Set(Photo photo, bool isUsing)
    {
        // A null photo shows only the empty root and turns off the inherited handler's
        // interactable flag, so the cell takes no input.
        if (photo == null)
        {
            emptyRoot.SetActive(true);
            fillRoot.SetActive(false);
            usingRoot.SetActive(false);
            
            handler.interactable = false;
            return;
        }

        // Requests a 480 by 270 thumbnail.
        rawImage.texture = photo.GetMiniTexture(480, 270);

        emptyRoot.SetActive(false);
        fillRoot.SetActive(true);
        usingRoot.SetActive(isUsing);

        handler.interactable = true;
    }
    #endregion
}
}
