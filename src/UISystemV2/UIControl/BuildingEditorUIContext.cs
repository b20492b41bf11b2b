using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// The home being edited and the view the editor aims through.
    /// </summary>
    public class BuildingEditorUIContext : UIContext
    {
        public RegionContainer curContainer;

        public IHomeEditInfo homeEdit;
    }
}
