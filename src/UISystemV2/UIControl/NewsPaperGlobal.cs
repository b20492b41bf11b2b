/*
 * Declares enums for product-list UI kinds, newspaper layout sizes and newspaper supplement
 * content.
 */
using Cyrivan.GenNpcLifeNs;
using Cyrivan.Location;

namespace Cyrivan.UISystemV2.UIControl
{
    public enum ProductListType
    {
        Default,
        SyntheticTableUI,
        RefineMachineUI,
        SyntheticMachineUI,
        CookingMachineNewUI,
        RestoreMachineUI,
        RecycleMachineUI,
    }

    public enum NewsPaperLayoutType
    {
        /// <summary>
        /// The explicit values run from 0 to 4 in size order, smallest first.
        /// </summary>
        Small = 0,
        Middle = 1,
        Big = 2,
        SuperBig = 3,
        Biggest = 4,
    }

    public enum Supplement
    {
        OnlyPicture, //仅图片
        PictureAndText, //图片和文本
    }
}
