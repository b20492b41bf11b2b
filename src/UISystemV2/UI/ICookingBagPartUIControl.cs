/*
 * Cooking bag part that is also an item container group; it exposes its storage part and a confirm
 * step.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICookingBagPartUIControl : IItemContainerGroupPartControl, IUIPartControl
    {
        IStoragePartControl GetStoragePartControl();

        void Contirm();
    }
}
