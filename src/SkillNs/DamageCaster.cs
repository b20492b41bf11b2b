/*
 * Attacker-side stats, attack plus two critical values, read through ISkillCaster.GetDamageCaster.
 */
namespace Cyrivan.SkillNs {
    public struct DamageCaster {
        public float atk;
        public float critical;
        public float criticalAmount;
    }
}
