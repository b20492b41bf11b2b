/*
 * Machine info part with a close action.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMachineInfoPartControl : IUIPartControl
    {
        void Close();
    }
}
