/*
 * Presents a group of actors as one behavior agent. Members are reached either by actor id or by
 * position index in the group, and GetIdx and GetID convert between the two. Position, rotation,
 * scene and index-based variable setters all take the index form.
 */
using UnityEngine;
using Cyrivan.ActorNs;
using Cyrivan.ScenarioNs;

namespace Cyrivan.BehaviorNs
{
    public interface IBehaviorActorGroup : IBehaviorAgent
    {
        int Count { get; }
        int LeaderID { get; }
        Vector3 Center { get; }
        Actor LeaderActor { get; }

        int GetIdx(int id);
        bool IsLeaderID(int id);
        bool IsLeaderIdx(int idx);
        void SetVariableID(int id, string name, object value);
        void SetVariableIdx(int idx, string name, object value);
        void SetVariableIdxStr(int idx, string name, string value);
        int GetID(int idx);
        Vector3 GetPos(int idx);
        Vector3 GetRot(int idx);
        AdditiveScene GetScene(int idx);
    }
}
