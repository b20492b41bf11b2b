namespace Cyrivan.SendGiftNs
{
    /// <summary>
    /// The outcome of one gift: the reply line, the favor change, the failure id (a
    /// SocialFailType, or -1), the request the gift carried and the result.
    /// </summary>
    public struct SendGiftResult
    {
        public readonly string replyText;
        public readonly int gainValue;
        public readonly int failureId;
        public readonly GiftDemandType demandType;
        public readonly GiftResultType resultType;
        public readonly GiftType giftType;

        public SendGiftResult(string replyText, int gainValue, int failureId, GiftDemandType demandType, GiftResultType resultType, GiftType giftType)
        {
            this.replyText = replyText;
            this.gainValue = gainValue;
            this.failureId = failureId;
            this.demandType = demandType;
            this.resultType = resultType;
            this.giftType = giftType;
        }
    }
}
