/*
 * Contract for the save-archive panel, addressed by integer indices. One group of methods reads
 * player entries: gender, name, time and summary flag. Another reads archive slots: existence,
 * screenshot, game date, scene, play span, real time and auto, story or quick kind. The Click
 * methods act on whatever was chosen before them.
 */
using Cyrivan.ArchiveNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IArchiveControl : IUIPartControl
    {
        int GetCurPlayerIndex();
        int GetCurArchiveIndex();
        int GetPlayerGender(int index);
        string GetPlayerName(int index);
        void ClickPlayer(int index);
        bool IsPlayerSummaryIndex(int index);
        string GetPlayerTime(int index);
        bool ExistArchive(int index);
        /// <summary>
        /// The screenshot comes back as a raw byte array, so the caller has to turn it into an
        /// image itself before it can be shown.
        /// </summary>
        byte[] GetArchiveScreenshot(int index);
        GameDateTime GetArchiveGameDate(int index);
        string GetSceneName(int index);
        string GetArchiveGameTimeSpan(int index);
        bool IsAutoSave(int index);
        bool IsStorySave(int index);
        bool IsQuickSave(int index);
        string GetArchiveRealTime(int index);
        void ClickArchive(int index);
        string GetName(int index);
        bool IsLastPlaySlot(int index);
        /// <summary>
        /// Turns a displayed index into a slot number.
        /// </summary>
        int GetSlotIndex(int index);
        void ClickRemoveCharacter();
        void ClickLoad();
        void ClickSave();
        void ClickDelete();
        void Close();
        void ClickChangeName();
    }
}
