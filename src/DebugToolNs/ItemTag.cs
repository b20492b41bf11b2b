namespace Cyrivan.DebugToolNs
{
    /// <summary>
    /// 物品的标签类型;
    /// 标签是叠加的，所以需要递增
    /// </summary>
    public enum ItemTag
    {
        Voxel,
        SandFishing,
        /// <summary>
        /// Exhibition is 2. New tags go after it so that existing values stay unchanged.
        /// </summary>
        Exhibition,
    }
}
