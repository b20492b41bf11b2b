/*
 * Contract for experiment setup, built on item container groups. Ordinary slots are selected and
 * read by index, and the core slot has its own select and read calls. It also provides the unlock
 * count, the result data list, the storage part, and reset and confirm.
 */
using Cyrivan.ExperimentNs;
using Cyrivan.ItemNs;
using System.Collections.Generic;
namespace Cyrivan.UISystemV2.UI
{
    public interface IExperimentPartUIControl : IItemContainerGroupPartControl
    {
        void SelectSlot(int index);
        void SelectCoreSlot();
        int GetUnlockCount();
        bool IsCoreSlotSelected();
        /// <summary>
        /// Returns a nullable int instead of a plain index.
        /// </summary>
        int? GetSlotSelectIndex();
        ItemInstance GetSlotItem(int index);
        ItemInstance GetCoreSlotItem();
        List<ExperimentResultData> GetExperimentResultDatas();
        IStoragePartControl GetStoragePartControl();
        void Reset();
        void Confirm();
    }
}
