using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// One mode of the building editor, working through its part T of the editor screen.
    /// </summary>
    public abstract class SubEditor<T> : ISubEditor
    {
        protected SubEditor(BuildingEditorControl control, T ui)
        {
            Control = control;
            UIRef = ui;
        }

        protected BuildingEditorControl Control { get; }

        protected T UIRef { get; }

        protected BuildingEditorControl.CommonPartControl CommonControl
        {
            get { return Control.CommonControl; }
        }

        public abstract void Enable();

        public abstract void Disable();
    }
}
