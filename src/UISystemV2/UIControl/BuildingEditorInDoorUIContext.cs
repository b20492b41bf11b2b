/*
 * Holds the current room region container and its viewer for the indoor building editor UI.
 */
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
    public class BuildingEditorInDoorUIContext : UIContext
    {
        public RoomRegionContainer curContainer;

        public RoomRegionContainerViewer curContainerViewer;
    }
}
