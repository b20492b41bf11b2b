/*
 * Cooking result contract: the produced ItemInstance and whether that result is new.
 */
using Cyrivan.ItemNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface ICookingResultControl : IUIControl
    {
        bool IsNewResult();
        ItemInstance GetResultItem();
    }
}
