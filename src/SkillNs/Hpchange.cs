/*
 * One HP change: its value and stoic amount, plus flags for critical, ranged damage and a hidden
 * effect.
 */
namespace Cyrivan.SkillNs
{
    public struct HpChange
    {
        public float value;
        public float stoic;
        public bool critical;
        public bool rangedDamage;
        public bool hideEffect;
    }
}
