/*
 * Contract for the in-game HUD. It hands out the item bar, minimap, buff, crosshair, navigation
 * mark, roulette and treasure revealer part controls. It also gives the treasure aim value and
 * pause state, and takes a selected-item change.
 */
using Cyrivan.ItemNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IGamingControl : IUIControl
    {
        IItemContainerControl GetItemBarControl();
        IMiniMapPartControl GetMiniMapPartControl();
        IBuffPartControl GetBuffControl();
        ICrosshairPartControl GetCrosshairControl();
        INaviMarkPartControl GetNaviMarkControl();
        IRoulettePartControl GetRoulettePartControl();
        ITreasureRevealerGamingPartControl GetTreasureRevealerPartControl();
        float GetTreasureAimValue();
        bool IsTimePaused();
        void SelectItemChange(ItemInstance item);
    }
}
