using System;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// The line for items carrying Tag in their tagB. Empty is the default value.
    /// </summary>
    [Serializable]
    public struct GiftTagDialog
    {
        public static readonly GiftTagDialog Empty = default(GiftTagDialog);

        public int Tag;
        public string DialogID;
    }
}
