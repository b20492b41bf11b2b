/*
 * A grid cell that shows an icon loaded by name, a name label and a new mark, and plays a show or
 * hide tween when its selection backdrop changes.
 */
using UnityEngine;
using UnityEngine.UI;
using Cyrivan.UISystemV2.Grid;
using TMPro;
using UnityExtensions;

namespace Cyrivan.UISystemV2.UI
{
public class IllustrationCatalogCellUI : GridElement
{
    #region Customized Parameters

    [SerializeField]
    private UISpriteAsyncLoad iconLoader;

    [SerializeField]
    private TextMeshProUGUI nameText;

    [SerializeField]
    private GameObject newSignRoot;

    [Space(10)]
    [SerializeField]
    private Tween showAnimTween;
    [SerializeField]
    private Tween hideAnimTween;
    #endregion

    #region Private Fields

    /// <summary>
    /// Null until the first SelectBg call, so that call always plays an animation.
    /// </summary>
    private bool? animState = null;


    #endregion

    #region Public Methods

    public void Set(string iconName, string name)
    {
        iconLoader.SetSprite(iconName);
        nameText.text = name;
    }

    public void SetNewSign(bool visible)
    {
        newSignRoot.SetActive(visible);
    }

    /// <summary>
    /// Returns early when the state is unchanged, so repeated calls do not restart a tween;
    /// otherwise it rewinds the matching tween to 0 and plays it forward.
    /// </summary>
    public override void SelectBg(bool show)
    {
        if (animState == show)
            return;

        animState = show;

        base.SelectBg(show);

        if (show)
        {
            showAnimTween.normalizedTime = 0;
            showAnimTween.ForwardEnable();
        }
        else
        {
            hideAnimTween.normalizedTime = 0;
            hideAnimTween.ForwardEnable();
        }
    }

    #endregion
}
}
