/*
 * Declares the product list part of machine screens. Entries addressed by index are displayed,
 * filtered, sorted, described and clicked. A working queue supports cancel, move, pause and fast
 * fill, alongside fuel adding, fuel settings and input binding.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface IProductListPartControl : IUIPartControl
    {
        void Click(int index);
        void ClickWorking(int index, int refIndex);
        void Select(int index);
        void FillDisplay(int index, ProductListElement display);
        void FreshWorkingState(int index, ProductListElement display);
        void FreshNewState(int index, ProductListElement display);
        /// <summary>
        /// Compares two entries by their indexes and returns an int comparison result, not a bool.
        /// </summary>
        int SortCompare(int index1, int index2);
        void Filter(FilterType mode);
        string GetSpritePath(int index);
        void ShowDesc(int index, ItemDescription description);
        void ShowRequireDesc(int index, ItemDescription description);
        void ReDisplay();
        IItemSubmitPartControl GetSubmitControl();
        void ClickDoButton();
        void ClickEditButton();
        void SaveCurFilter(int curFilter);
        void FreshWorkingHide();
        bool CheckFilter(int index);
        bool HasWorkingList();
        void Cancel(int index);
        void Move(int index, int target);
        void CancelAll();
        void FillWorkingDisplay(int index, ProductListWorkingElement display);
        bool CheckIsWorking(int index);
        int GetCurrentWorkingCount();
        int GetCurCount();
        void SetPause(bool pause);
        void FastFillItem(int index, int fillCount);
        void AddFuel(float fuel);
        void FastAddFuel();
        void TryOpenFuel();
        void FreshState();
        void OpenFuelSetting();
        void FreshFuelSetting(bool autoFill, bool ignoreWood);
        /// <summary>
        /// Takes a position in the working list and returns an int product index, linking a working
        /// entry to its product entry.
        /// </summary>
        int GetWorkingItemProductIndex(int workingIndex);
        /// <summary>
        /// Returns remain, totalTime, remainTime, addCount and oneTime through out parameters,
        /// which C# requires the implementation to assign; FetchNormalString returns only addCount
        /// and oneTime.
        /// </summary>
        void FetchWorkingString(int index, out string remain, out float totalTime, out float remainTime, out int addCount, out float oneTime);
        void FetchNormalString(int index, out int addCount, out float oneTime);
        void RegistBind(InputSolution.UIActionSet actionSet);
        void SetButtonTipText(string text);
    }
}
