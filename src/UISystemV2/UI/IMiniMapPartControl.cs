/*
 * Minimap part contract that updates all map icons.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMiniMapPartControl : IUIPartControl
    {
        void UpdateAllMapIcons();
    }
}
