/*
 * Lists the outcomes of buying, recycling and repurchasing in a store, why recycling can be
 * refused, and the trade kind.
 */
using CustomData;
using ItemAsset;
using PeCustom;

namespace Cyrivan.StoreNs
{
    /// <summary>
    /// Success is 0, so an unset BuyResult reads as Success.
    /// </summary>
    public enum BuyResult
    {
        Success,
        CountNotEnough,
        NotEnoughMoney,
        NotEnoughItem,
        ItemNotExist,
        NotEnoughStorage		//	超出负重
    }

    public enum CannotRecycleReason
    {
        None,
        ItemNotExist,
        StoreRefuse,
        ItemCannotRecycle,
        MissionRequireed
    }

    /// <summary>
    /// Member names overlap with BuyResult and RepurchaseResult, but each is its own type, so
    /// values cannot be compared across them without casts.
    /// </summary>
    public enum RecycleResult
    {
        Success,
        ItemNotExist,
        CountNotEnough,
        CannotRecycle,
        NotEnoughMoney
    }

    public enum RepurchaseResult
    {
        Success,
        ItemNotExist,
        CountNotEnough,
        NotEnoughMoney,
        NotEnoughStorage           //   超出负重
    }

    /// <summary>
    /// Explicit values 0, 1 and 2 keep each trade kind's number fixed even if members are
    /// reordered.
    /// </summary>
    public enum TradeType
    {
        Buy         = 0,
        Recycle     = 1,
        Repurchase  = 2
    }
}
