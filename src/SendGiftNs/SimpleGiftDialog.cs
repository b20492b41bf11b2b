using System;

namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// One line for each result, used where a single reply covers the whole occasion.
    /// </summary>
    [Serializable]
    public struct SimpleGiftDialog
    {
        public string HateStr;
        public string NeutralStr;
        public string LikeStr;
        public string DislikeStr;
        public string ExcellentStr;
        public string RefuseStr;
        public string ConfessionStr;
        public string ProposeStr;
        public string BreakupStr;
        public string DivorceStr;
        public string JealousStr;
        public string MarriageCallStr;
        public string RenameStr;
        public string InvitePartyStr;
        public string ChildStr;
    }
}
