/*
 * Equipment bar contract: click main or accessory slots by index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IEquipmentBarPartControl : IUIPartControl
    {
        void ClickMain(int index);
        void ClickAccessory(int index);
    }
}
