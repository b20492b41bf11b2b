/*
 * Container group part contract: a callback for the end of exchange progress, and an interact
 * action.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemContainerGroupPartControl :IUIPartControl
    {
        void OnExchangeProgressEnd();
        void DoInteract();
    }
}
