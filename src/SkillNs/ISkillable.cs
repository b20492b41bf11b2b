/*
 * Members shared by casters and targets: root transform, animation play and stop, position,
 * validity, and faction.
 */
using Cyrivan.ClashDetectNs;
using UnityEngine;

namespace Cyrivan.SkillNs {
    public interface ISkillable {
        Transform GetRootTrans();

        void PlayAnimation(string animationName);

        void StopAnimation(string animationName);

        Vector3 GetPos();

        bool IsValid();

        FactionHandle GetFactionId();
    }
}
