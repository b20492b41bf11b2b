/*
 * Declares the water tower part: confirm with a count, cancel, and the water per item as a float.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IWaterTowerPartControl : IUIPartControl
    {
        void Confirm(int count);
        void Cancel();
        float GetPerWaterItemCount();
    }
}
