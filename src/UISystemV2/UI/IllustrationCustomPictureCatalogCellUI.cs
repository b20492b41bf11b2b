/*
 * A grid cell that shows only a name; Set writes the given string straight into its text label.
 */
using UnityEngine;
using UnityEngine.UI;

using TMPro;
using UnityExtensions;

using Cyrivan.FrameworkNs;
using Cyrivan.PhotoAlbumNs;
using Cyrivan.UISystemV2.Grid;

namespace Cyrivan.UISystemV2.UI
{
public class IllustrationCustomPictureCatalogCellUI : GridElement
{
    #region Customized Parameters
    [SerializeField]
    private TextMeshProUGUI nameText;
    #endregion

    #region Public Methods
    public void Set(string name)
    {
        nameText.text = name;
    }
    #endregion
}
}
