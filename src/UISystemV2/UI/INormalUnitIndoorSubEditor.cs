/*
 * Declares index-based type, item and menu triggers for the indoor normal unit sub-editor.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface INormalUnitIndoorSubEditor : ISubEditor
    {
        void OnTypeTrigger(int index);
        void OnItemTrigger(int index);
        void OnMenuTrigger(int index);
    }
}
