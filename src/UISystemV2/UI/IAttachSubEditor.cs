/*
 * Sub-editor contract with three index-driven triggers: type, item and menu.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IAttachSubEditor:ISubEditor
    {
        void OnTypeTrigger(int index);
        void OnItemTrigger(int index);
        void OnMenuTrigger(int index);
    }
}
