/*
 * Shared building-editor controls: mode selection, unlock, a hide toggle, and Undo and Redo, with
 * CanUndo and CanRedo to check before calling them.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IBuildingEditorCommonPartControl : IUIPartControl
    {
        void OnModeTrigger(int index);
        void ClickUnlock();
        void HideChanged();
        bool CanUndo();
        bool CanRedo();
        void Undo();
        void Redo();
    }
}
