/*
 * Declares index-based type, item and menu triggers for the normal unit sub-editor.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface INormalUnitSubEditor : ISubEditor
    {
        void OnTypeTrigger(int index);
        void OnItemTrigger(int index);
        void OnMenuTrigger(int index);
    }
}
