/*
 * Declares enums for WhacMole mode, difficulty and effect types, each with explicit values
 * starting at zero.
 */
using ItemAsset;

namespace Cyrivan.WhacMoleNs
{
    public enum WhacMoleModeType
    {
        Single = 0,
        MultiRace = 1,
    }

    public enum WhacMoleDifficultyType
    {
        Easy = 0,
        Normal = 1,
        Hard = 2,
    }

    public enum WhacMoleEffectType
    {
        Frozen = 0,
        Muddle = 1,
        ItemDrop = 2,
        Stun = 3,
        Bomb = 4,
    }
}
