/*
 * ScriptableObject holding the per-item ScaleConfig lists that ItemModelPreview searches by id,
 * one for Normal mode and one for HomeItemCustom. LoadAsync loads the asset from the config
 * provider and publishes it as Instance, so it must finish before any preview looks up a config.
 */
using System.Collections;
using System.Collections.Generic;
using Cyrivan;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.ItemModelPreviews
{
    [CreateAssetMenu(fileName = "ItemModelPreviewScale", menuName = "Mtas/ItemModelPreviewScale")]
    public class ItemModelPreviewScale : ScriptableObject
    {
        public List<ScaleConfig> configs;
        public List<ScaleConfig> homeItemCustomConfigs;
        public static ItemModelPreviewScale Instance { get; private set; }

        public static IEnumerator LoadAsync()
        {
            var ap = AssetMgr.CreateAssetProvider("config");
            var op = ap.LoadAssetAsync<ItemModelPreviewScale>("ItemModelPreviewScale");
            yield return op;

            Instance = op.GetAsset();
        }

        void Awake()
        {
            // Guarantees an empty configs list for an asset that has none.
            if (configs == null)
            {
                configs = new List<ScaleConfig>();
            }
        }
    }
}
