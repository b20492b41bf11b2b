/*
 * Drives editing of player appearance and name. Several calls report through out parameters: the
 * money cost, a confirmation question, or info text alongside a bool. Edits end in either
 * ConfirmEdit or CancelEdit.
 */
namespace Cyrivan.CustomPlayer
{
    public interface ICustomPlayerProvider
    {
        CustomPlayerData CurEditData { get; }

        bool EditBasicInfo();
        bool CostMoney(out int cost);
        void ResetName();
        void SetName(string value);
        void ConfirmEdit();
        void CancelEdit();
        void RebuildModel(bool attachModelFresh);
        void RefreshAppearModel();
        void ChangeZoom(float value);
        void SetZoom(float value);
        void RotatePlayerPos(float value);
        bool CancelCheckQuestion(out string question);
        bool ConfirmCheckQuestion(out string question);
        bool CanConfirm(out string info);
        void ResetAppear();
    }
}
