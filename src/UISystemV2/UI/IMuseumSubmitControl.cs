/*
 * Declares the museum submit screen. It hands out separate player and museum storage part
 * controls. It offers donate, swap, put back and slot change, switching between museum storage and
 * player bag, and closing.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMuseumSubmitControl : IUIControl
    {
        IStoragePartControl GetPlayerStorageControl();
        IStoragePartControl GetMuseumStorageControl();
        void Donate();
        void Swap();
        void PutBack();
        void ChangeSlot(int index);
        void SwitchToMuseumStorage();
        void SwitchToPlayerBag();
        void CloseUI();
    }
}
