/*
 * Declares a UI control whose only added call is Esc.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IShowObjectInfoControl : IUIControl
    {
        void Esc();
    }
}
