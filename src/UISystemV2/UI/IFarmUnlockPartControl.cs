/*
 * Farm unlock part contract with escape and confirm.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IFarmUnlockPartControl : IUIPartControl
    {
        void Esc();
        void Confirm();
    }
}
