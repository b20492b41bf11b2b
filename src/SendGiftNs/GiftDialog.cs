/*
 * Holds one gift result's special line id plus the lines keyed by tag.
 */
using System;

namespace Cyrivan.SendGiftNs
{
    [Serializable]
    public struct GiftDialog
    {
        public string SpecialDialogID;
        public GiftTagDialog[] TagDialogs;
    }
}
