/*
 * Home attributes screen contract with its part control and escape.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IHomeAttrControl : IUIControl
    {
        IHomeAttrPartControl GetPartControl();
        void Esc();
    }
}
