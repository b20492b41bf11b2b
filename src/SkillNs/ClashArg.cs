/*
 * Carries an overall damage ratio and a part damage ratio together.
 */
using Cyrivan.ClashDetectNs;

namespace Cyrivan.SkillNs {
    public struct ClashArg {
        public float dmgRatio;
        public float partDmgRatio;
    }
}
