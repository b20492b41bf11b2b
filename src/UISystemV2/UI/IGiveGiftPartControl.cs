/*
 * Gift-giving part over item containers with its bag part, confirm and cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IGiveGiftPartControl : IItemContainerGroupPartControl
    {
        IStoragePartControl GetBagControl();
        void Confirm();
        void Cancel();
    }
}
