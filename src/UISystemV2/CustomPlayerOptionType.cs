/*
 * Lists the appearance options on the player customisation page, starting with None as the default
 * value 0.
 */
namespace Cyrivan.UISystemV2
{
    //玩家自定义页面选择项。
    public enum CustomPlayerOptionType
    {
        None,

        Name,
        EyeBrow,
        Eye,
        Nose,
        Mouth,
        SkinColor,
        HeadType,
        Hair,
        UpperBodyType,
        LowerBodyType,
        Ear,
        TattooFace,
        HairFront,
        HairBack,
        Gender,
        TattooEye,
        TattooBlusher,
        TattooLip,
        Beard,
    }
}
