namespace Cyrivan.AchievementNs
{
    /// <summary>
    /// Values 0–8 in order; inserting before Other shifts its number.
    /// </summary>
    public enum CatalogType
    {
        Story,    // 剧情   
        Home,     // 家园
        Actor,    // 人仔
        Social,   // 社交 
        Battle,   // 战斗
        Festival, // 节日
        MiniGame, // 小游戏
        Item,     // 道具
        Other,    // 其他        
    }
}
