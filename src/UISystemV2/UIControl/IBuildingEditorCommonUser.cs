/*
 * Declares hooks for a building editor user: hide, rebind all, trigger a mode by index, and report
 * whether a type selection exists.
 */
namespace Cyrivan.UISystemV2.UIControl
{
    public interface IBuildingEditorCommonUser
    {
        void HideChange();
        void RebindAll();
        void ModeTrigger(int index);
        bool HasTypeSelect();
    }
}
