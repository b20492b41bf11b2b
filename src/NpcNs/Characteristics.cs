/*
 * Flags enum of NPC traits; each member is one bit, so several traits combine into one value.
 */
using System;

namespace Cyrivan.NpcNs {
    [Flags]
    public enum Characteristics {
        None            = 0,
        Outgoing        = 1 << 0,
        Hardworking     = 1 << 1,
        Lazy            = 1 << 2,
        Workaholic      = 1 << 3,
        Polyphagia      = 1 << 4,// 善饮食
    }
}
