/*
 * Museum screen contract that hands out the repair and large item process parts.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMuseumControl:IUIControl
    {
        IItemRepairPartControl GetItemRepairControl();
        ILargeItemProcessPartControl GetLargeItemProcessControl(); 
    }
}
