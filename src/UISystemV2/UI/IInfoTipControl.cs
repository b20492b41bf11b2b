/*
 * Info tip contract: request the next tip and query whether tips are paused.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IInfoTipControl : IUIControl
    {
        void CallForNext();
        bool Paused();
    }
}
