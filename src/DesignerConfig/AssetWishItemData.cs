/*
 * Holds WishItemData rows. DynamicWishModule reads them under the key "WishItemData" and gets no
 * wishes unless this asset's key is that.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    public class AssetWishItemData : ScriptableObject, IConfig
    {
        public string key;
        public DynamicWishNs.WishItemData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}
