/*
 * Connector sub-editor contract with index triggers for type, item and menu.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IConnectorSubEditor : ISubEditor
    {
        void OnTypeTrigger(int index);
        void OnItemTrigger(int index);
        void OnMenuTrigger(int index);
    }
}
