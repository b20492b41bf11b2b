/*
 * Works out the outcome of giving an item to an NPC: favor change, reply dialog id, demand and
 * result categories, and a failure code. Both public entry points look up the NPC's SendGiftData,
 * classify the item's tagA ids in GetGiftGainInfo, and then scale the base value in GetGiftFavor.
 * DoSendGiftResult also takes a grade and first checks for a dynamic wish, which replaces
 * classification and completes the wish. In classification, a category's base value comes from
 * GetGiftGainValue, and relationship actions ask SocialModule for permission, falling back to
 * Refuse with a failure code. The five general results are mapped into configured ranges by a
 * price-based curve from GetRegularFavor.
 */
using Cyrivan.DynamicWishNs;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.NpcNs;
using Cyrivan.SocialNs;
using Cyrivan.TimeNs;
using System;
using UnityEngine;

namespace Cyrivan.SendGiftNs
{
    public class SendGiftUtils
    {
        /// <summary>
        /// Unlike DoSendGiftResult, this never checks or completes a dynamic wish and always passes
        /// GradeType.None, so no grade factor is applied.
        /// </summary>
        public static SendGiftResult GetSendGiftStandardResult(int npcId, int itemId)
        {
            Npc npcData = Module<NpcMgr>.Self.GetNpc(npcId);
            SendGiftData giftData = SendGiftData.Get(npcData.id);
            int gainValue = 0;
            int failureId = -1;
            string replyText = "";
            GiftDemandType demandType;
            GiftResultType resultType;
            GiftType gType;
            GetGiftGainInfo(npcData, giftData, itemId, out gainValue, out replyText, out failureId, out demandType, out resultType, out gType);

            gainValue = GetGiftFavor(itemId, GradeType.None, gainValue, resultType);
            return new SendGiftResult(replyText, gainValue, failureId, demandType, resultType, gType);
        }

        public static SendGiftResult DoSendGiftResult(int npcId, int itemId, GradeType gradeType)
        {
            Npc npcData = Module<NpcMgr>.Self.GetNpc(npcId);
            SendGiftData giftData = SendGiftData.Get(npcData.id);
            int gainValue = 0;
            int failureId = -1;
            string replyText = "";
            GiftDemandType demandType;
            GiftResultType resultType;
            GiftType gType;
            // A matching wish takes precedence over every tag category. Its addFavor and
            // finalDialog are used directly, and failureId stays -1.
            WishItemData wishData = Module<DynamicWishModule>.Self.GetWishItemData(npcId, itemId);
            if (wishData != null)
            {
                demandType = GiftDemandType.Wish;
                resultType = GiftResultType.Wish;
                gType = GiftType.Normal;
                gainValue = wishData.addFavor;
                replyText = wishData.finalDialog;
                // The wish is completed here, during result calculation, so each call to
                // DoSendGiftResult with a matching wish completes it.
                Module<DynamicWishModule>.Self.OnWishFinishSet();
            }
            else
            {
                GetGiftGainInfo(npcData, giftData, itemId, out gainValue, out replyText, out failureId, out demandType, out resultType, out gType);
            }
            // A Wish result falls into GetGiftFavor's default branch, so a positive addFavor is
            // scaled by the grade factor when a grade is given.
            gainValue = GetGiftFavor(itemId, gradeType, gainValue, resultType);
            return new SendGiftResult(replyText, gainValue, failureId, demandType, resultType, gType);
        }

