/*
 * Mask guide contract with a single advance call.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMaskGuideControl : IUIControl
    {
        void GoNext();
    }
}
