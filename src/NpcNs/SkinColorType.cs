namespace Cyrivan.NpcNs
{
    public enum SkinColorType
    {
        /// <summary>
        /// Positional values 0 to 3; the first member is 0 and is what an unset field reads as.
        /// </summary>
        Ethiopians,// Black 黑色人种|非洲|埃塞俄比亚
        Malays,// Brown|黄色人种|东南亚|马来西亚
        Mongolians,// 黄色人种|东亚|日蒙
        Caucasian,// 白色人种|欧洲|高加索
    }
}
