/*
 * Declares a UI control whose only added call is Esc.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IReagentControl : IUIControl
    {
        void Esc();
    }
}