        static void GetGiftGainInfo(Npc npcData, SendGiftData giftData, int itemId, out int gainValue, out string replyText, out int failureId, out GiftDemandType demandType, out GiftResultType resultType, out GiftType gType)
        {
            // Every output is given a default up front so each branch only has to set what
            // differs; untouched paths report Normal demand, Normal gift type and failureId -1.
            gainValue = 0;
            replyText = "";
            failureId = -1;
            demandType = GiftDemandType.Normal;
            resultType = GiftResultType.Refuse;
            gType = GiftType.Normal;

            int npcId = npcData.id;
            GameDateTime currentTime = Module<TimeModule>.Self.CurrentTime;
            GiftItemData giftItemData = GiftItemData.Get(itemId);

            // Each flag is true when any of the NPC's tag ids for that category also appears in
            // the item's tagA.
            bool excellent = AnyTagID(giftData.TagIdExcellent, giftItemData.tagA);
            bool like = AnyTagID(giftData.TagIdLike, giftItemData.tagA);
            bool dislike = AnyTagID(giftData.TagIdDislike, giftItemData.tagA);
            bool hate = AnyTagID(giftData.TagIdHate, giftItemData.tagA);
            bool refuse = AnyTagID(giftData.TagIdRefuse, giftItemData.tagA);
            bool confession = AnyTagID(giftData.TagIdConfession, giftItemData.tagA);
            bool propose = AnyTagID(giftData.TagIdPropose, giftItemData.tagA);
            bool breakup = AnyTagID(giftData.TagIdBreakup, giftItemData.tagA);
            bool divorce = AnyTagID(giftData.TagIdDivorce, giftItemData.tagA);
            bool jealous = AnyTagID(giftData.TagIdJealous, giftItemData.tagA);
            bool marryCall = AnyTagID(giftData.TagIdMarriageCall, giftItemData.tagA);
            bool rename = AnyTagID(giftData.TagIdRename, giftItemData.tagA);
            bool child = AnyTagID(giftData.TagIdChild, giftItemData.tagA);
            bool inviteParty = AnyTagID(giftData.TagIdInviteParty, giftItemData.tagA);
            // The order of this chain sets priority, and only the first matching category is
            // evaluated. For example, an item found in both the Excellent and Hate lists counts as
            // Excellent.
            if (excellent)
            {
                gainValue = GetGiftGainValue(giftData.FavorValues_Excellent, giftItemData);
                resultType = GiftResultType.Excellent;
            }
            else if (like)
            {
                gainValue = GetGiftGainValue(giftData.FavorValues_Like, giftItemData);
                resultType = GiftResultType.Like;
            }
            else if (dislike)
            {
                gainValue = GetGiftGainValue(giftData.FavorValues_Dislike, giftItemData);
                resultType = GiftResultType.Dislike;
            }
            else if (hate)
            {
                gainValue = GetGiftGainValue(giftData.FavorValues_Hate, giftItemData);
                resultType = GiftResultType.Hate;
            }
            else if (refuse)
            {
                gainValue = GetGiftGainValue(giftData.FavorValues_Refuse, giftItemData);
                resultType = GiftResultType.Refuse;

                // A Refuse tag marks the gift type as Relation but leaves demandType Normal and
                // failureId -1, so its reply comes from the Refuse tag dialogs rather than the
                // fail dialogs.
                gType = GiftType.Relation;
            }
            else if (confession)
            {
                SocialFailType socialType;
                // The && runs the random check only after the base check passes, so socialType
                // holds the code of whichever check failed.
                if (Module<SocialModule>.Self.CanConfession(npcId, out socialType) && Module<SocialModule>.Self.CanConfessionRandom(npcId, out socialType))
                {
                    gainValue = GetGiftGainValue(giftData.FavorValues_Confession, giftItemData);
                    resultType = GiftResultType.Confession;

                }
                else
                {
                    // The failure code's int value is later used as an index into DialogsFail.
                    failureId = (int)socialType;
                    gainValue = 0;
                    resultType = GiftResultType.Refuse;
                }
                // demandType records what was attempted even when the result is downgraded to
                // Refuse; resultType records the outcome.
                demandType = GiftDemandType.Confession;
                gType = GiftType.Relation;
            }
            else if (propose)
            {
                SocialFailType socialType;
                if (Module<SocialModule>.Self.CanPropose(npcId, out socialType) && Module<SocialModule>.Self.CanProposeRandom(npcId, out socialType))
                {
                    gainValue = GetGiftGainValue(giftData.FavorValues_Propose, giftItemData);
                    resultType = GiftResultType.Propose;
                }
                else
                {
                    failureId = (int)socialType;
                    gainValue = 0;
                    resultType = GiftResultType.Refuse;
                }
                demandType = GiftDemandType.Propose;
                gType = GiftType.Relation;
            }
            else if (breakup)
            {
                SocialFailType socialType;
                // Breakup, divorce and reconciliation each depend on a single permission check
                // with no random roll.
                if (Module<SocialModule>.Self.CanBreakup(npcId, out socialType))
                {
                    gainValue = GetGiftGainValue(giftData.FavorValues_Breakup, giftItemData);
                    resultType = GiftResultType.Breakup;
                }
                else
                {
                    failureId = (int)socialType;
                    gainValue = 0;
                    resultType = GiftResultType.Refuse;
                }
                demandType = GiftDemandType.Breakup;
                gType = GiftType.Relation;
            }
            else if (divorce)
            {
                SocialFailType socialType;
                if (Module<SocialModule>.Self.CanDivorce(npcId, out socialType))
                {
                    gainValue = GetGiftGainValue(giftData.FavorValues_Divorce, giftItemData);
                    resultType = GiftResultType.Divorce;
                }
                else
                {
                    failureId = (int)socialType;
                    gainValue = 0;
                    resultType = GiftResultType.Refuse;
                }
                demandType = GiftDemandType.Divorce;
                gType = GiftType.Relation;
            }
            else if (jealous)
            {
                SocialFailType socialType;
                if (Module<SocialModule>.Self.CanEngagementReconcile(npcId, out socialType))
                {
                    gainValue = GetGiftGainValue(giftData.FavorValues_Jealous, giftItemData);
                    resultType = GiftResultType.Jealous;
                }
                else
                {
                    failureId = (int)socialType;
                    gainValue = 0;
                    resultType = GiftResultType.Refuse;
                }
                demandType = GiftDemandType.Jealous;
                gType = GiftType.Relation;
            }
            else if (inviteParty)
            {
                SocialFailType socialType;
                if (Module<SocialModule>.Self.CanInviteNpc(npcId, out socialType) && Module<SocialModule>.Self.CanInviteNpcRandom(npcId, out socialType))
                {
                    gainValue = GetGiftGainValue(giftData.FavorValues_InviteParty, giftItemData);
                    resultType = GiftResultType.InviteParty;
                }
                else
                {
                    failureId = (int)socialType;
                    gainValue = 0;
                    resultType = GiftResultType.Refuse;
                }
                demandType = GiftDemandType.InviteParty;
                gType = GiftType.Relation;
            }
            else
            {
                // Reached when none of the category tag lists matched the item.
                gainValue = GetGiftGainValue(giftData.FavorValues_Neutral, giftItemData);
                resultType = GiftResultType.Neutral;
            }
            // Built last so the reply matches the final resultType and failureId, including
            // downgrades to Refuse.
            replyText = GetSendGiftDialog(npcData, giftData, giftItemData, resultType, failureId);
        }

