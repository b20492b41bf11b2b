/*
 * Farm unlock screen contract that exposes its part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IFarmUnlockControl : IUIControl
    {
        IFarmUnlockPartControl GetPartControl();
    }
}
