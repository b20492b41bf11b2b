/*
 * Holds ActorProtoData rows under key, which is what ActorMgr asks for as "Actor". GetConfigs
 * yields null unless the rows are a T[], and ConfigReader reads null as empty.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    public class AssetActorProtoData : ScriptableObject, IConfig
    {
        public string key;
        public ActorNs.ActorProtoData[] configList;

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
