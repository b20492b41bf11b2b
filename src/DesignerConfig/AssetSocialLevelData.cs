/*
 * Holds SocialLevelData rows. If two loaded table assets return the same key, the one loaded later
 * replaces the other in ConfigStore.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    public class AssetSocialLevelData : ScriptableObject, IConfig
    {
        public string key;
        public SocialNs.SocialLevelData[] configList;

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
