/*
 * Skill receiving side: it reports eligibility, defense stats, stoic and invincible state, and
 * clash and shoot targeting data; it takes HP changes with caster and hit info, user data and
 * forced movement, and can tell whether a caster is itself.
 */
using Cyrivan.ClashDetectNs;
using UnityEngine;

namespace Cyrivan.SkillNs {
    public interface ISkillTarget : ISkillable {
        bool CanBeTarget();

        Sufferer GetDamageSufferer();

        object ApplyHpChange(CasterHandle caster, HpChange hpChange, HitResult hitInfo, int matId);

        void ApplyUserData(object userData);

        ClashTarget GetClashTarget();

        void ForcedMove(Vector3 initVelocity, float velMaxTime, string animName, float moveTime, int moveType);

        ShootTargetInfo GetShootTargetInfo();

        Collider GetShootTargetCollider();

        bool IsStoic();

        bool IsInvincible();

        bool IsSelf(ISkillCaster skillCaster);
    }
}
