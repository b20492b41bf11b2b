/*
 * Scene item behavior contract exposing its additive scene and mapping a name to an area name.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MissionNs
{
    public interface IBehaviorSceneItem
    {
        AdditiveScene scene
        {
            get;
        }

        string GetAreaName(string name);
    }
}
