/*
 * Contract for the mission log, addressed by nested indices. A mission index picks a mission;
 * target getters add a target index, and child-target getters add a child index as well. Type and
 * finish filters are set by index with an audio flag and return an int. Rewards are read as item
 * lists, favor entries, reputation, experience and money. Order missions expose a grade, a deliver
 * count and an id.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMissionPartUIControl : IUIPartControl
    {
        int GetCurMissionTypeIndex();
        int GetCurMissionFinishIndex();
        /// <summary>
        /// Both setters take an audio flag along with the index and return an int.
        /// </summary>
        int SetMissionType(int index, bool audio);
        string GetMissionTypeName(int index);
        int SetMissionFinish(int index, bool audio);
        int GetMissionCount();
        bool IsMissionTrack(int index);
        int GetMissionType(int index);
        bool ExistMission();
        string GetMissionTitle(int index);
        int GetCurMissionIndex();
        void SetCurMissionIndex(int index);
        void SetMissionTrace(int index);
        string[] GetMissionDescriptions(int index);


        /// <summary>
        /// Target getters take a mission index and a target index counted by GetTargetCount.
        /// </summary>
        int GetTargetCount(int index);
        string GetTargetName(int index, int targetIndex);
        bool IsTargetComplete(int index, int targetIndex);

        /// <summary>
        /// Child-target getters take mission, target and child indices, with children counted by
        /// GetChildTargetCount.
        /// </summary>
        int GetChildTargetCount(int index, int targetIndex);
        bool NeedShowItemIcon(int index, int targetIndex);
        bool NeedShowNormalIcon(int index, int targetIndex);
        bool IsItemIcon(int index, int targetIndex);
        string GetChildTargetName(int index, int targetIndex, int childIndex);
        string GetChildTargetProgress(int index, int targetIndex, int childIndex);
        string GetChildTargetIconPath(int index, int targetIndex, int childIndex);
        string GetChildTargetIconName(int index, int targetIndex, int childIndex);
        int GetChildTargetIconGrade(int index, int targetIndex, int childIndex);
        int GetChildTargetItemId(int index, int targetIndex, int childIndex);
        bool IsChildTargetComplete(int index, int targetIndex, int childIndex);

        /// <summary>
        /// Item getters take a mission index and an item index counted by GetItemCount.
        /// </summary>
        int GetItemCount(int index);
        int GetItemGrade(int index, int itemIndex);
        string GetItemPath(int index, int itemIndex);
        int GetItemNumber(int index, int itemIndex);
        string GetItemName(int index, int itemIndex);
        string GetItemDesc(int index, int itemIndex);
        string GetCompletionTime(int index);
        bool IsPerfect(int index);
        int GetFavorListCount(int index);
        /// <summary>
        /// Favor entries come back as IdCount, one per favor index up to GetFavorListCount.
        /// </summary>
        IdCount GetFavor(int index, int favorIndex);
        int GetReputation(int index);
        int GetExp(int index);
        int GetMoney(int index);
        string GetActorIconPath(int actorId);
        string GetActorName(int actorId);
        bool IsSelectedOption();
        void GiveUp();
        int GetShowMissionIndex();
        bool GetMissionIsNew(int index);

        void SetMissionIsNew(int index);

        int GetOrderGrade(int index);
        Cyrivan.MissionNs.MissionEndResult GetMissionEndResult(int index);
        /// <summary>
        /// Gives the order id through the out parameter along with the bool result.
        /// </summary>
        bool isOrderMission(int index, out int id);

        int GetOrderDeliver(int index);
        string[] GetEx(int index);
        void ChangeBind();
    }
}
