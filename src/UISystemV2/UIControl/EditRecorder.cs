using System.Collections.Generic;

namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// The edits of one editing session in order. Undone edits stay redoable until a new edit is
    /// pushed.
    /// </summary>
    public class EditRecorder
    {
        private readonly List<EditRecord> records = new List<EditRecord>();

        // The records before this index are done, the rest undone.
        private int doneCount;

        public bool CanUndo
        {
            get { return doneCount > 0; }
        }

        public bool CanRedo
        {
            get { return doneCount < records.Count; }
        }

        /// <summary>
        /// The undone records can no longer be redone, so they end here.
        /// </summary>
        public void Push(EditRecord record)
        {
            for (int i = doneCount; i < records.Count; i++)
            {
                records[i].FinalProcess();
            }
            records.RemoveRange(doneCount, records.Count - doneCount);
            records.Add(record);
            doneCount++;
        }

        public void Undo()
        {
            doneCount--;
            records[doneCount].Undo();
        }

        public void Redo()
        {
            records[doneCount].Redo();
            doneCount++;
        }

        /// <summary>
        /// Ends the session: every record ends in its current state.
        /// </summary>
        public void Finish()
        {
            foreach (EditRecord record in records)
            {
                record.FinalProcess();
            }
            records.Clear();
            doneCount = 0;
        }
    }
}
