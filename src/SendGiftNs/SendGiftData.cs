/*
 * One row per NPC of the SendGiftData table, with its fields grouped by result name into tag
 * lists, GiftFavorValue gains and GiftDialog replies, plus one birthday dialog and the fail lines.
 * Get scans the table row by row for the NPC id and returns the first match, or null. Not every
 * result has all three groups, so code that picks a field by result name has to handle the missing
 * ones.
 */
using System;
using Cyrivan.FrameworkNs;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// One NPC's gift table: the tag lists of each result, their favor values and reply lines, and
    /// the fail lines indexed by SocialFailType.
    /// </summary>
    [Serializable]
    public class SendGiftData
    {
        public int id;

        /// <summary>
        /// Neutral has no tag list, although it does have favor values and dialogs.
        /// </summary>
        public int[] TagIdExcellent;
        public int[] TagIdLike;
        public int[] TagIdDislike;
        public int[] TagIdHate;
        public int[] TagIdRefuse;
        public int[] TagIdConfession;
        public int[] TagIdPropose;
        public int[] TagIdBreakup;
        public int[] TagIdDivorce;
        public int[] TagIdJealous;
        public int[] TagIdMarriageCall;
        public int[] TagIdRename;
        public int[] TagIdChild;
        public int[] TagIdInviteParty;

        /// <summary>
        /// MarriageCall, Rename and Child have tag lists and dialogs but no favor value field.
        /// </summary>
        public GiftFavorValue FavorValues_Excellent;
        public GiftFavorValue FavorValues_Like;
        public GiftFavorValue FavorValues_Dislike;
        public GiftFavorValue FavorValues_Hate;
        public GiftFavorValue FavorValues_Refuse;
        public GiftFavorValue FavorValues_Confession;
        public GiftFavorValue FavorValues_Propose;
        public GiftFavorValue FavorValues_Breakup;
        public GiftFavorValue FavorValues_Divorce;
        public GiftFavorValue FavorValues_Jealous;
        public GiftFavorValue FavorValues_InviteParty;
        public GiftFavorValue FavorValues_Neutral;

        public GiftDialog Dialogs_Excellent;
        public GiftDialog Dialogs_Like;
        public GiftDialog Dialogs_Dislike;
        public GiftDialog Dialogs_Hate;
        public GiftDialog Dialogs_Refuse;
        public GiftDialog Dialogs_Confession;
        public GiftDialog Dialogs_Propose;
        public GiftDialog Dialogs_Breakup;
        public GiftDialog Dialogs_Divorce;
        public GiftDialog Dialogs_Jealous;
        public GiftDialog Dialogs_MarriageCall;
        public GiftDialog Dialogs_Rename;
        public GiftDialog Dialogs_Child;
        public GiftDialog Dialogs_InviteParty;
        public GiftDialog Dialogs_Neutral;

        /// <summary>
        /// Birthday uses one SimpleGiftDialog, with a single line for each result, instead of a
        /// tag-keyed GiftDialog.
        /// </summary>
        public SimpleGiftDialog Dialogs_Birthday;

        public string[] DialogsFail;

        public static SendGiftData Get(int npcId)
        {
            // CreateReader is called on every Get, and the loop then checks rows in order, so if
            // ids repeat the first row wins.
            var rows = ConfigStore.CreateReader<SendGiftData>("SendGiftData");
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].id == npcId)
                {
                    return rows[i];
                }
            }
            // Callers must handle null, which is returned when no row carries the NPC id.
            return null;
        }
    }
}
