/*
 * Bit flags for NPC status; each member is one bit, so flags combine with |.
 */
namespace Cyrivan.NpcNs {
    public enum NpcFlag
    {
        None            = 0,
        Not_Confession  = 1 << 0,
        Back_Town       = 1 << 1,
        Leave_Town      = 1 << 2,
        Random          = 1 << 3,
        TakeBird        = 1 << 4,
    }
}
