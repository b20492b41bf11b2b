/*
 * Contract for the hide-and-seek screen. It hands out a temporary item bar, the minimap and the
 * bubble-dragon part, and provides end-panel hiding and the wave index.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHidenSeekControl : IUIControl
    {
        IItemContainerControl GetTempItemBarControl();
        IMiniMapPartControl GetMiniMapPartControl();
        IBubbleDragonPartControl GetBubbleDragonPartControl();
        void HideEndPanel();
        int WaveIndex();
    }
}
