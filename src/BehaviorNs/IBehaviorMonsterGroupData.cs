/*
 * Exposes a monster group's id, names, area, behavior name and 2D size.
 */
using UnityEngine;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorMonsterGroupData : IBehaviorAgent
    {
        int id { get; }
        string name { get; }
        string areaName { get; }
        string behaviorName { get; }
        Vector2 size { get; }
    }
}
