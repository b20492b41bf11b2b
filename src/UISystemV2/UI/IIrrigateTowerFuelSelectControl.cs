/*
 * Fuel selection callback that carries a confirm flag and a float count.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IIrrigateTowerFuelSelectControl : IUIControl
    {
        void OnEndSelect(bool confirm, float count);
    }
}
