/*
 * Holds ScreeningConfig rows. GetConfigs casts them with as, so asking for an unrelated row type
 * gives null, which a ConfigReader reads as an empty table.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    public class AssetScreeningConfig : ScriptableObject, IConfig
    {
        public string key;
        public ScreeningNs.ScreeningConfig[] configList;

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
