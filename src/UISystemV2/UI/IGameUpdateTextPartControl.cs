/*
 * Update text part with a single close action.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IGameUpdateTextPartControl : IUIPartControl
    {
        void Close();
    }
}
