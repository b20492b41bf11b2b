/*
 * Holds one gift result's default favor gain plus the special gains keyed by tag.
 */
using System;

namespace Cyrivan.SendGiftNs
{
    [Serializable]
    public struct GiftFavorValue
    {
        public int DefaultGainValue;
        public GiftFavorValueSpecial[] SpecialValues;
    }
}
