/*
 * Declares equipment slot enums and melee weapon kinds. HairMask and EquipPart use single-bit
 * values, so parts can be OR-combined. They lack the Flags attribute, so ToString on a combined
 * value prints a number.
 */
namespace Cyrivan.EquipmentNs
{
    public enum AccessoryPart
    {
        None,

        Head,       // 帽子、头里面
        Ear,        // 耳环
        Hand,       // 手套，手镯
        Neck,       // 项链
        Back,       // 背部
        Finger,     // 戒指
        Waist,      // 腰部
        Knee,       // 膝盖
        Chest       // 前面
    }

    public enum HairMask
    {
        None = 0,
        Type1 = 1 << 0,
        Type2 = 1 << 1,
    }

    public enum EquipPart
    {
        None = 0,
        Head = 1 << 0,
        Body = 1 << 1,
        Foot = 1 << 2,
        Shoes = 1 << 3,
        Accessory = 1 << 4,
    }

    /// <summary>
    /// Max is 4, the count of weapon kinds.
    /// </summary>
    public enum MeleeWeaponType
    {
        Sword,
        Hammer,
        Lance,
        Dagger,
        Max,
    }
}