        /// <summary>
        /// Nested scan that returns true on the first value present in both arrays. A null or empty
        /// array on either side gives false. Example: {3, 7} and {5, 7} share 7, so the result is
        /// true.
        /// </summary>
        public static bool AnyTagID(int[] foreachSource, int[] containsSorce)
        {
            if (foreachSource != null && containsSorce != null)
            {
                for (int foreachIndex = 0, foreachCount = foreachSource.Length; foreachIndex < foreachCount; foreachIndex++)
                {
                    for (int containsIndex = 0, containsCount = containsSorce.Length; containsIndex < containsCount; containsIndex++)
                    {
                        if (containsSorce[containsIndex] == foreachSource[foreachIndex])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public static int GetGiftGainValue(GiftFavorValue giftFavorValue, GiftItemData giftItemData)
        {
            // A null item yields 0.
            int gainValue = 0;
            if (giftItemData == null)
            {
                return gainValue;
            }

            // The first SpecialValues entry, in array order, whose InventoryTagID appears in the
            // item's tagB wins; otherwise DefaultGainValue is used.
            GiftFavorValueSpecial giftValueSpecial = new GiftFavorValueSpecial();
            if (giftFavorValue.SpecialValues != null && giftItemData.tagB != null)
            {
                for (int specialIndex = 0, specialCount = giftFavorValue.SpecialValues.Length; specialIndex < specialCount; specialIndex++)
                {
                    GiftFavorValueSpecial value = giftFavorValue.SpecialValues[specialIndex];
                    int tagCount = giftItemData.tagB.Length;
                    bool getValue = false;
                    for (int i = 0; i < tagCount; i++)
                    {
                        if (giftItemData.tagB[i] == value.InventoryTagID)
                        {
                            getValue = true;
                            break;
                        }
                    }
                    if (getValue)
                    {
                        giftValueSpecial = value;
                        break;
                    }
                }
            }

            // A match is detected by comparing with Empty, so a matched entry equal to Empty is
            // treated as no match.
            if (giftValueSpecial.Equals(GiftFavorValueSpecial.Empty))
            {
                gainValue = giftFavorValue.DefaultGainValue;
            }
            else
            {
                gainValue = giftValueSpecial.GainValue;
            }

            return gainValue;
        }

        /// <summary>
        /// Returns a dialog id string, never null from the shown paths. Precedence: fail dialog,
        /// then birthday, then the one lookup for resultType, then the neutral special dialog.
        /// </summary>
        public static string GetSendGiftDialog(Npc npcData, SendGiftData giftData, GiftItemData giftItemData, GiftResultType resultType, int failIndex)
        {
            string dialogStr = "";
            // A null item returns the empty id without checking birthday or failure.
            if (giftItemData == null)
            {
                return dialogStr;
            }

            //礼物标签对话
            Func<int[], GiftDialog, string> GetDialogStr = (tags, giftDialog) =>
            {
                // The first TagDialogs entry whose Tag is in tagB supplies its DialogID.
                // Otherwise, if any of the given category tags is in tagA, SpecialDialogID is
                // used. Otherwise the result is empty, so the chain below keeps looking.
                string tagDialogStr = "";
                GiftTagDialog giftTagDialog = new GiftTagDialog();
                if (giftDialog.TagDialogs != null && giftItemData.tagB != null)
                {
                    for (int dialogsIndex = 0, dialogsCount = giftDialog.TagDialogs.Length; dialogsIndex < dialogsCount; dialogsIndex++)
                    {
                        GiftTagDialog value = giftDialog.TagDialogs[dialogsIndex];
                        int tagCount = giftItemData.tagB.Length;
                        bool getValue = false;
                        for (int i = 0; i < tagCount; i++)
                        {
                            if (giftItemData.tagB[i] == value.Tag)
                            {
                                getValue = true;
                                break;
                            }
                        }
                        if (getValue)
                        {
                            giftTagDialog = value;
                            break;
                        }
                    }
                }

                if (!giftTagDialog.Equals(GiftTagDialog.Empty))
                {
                    tagDialogStr = giftTagDialog.DialogID;
                }
                else if (AnyTagID(tags, giftItemData.tagA))
                {
                    tagDialogStr = giftDialog.SpecialDialogID;
                }
                return tagDialogStr;
            };
            Func<GiftDialog, string> GetNormalDialog = giftDialog =>
            {
                return giftDialog.SpecialDialogID;
            };
            // 简单对话
            Func<SimpleGiftDialog, string> GetSimpleDialogStr = giftDialog =>
            {
                // Used only for birthday dialogs; a result not listed in the switch gives an empty
                // string, so the chain continues.
                switch (resultType)
                {
                    case GiftResultType.Hate:
                        return giftDialog.HateStr;
                    case GiftResultType.Neutral:
                        return giftDialog.NeutralStr;
                    case GiftResultType.Like:
                        return giftDialog.LikeStr;
                    case GiftResultType.Dislike:
                        return giftDialog.DislikeStr;
                    case GiftResultType.Excellent:
                        return giftDialog.ExcellentStr;
                    case GiftResultType.Refuse:
                        return giftDialog.RefuseStr;
                    case GiftResultType.Confession:
                        return giftDialog.ConfessionStr;
                    case GiftResultType.Propose:
                        return giftDialog.ProposeStr;
                    case GiftResultType.Breakup:
                        return giftDialog.BreakupStr;
                    case GiftResultType.Divorce:
                        return giftDialog.DivorceStr;
                    case GiftResultType.Jealous:
                        return giftDialog.JealousStr;
                    case GiftResultType.MarriageCall:
                        return giftDialog.MarriageCallStr;
                    case GiftResultType.Rename:
                        return giftDialog.RenameStr;
                    case GiftResultType.InviteParty:
                        return giftDialog.InvitePartyStr;
                    case GiftResultType.UpgradeChildWish:
                        return giftDialog.ChildStr;
                }
                return "";
            };
            Func<string[], int, string> GetFailDialog = (datas, index) =>
            {
                // Out-of-range and negative indexes give an empty string instead of throwing.
                if (datas == null || datas.Length == 0 || index < 0 || index >= datas.Length)
                {
                    return "";
                }
                else
                {
                    return datas[index];
                }
            };

            var gameTime = Module<TimeModule>.Self.CurrentTime;
            // Only month and day are compared, so the birthday matches every year.
            bool sameBirthday = npcData.HasBirthday() && gameTime.Month == npcData.Birthday.Month && gameTime.Day == npcData.Birthday.Day;
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Refuse && failIndex >= 0)
            {
                // Returns straight away, so a failure code outside DialogsFail produces an empty
                // id instead of falling through to the later lookups.
                return GetFailDialog(giftData.DialogsFail, failIndex);
            }
            if (string.IsNullOrEmpty(dialogStr) && sameBirthday)
            {
                // On the NPC's birthday, a non-empty birthday line replaces the category dialog;
                // for example, a Like gift uses Dialogs_Birthday.LikeStr.
                dialogStr = GetSimpleDialogStr(giftData.Dialogs_Birthday);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Excellent)
            {
                // At most one of the category blocks below runs, because each tests a different
                // resultType.
                dialogStr = GetDialogStr(giftData.TagIdExcellent, giftData.Dialogs_Excellent);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Like)
            {
                dialogStr = GetDialogStr(giftData.TagIdLike, giftData.Dialogs_Like);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Dislike)
            {
                dialogStr = GetDialogStr(giftData.TagIdDislike, giftData.Dialogs_Dislike);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Hate)
            {
                dialogStr = GetDialogStr(giftData.TagIdHate, giftData.Dialogs_Hate);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Refuse)
            {
                dialogStr = GetDialogStr(giftData.TagIdRefuse, giftData.Dialogs_Refuse);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Confession)
            {
                dialogStr = GetDialogStr(giftData.TagIdConfession, giftData.Dialogs_Confession);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Propose)
            {
                dialogStr = GetDialogStr(giftData.TagIdPropose, giftData.Dialogs_Propose);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Breakup)
            {
                dialogStr = GetDialogStr(giftData.TagIdBreakup, giftData.Dialogs_Breakup);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Divorce)
            {
                dialogStr = GetDialogStr(giftData.TagIdDivorce, giftData.Dialogs_Divorce);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Jealous)
            {
                dialogStr = GetDialogStr(giftData.TagIdJealous, giftData.Dialogs_Jealous);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.MarriageCall)
            {
                dialogStr = GetDialogStr(giftData.TagIdMarriageCall, giftData.Dialogs_MarriageCall);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Rename)
            {
                dialogStr = GetDialogStr(giftData.TagIdRename, giftData.Dialogs_Rename);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.UpgradeChildWish)
            {
                dialogStr = GetDialogStr(giftData.TagIdChild, giftData.Dialogs_Child);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.InviteParty)
            {
                dialogStr = GetDialogStr(giftData.TagIdInviteParty, giftData.Dialogs_InviteParty);
            }
            if (string.IsNullOrEmpty(dialogStr) && resultType == GiftResultType.Neutral)
            {
                dialogStr = GetDialogStr(giftData.TagIdInviteParty, giftData.Dialogs_Neutral);
            }
            // Last resort for any result whose lookup came back empty: the Neutral dialogs'
            // SpecialDialogID.
            if (string.IsNullOrEmpty(dialogStr))
            {
                dialogStr = GetNormalDialog(giftData.Dialogs_Neutral);
            }
            return dialogStr;
        }

        //计算送礼后的好感
        public static int GetGiftFavor(int itemId, GradeType gradeType, int originalFavor, GiftResultType resultType)
        {
            switch (resultType)
            {
                // Hate ignores price and grade: the value is the fixed HateLimit[0] plus the base
                // value.
                case GiftResultType.Hate:
                    return Module<SendGiftModule>.Self.Config.HateLimit[0] + originalFavor;
                case GiftResultType.Dislike:
                    {
                        int min = Module<SendGiftModule>.Self.Config.DislikeLimit[0];
                        int max = Module<SendGiftModule>.Self.Config.DislikeLimit[1];
                        float regularFavor = GetRegularFavor(itemId, gradeType);
                        // Interpolates between the configured limits by the price curve, then adds
                        // the base value. Example: limits [10, 30], regularFavor 0.5 and base 5
                        // give 10 + 20 * 0.5 + 5 = 25.
                        return Mathf.RoundToInt(min + (max - min) * regularFavor + originalFavor);
                    }
                case GiftResultType.Neutral:
                    {
                        int min = Module<SendGiftModule>.Self.Config.NeutralLimit[0];
                        int max = Module<SendGiftModule>.Self.Config.NeutralLimit[1];
                        float regularFavor = GetRegularFavor(itemId, gradeType);
                        return Mathf.RoundToInt(min + (max - min) * regularFavor + originalFavor);
                    }
                case GiftResultType.Like:
                    {
                        int min = Module<SendGiftModule>.Self.Config.LikeLimit[0];
                        int max = Module<SendGiftModule>.Self.Config.LikeLimit[1];
                        float regularFavor = GetRegularFavor(itemId, gradeType);
                        return Mathf.RoundToInt(min + (max - min) * regularFavor + originalFavor);
                    }
                case GiftResultType.Excellent:
                    {
                        int min = Module<SendGiftModule>.Self.Config.ExcellentLimit[0];
                        int max = Module<SendGiftModule>.Self.Config.ExcellentLimit[1];
                        float regularFavor = GetRegularFavor(itemId, gradeType);
                        return Mathf.RoundToInt(min + (max - min) * regularFavor + originalFavor);
                    }
                default:
                    // The default branch covers Refuse, Wish and the relationship results. Only a
                    // positive base value with a grade is scaled, by (1 + GiftGradeFactor[grade]);
                    // for example, 20 with factor 0.5 becomes 30. Zero or negative values pass
                    // through unchanged.
                    if (originalFavor > 0 && gradeType != GradeType.None)
                    {
                        float factor = Module<SendGiftModule>.Self.Config.GiftGradeFactor[(int)gradeType];
                        originalFavor = Mathf.RoundToInt(originalFavor * (1f + factor));
                    }

                    return originalFavor;
            }
        }

        public static float GetRegularFavor(int itemId, GradeType gradeType)
        {
            DoubleInt sellPrice = Module<ItemPrototypeModule>.Self.GetSellPrice(itemId);
            // The sell price is stored as a pair, and the effective price is id0 divided by id1 in
            // float arithmetic.
            float price = sellPrice.id0 * 1f / sellPrice.id1;
            if (gradeType != GradeType.None)
            {
                float factor = Module<GlobalModule>.Self.GlobalMisc.PriceGradeFloat[(int)gradeType];
                price = price * (1f + factor);
            }
            // With p = price raised to RegularPow, the result is (p + RegularA) / (p + RegularB).
            // Example: price 100 and RegularPow 0.5 give p = 10; with A = 0 and B = 10 the result
            // is 0.5.
            float pow = (float)Math.Pow(price, Module<SendGiftModule>.Self.Config.RegularPow);
            return (pow + Module<SendGiftModule>.Self.Config.RegularA) / (pow + Module<SendGiftModule>.Self.Config.RegularB);
        }

        /// <summary>
        /// True for exactly the five results that GetGiftFavor maps through configured limits.
        /// </summary>
        public static bool IsGeneralResult(GiftResultType resultType)
        {
            if (resultType == GiftResultType.Hate || resultType == GiftResultType.Dislike || resultType == GiftResultType.Neutral || resultType == GiftResultType.Like || resultType == GiftResultType.Excellent)
            {
                return true;
            }
            return false;
        }
    }
}
