/*
 * Contract for the indoor building editor, with a single entry point for editing room material.
 */
using Cyrivan.MaterialNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IBuildingEditorInDoorControl : IUIControl
    {
        void StartEditRoomMaterial();
    }
}
