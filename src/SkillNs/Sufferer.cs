/*
 * Defender-side stats, defense and damage ratio, returned by ISkillTarget.GetDamageSufferer.
 */
namespace Cyrivan.SkillNs {
    public struct Sufferer {
        public float dfc;
        public float dmgRatio;
    }
}
