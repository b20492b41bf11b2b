/*
 * Holds RecycleConfig rows. ConfigStore loads this asset by its class name and files it under key,
 * which is the name readers look it up by.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    public class AssetRecycleConfig : ScriptableObject, IConfig
    {
        public string key;
        public RecycleNs.RecycleConfig[] configList;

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
