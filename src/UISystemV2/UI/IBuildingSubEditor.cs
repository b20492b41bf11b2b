/*
 * Building sub-editor contract with index triggers for type, item, menu and style.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IBuildingSubEditor : ISubEditor
    {
        void OnTypeTrigger(int index);
        void OnItemTrigger(int index);
        void OnMenuTrigger(int index);
        void OnStyleTrigger(int index);
    }
}
