/*
 * A grid cell for one catalog type that shows the preset name and a count line built from
 * IllustrationModule. With a state label L, 3 unlocked entries and a config count of 10 for the
 * Hidden state, the line reads "L 3/10".
 */
using UnityEngine;
using UnityEngine.UI;

using TMPro;

using Cyrivan.IllustrationNs;
using Cyrivan.FrameworkNs;
using Cyrivan.UISystemV2.Grid;

namespace Cyrivan.UISystemV2.UI
{
public class IllustrationCoverCellUI : GridElement
{
    #region Customized Parameters
    [SerializeField]
    private TextMeshProUGUI nameText;

    [SerializeField]
    private TextMeshProUGUI countText;

    [Space(10)]
    [SerializeField]
    private GameObject newSign;
    #endregion

    #region Public Methods
    public void Set(CatalogType type)
    {
        var catalogPreset = Module<IllustrationModule>.Self.Setting.GetCatalogPreset(type);
        nameText.text = TextMgr.GetStr(catalogPreset.nameId);

        var statePreset = Module<IllustrationModule>.Self.Setting.GetStatePreset(IllustrationNs.StateType.Unlocked);
        var unlockedCount = Module<IllustrationModule>.Self.GetCount(type, IllustrationNs.StateType.Unlocked);
        // The total is the config count for the Hidden state, while the numerator counts Unlocked
        // entries.
        var totalCount = Module<IllustrationModule>.Self.GetConfigCount(type, IllustrationNs.StateType.Hidden);
        countText.text = string.Format("{0} {1}/{2}", TextMgr.GetStr(statePreset.nameId), unlockedCount, totalCount);
    }

    public void SetNewSignVisible(bool visible)
    {
        newSign.SetActive(visible);
    }
    #endregion
}
}
