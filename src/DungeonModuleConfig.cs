/*
 * Declares dungeon constants and enums: scene-monster data version numbers, treasure kinds and
 * dungeon buff kinds.
 */
using UnityEngine;

namespace Cyrivan
{
    namespace DungeonModuleNs
    {
        public static class SceneMonsterConst
        {
            public const int Version_0 = 0;
            public const int Version_1 = 1;
            public const int Version_2 = 2;

            /// <summary>
            /// Version_Cur aliases Version_2, so a newer version needs its own constant and
            /// Version_Cur pointed at it.
            /// </summary>
            public const int Version_Cur = Version_2;
        }

        public enum TreasureType
        {
            Item = 0,
            DropBox = 1,
            Resource = 2,
            SpecialItem = 3,
        }

        public enum DungeonBuffType
        {
            /// <summary>
            /// None is -1 so that Random can take 0 and the named buffs 1 to 4.
            /// </summary>
            None = -1,
            Random = 0,
            ReviveCount = 1,      //不灭的意志
            RecoverHp = 2,        //重获新生
            AttackUpC = 3,        //绝地反击
            MonsterDropUpC = 4,   //劫富济贫
        }
        
    }
}
