/*
 * Holds behavior names, parameter keys, a default spawn area and an ID range for NPCs going home,
 * leaving or returning to town, and waiting in dialog.
 */
namespace Cyrivan.NpcNs
{
    public static class NpcConst
    {
        public const string GoHome_Behavior = "Npc_GoHome";
        public const string GoHome_Scene = "GoHome_Scene";
        public const string GoHome_Pos = "GoHome_Pos";

        /// <summary>
        /// Behavior strings mix the Npc_ and NPC_ prefixes, so copy the values exactly when
        /// matching them.
        /// </summary>
        public const string LeaveTown_Behavior = "NPC_Train_Exit";
        public const string BackTown_Behavior = "NPC_Train_Enter";
        public const string BackTown_Entrance = "WestSpawnArea"; // Default SceneArea to Pop Up

        public const string Dialog_Behavior_Wait = "NPC_Dialog_Wait";

        /// <summary>
        /// The random ID bounds are plain ints; callers decide whether 5000 itself is allowed.
        /// </summary>
        public const int RandomID_Min = 3000;
        public const int RandomID_Max = 5000;// 3000 & 5000

    }
}
