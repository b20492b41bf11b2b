namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// One edit of the building editor that can be undone and redone. FinalProcess runs once when
    /// the edit can no longer change, in whichever state it ends.
    /// </summary>
    public abstract class EditRecord
    {
        protected bool AlreadyUndo { get; private set; }

        public void Undo()
        {
            AlreadyUndo = true;
            UndoProcess();
        }

        public void Redo()
        {
            AlreadyUndo = false;
            RedoProcess();
        }

        public abstract void FinalProcess();

        protected abstract void RedoProcess();

        protected abstract void UndoProcess();
    }
}
