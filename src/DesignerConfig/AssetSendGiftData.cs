/*
 * Holds SendGiftData rows. A reader asks for them by key, not by this class's name; ConfigStore
 * uses the class name only when it loads the asset.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    public class AssetSendGiftData : ScriptableObject, IConfig
    {
        public string key;
        public SendGiftNs.SendGiftData[] configList;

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
