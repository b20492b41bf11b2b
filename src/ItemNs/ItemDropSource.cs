/*
 * Item drop sources, each pinned to an explicit value from 0 to 13, so reordering the declarations
 * leaves every stored number unchanged. A constants class of fixed item ids follows.
 */
namespace Cyrivan.ItemNs
{
    public enum ItemDropSource
    {
        Default = 0,                    // 没有特殊处理，或者特殊处理但还没添加ItemDropSource
        Treasure = 1,
        Player = 2,                     // 玩家
        ResourcePoint = 3,              // 资源点
        CatchableResourcePoint = 4,     // 可捕捉的资源点
        KickTerrainTree = 5,            // 踢打地形树
        ChopTerrainTree = 6,            // 砍伐地形树
        MineTerrainTree = 7,            // 挖掘地形树
        Voxel = 8,                      // 挖地产物
        DestroyableSceneItem = 9,       // 可摧毁场景物
        Monster = 10,                   // 怪物
        Tumbleweed = 11,                // 风滚草
        HidenSeek = 12,                 // 捉迷藏
        Immediately = 13,               // 立即
    }

    /// <summary>
    /// Item ids shared as compile-time constants; each value is copied into every assembly that
    /// uses it, so a change takes effect there only after that assembly is rebuilt.
    /// </summary>
    public static class ItemInstanceConstant
    {
        public const int WaterProtoId = 19999998;
        public const int WaterDewId = 19300058;
        public const int WaterPotId = 11000012;
        public const int CDId = 19200001;
        public const int MoneyId = 19999999;
        public const int ManureProtoId = 19300023;
    }
}
