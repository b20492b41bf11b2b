/*
 * Declares index-based item and menu triggers for the upgrade sub-editor, with no type trigger.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IUpgradeSubEditor : ISubEditor
    {
        void OnItemTrigger(int index);
        void OnMenuTrigger(int index);
    }
}
