/*
 * Declares a UI control whose only added call is Close.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ISandFishControl : IUIControl
    {
        void Close();
    }
}
