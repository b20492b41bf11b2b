/*
 * Sprinting participant with an index, sprint start, stop and state queries, hit and attack parts,
 * and a check that resolves a hit against another sprinter through out parameters.
 */
using Cyrivan.ClashDetectNs;

namespace Cyrivan.RunbullNs {
    public interface ISprinter {
        int Idx { get; }

        bool CanSprint();

        bool IsSprinting();

        bool IsSprintAttacking();

        void StartSprint();

        void StopSprint();

        RunbullHitPart HitPart { get; }

        RunbullAttackPart AttackPart { get; }

        bool GetHitResult(ISprinter other, out HitResult hitResult, out HitPartData hitPart);
    }
}
