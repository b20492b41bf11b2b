using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// The building editor: the common part (undo, redo, aim) and the sub-editor of the current
    /// mode. Closing the editor ends its edits.
    /// </summary>
    public partial class BuildingEditorControl : IUIControl
    {
        public IHomeEditInfo homeEdit;

        public RegionContainer container;

        private UpgradeSubEditor upgradeSubEditor;

        public BuildingEditorControl()
        {
            CommonControl = new CommonPartControl(this);
        }

        public CommonPartControl CommonControl { get; }

        public bool RequireMouse { get; set; } = true;

        public void SetUIContext(UIBase ui, UIContext context)
        {
            var editorContext = (BuildingEditorUIContext)context;
            homeEdit = editorContext.homeEdit;
            container = editorContext.curContainer;
            upgradeSubEditor = new UpgradeSubEditor(this, ((BuildingEditorUI)ui).upgradeEditorSubUI);
        }

        public void AfterUIEnabled()
        {
            upgradeSubEditor.Enable();
        }

        public void EnableInput()
        {
        }

        public void DisableInput()
        {
        }

        public void ReleaseUI()
        {
            upgradeSubEditor.Disable();
            CommonControl.recorder.Finish();
            upgradeSubEditor = null;
        }

        /// <summary>
        /// The part every sub-editor shares: the record of edits and the aim.
        /// </summary>
        public class CommonPartControl
        {
            public readonly EditRecorder recorder = new EditRecorder();

            private readonly BuildingEditorControl control;

            public CommonPartControl(BuildingEditorControl control)
            {
                this.control = control;
            }

            /// <summary>
            /// The editor aims through the centre of the view, so there is no screen point.
            /// </summary>
            public HomeAimMode GetAimScreen(out Vector2 mosPos)
            {
                mosPos = Vector2.zero;
                return HomeAimMode.Normal;
            }

            public bool CanUndo()
            {
                return recorder.CanUndo;
            }

            public bool CanRedo()
            {
                return recorder.CanRedo;
            }

            /// <summary>
            /// The sub-editor leaves its operation first and reads its slot again after, since the
            /// record changes the slot under it.
            /// </summary>
            public void Undo()
            {
                control.upgradeSubEditor.Back();
                recorder.Undo();
                control.upgradeSubEditor.FreshMenu();
            }

            public void Redo()
            {
                control.upgradeSubEditor.Back();
                recorder.Redo();
                control.upgradeSubEditor.FreshMenu();
            }
        }
    }
}
