/*
 * Declares the player info part, which hands out equipment bar, buff and item bar controls and
 * offers cancel, clear and buff tip toggling.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IPlayerInfoControl : IUIPartControl
    {
        IEquipmentBarPartControl GetEquipmentBarPartControl();
        IBuffPartControl GetBuffPartControl();
        IItemContainerControl GetItemBarControl();
        void Cancel();
        void Clear();
        void SetBuffTip(bool active);
    }
}
