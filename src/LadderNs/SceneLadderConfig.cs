/*
 * Config asset grouping saved SceneLadderData by additive scene; Foreach visits every ladder entry
 * of every scene in list order.
 */
using System;
using System.Collections.Generic;
using Cyrivan.ScenarioNs;
using Cyrivan.SceneInfoNs;
using UnityEngine;

namespace Cyrivan.LadderNs
{
    [Serializable]
    public class SceneLadderConfigItem
    {
        public AdditiveScene scene;
        public List<SceneLadderData> sceneLadderDatas;
    }

    [CreateAssetMenu(fileName = "SceneLadderConfig", menuName = "SceneInfo/SceneLadderConfig")]
    public class SceneLadderConfig : SceneInfoExtendConfig
    {
        public List< SceneLadderConfigItem > configItems;

        public void AddData(SceneLadderData sceneLadderData)
        {

        }

        public override void Foreach(Action<SceneInfoData> action)
        {
            // Expects configItems and each sceneLadderDatas list to be non-null.
            foreach( var configItem in configItems)
            {
                foreach (var ladderData in configItem.sceneLadderDatas)
                {
                    action(ladderData);
                }
            }
        }
    }
}
