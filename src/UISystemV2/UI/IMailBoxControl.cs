/*
 * Contract for the mailbox. A current option index selects a mail list, whose entries are read by
 * index for count, cover, title and collected state. Getters without an index describe a single
 * mail chosen by earlier calls: envelope, content, sender, date, attachments, money and favor.
 * Multi-select calls mark mails and then collect, cancel or delete the selection. Newspaper,
 * supplement and anchor mails have their own queries.
 */
using System.Collections.Generic;
using UnityEngine;
using Cyrivan.ItemNs;
using Cyrivan.MailNs;
using Cyrivan.UISystemV2.UIControl;
namespace Cyrivan.UISystemV2.UI
{
    public interface IMailBoxControl : IUIControl
    {
        int GetCurOptionIndex();
        /// <summary>
        /// Returns an int as well as setting the option index.
        /// </summary>
        int SetOptionIndex(int index);
        int GetMailDatasCount();
        void ReadMail(int index);
        string GetCover(int index);
        bool IsMailCollected(int index);
        /// <summary>
        /// This overload takes no index, unlike the list form above it.
        /// </summary>
        bool IsMailCollected();
        string GetMailTitle(int index);
        string GetMailEnvelope();
        string GetMailContent();
        string GetMailSender();
        string GetMailDate();
        int GetAttachItemsCount();
        /// <summary>
        /// Attachment getters take an item index counted by GetAttachItemsCount.
        /// </summary>
        int GetAttachItem(int itemIndex);
        string GetAttachItemPath(int itemIndex);
        string GetAttachItemName(int itemIndex);
        int GetAttachItemCount(int itemIndex);
        GradeType GetAttachItemGrade(int itemIndex);
        string GetAttachItemDesc(int itemIndex);
        bool GetAttachItemHasGotten();
        int GetAttachMoney();
        /// <summary>
        /// Favor entries come back as Vector2Int pairs.
        /// </summary>
        List<Vector2Int> GetFavor();
        string GetRemoveTime();
        bool HasNormalMission();
        bool HasItemMoney();
        void CollectMail();
        void FetchItemMoney();
        void ReceiveMission();
        /// <summary>
        /// RemoveMail and DeleteSelectedMails take an Action, so follow-up work is passed in with
        /// the call.
        /// </summary>
        void RemoveMail(System.Action action);
        void RenewNewspaper();
        void CloseMailBox();
        void SelectMail(int index, bool isSelect);
        bool IsMailSelected(int index);
        void CollectSelectedMails();
        void CancelCollectSelectedMails();
        void DeleteSelectedMails(System.Action action);
        bool HasSelectMails();
        bool HasSelectUncollectedMails();
        bool HasSelectCollectedMails();
        void FinishReadMail();
        bool IsOnlyMail();
        void Rebind();
        string GetFakeNewsPapaer();
        int GetMonth();
        bool isNesPaper();
        bool isSupplement();
        bool isAnchor();
        SupplmentData GetSupplment();
        void SetFakeNewsState(bool isOpenDetial);
        string GetActorIconPath(int actorId);
        string GetActorName(int actorId);
        MailData GetMailData();
        void SwitchItemDescription(bool show);
    }
}
