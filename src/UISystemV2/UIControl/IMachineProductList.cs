/*
 * Declares the contract a machine product-list UI reads from. Many members take an int list index
 * and query an entry: item id, unlock state, grade, counts and requirement warnings. Others act on
 * an entry through DoProduct and SelectIndex, switch how bag counts are shown, or supply filter
 * and sort hooks. The machine's setting and config are also reachable through it. GetItemGrade
 * returns a nullable GradeType, so an entry may have no grade.
 */
using Cyrivan.ItemNs;
using Cyrivan.MachineNs;
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IMachineProductList
    {
        int GetListCount();
        int GetItemId(int index);
        bool GetItemUnlocked(int index);
        string GetCustomItemLockReason(int index);
        int GetItemGroupCount(int index);
        GradeType? GetItemGrade(int index);
        int GetCanDoCount(int index);
        bool DoProduct(int index);
        bool CanDoProduct(int index);
        void SelectIndex(int index);

        bool CanAddQueue();
        bool ShowBagCount();
        bool CustomBagCount();
        int GetBagCount(int index);
        bool BagCountAsCanDoCount();

        int SortCompare(int index1, int index2);
        int GetRequireTime(int index);
        /// <summary>
        /// The global:: prefix resolves GradeChanceData from the global namespace, avoiding any
        /// same-named type in the imported namespaces.
        /// </summary>
        global::GradeChanceData GetSubmitGradeChance(System.Collections.Generic.List<ItemSubmitElement> list);
        MachineSetting GetCurrentSetting();
        MachineConfig GetMachineConfig();
        bool ExtraFilter(FilterType filter, int index);
        bool CustomFilter(FilterType filter, int index);

        bool FromBlueprint();
        
        int GetMaxWorkingItemFillCount(int workingIndex);

        int CustomMissionRequireCount(int index, int count);
        bool MissionRequireForceShowWarning(int index);

        bool ShowRefineRequire(int index);
        bool IsRefineRequireWarning(int index);
        int GetRefineRequireCount(int index);
    }
}
