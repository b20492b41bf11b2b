/*
 * Wraps designer-edited data tables as Unity ScriptableObject assets. Each class pairs a string
 * key with one array of rows of a single game data type, and exposes both only through the
 * explicit IConfig methods. A caller holding an asset as IConfig reads GetKey to tell tables
 * apart, then calls GetConfigs<T> with the row type it expects and gets the stored array back
 * through a reference cast. The classes share no state; each asset keeps its data in its own two
 * public fields. No call order is required, and nothing here validates or copies the rows.
 */
using UnityEngine;

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Holds experiment rows. The same two-field shape and IConfig body recur in every class below,
    /// so a change to this pattern has to be repeated across all of them to keep them consistent.
    /// </summary>
    public class AssetExperimentConfig : ScriptableObject, IConfig
    {
        /// <summary>
        /// GetKey returns this unchanged. Nothing in the class keeps keys unique across assets or
        /// rejects a blank one.
        /// </summary>
        public string key;
        /// <summary>
        /// The row table. GetConfigs hands out this same reference, so callers share the asset's
        /// array, and writing into it changes the in-memory asset for every reader.
        /// </summary>
        public ExperimentNs.ExperimentConfig[] configList;

        /// <summary>
        /// This is an explicit implementation, so it can only be called through an IConfig
        /// reference, never on an AssetExperimentConfig variable.
        /// </summary>
        string IConfig.GetKey()
        {
            return key;
        }

        /// <summary>
        /// The as cast never throws. If configList is null, or if the stored ExperimentConfig[]
        /// does not convert to T[], the result is null. For example, T =
        /// ExperimentNs.ExperimentConfig returns configList itself, while an unrelated row type
        /// returns null, so callers must null-check.
        /// </summary>
        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Faction rows from FactionNs. Asking this asset for any other row type gives null, not an
    /// exception.
    /// </summary>
    public class AssetFactionConfig : ScriptableObject, IConfig
    {
        public string key;
        public FactionNs.FactionConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        /// <summary>
        /// If FactionConfig is a class, array covariance also lets GetConfigs&lt;object&gt;()
        /// return this same array. If it is a struct, only the exact element type succeeds.
        /// </summary>
        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The key and the array are set independently. A keyed asset with an empty list makes
    /// GetConfigs return an empty array, and one with a null list makes it return null.
    /// </summary>
    public class AssetFavorRelationInfluenceData : ScriptableObject, IConfig
    {
        public string key;
        public FavorSystemNs.FavorRelationInfluenceData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The row type sits two namespaces deep, in FestivalNs.GiftNs. T must be that exact type, or a
    /// base of it if it is a class; a same-named type elsewhere fails the cast.
    /// </summary>
    public class AssetFestivalGiftConfig : ScriptableObject, IConfig
    {
        public string key;
        public FestivalNs.GiftNs.FestivalGiftConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Both methods only read fields. Repeated reads of one asset therefore give the same key
    /// string and the same array reference until something assigns new values.
    /// </summary>
    public class AssetFireworkData : ScriptableObject, IConfig
    {
        public string key;
        public FireworkNs.FireworkData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// First of four SandFishNs tables here: groups, fish, nets and ponds. Each is its own asset
    /// type, so asking this asset for FishInfo rows returns null unless FishGroupInfo[] converts to
    /// FishInfo[].
    /// </summary>
    public class AssetFishGroupInfo : ScriptableObject, IConfig
    {
        public string key;
        public SandFishNs.FishGroupInfo[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Fish rows. Nothing here links them to the group table above; any pairing happens in caller
    /// code.
    /// </summary>
    public class AssetFishInfo : ScriptableObject, IConfig
    {
        public string key;
        public SandFishNs.FishInfo[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    public class AssetFishNetInfo : ScriptableObject, IConfig
    {
        public string key;
        public SandFishNs.FishNetInfo[] configList;

        /// <summary>
        /// Returns the field exactly as stored, with no trimming or case change.
        /// </summary>
        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Pond rows, held apart from the fish, group and net tables, each under its own key.
    /// </summary>
    public class AssetFishpondInfo : ScriptableObject, IConfig
    {
        public string key;
        public SandFishNs.FishpondInfo[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Fix-mission rows, one of several MissionNs tables in this file. Each has its own asset class
    /// and key.
    /// </summary>
    public class AssetFixMissionItem : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.FixMissionItem[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Floor rows from HomeNs. With T = HomeNs.FloorConfig the result is configList; with an
    /// unrelated T it is null.
    /// </summary>
    public class AssetFloorConfig : ScriptableObject, IConfig
    {
        public string key;
        public HomeNs.FloorConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Food rows from AnimalFarmNs. HouseData from the same namespace has its own asset further
    /// down.
    /// </summary>
    public class AssetFoodData : ScriptableObject, IConfig
    {
        public string key;
        public AnimalFarmNs.FoodData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Footstep effect rows. Footstep sound rows live in the next asset, so the two tables have
    /// separate keys and arrays.
    /// </summary>
    public class AssetFootstepEffectConfig : ScriptableObject, IConfig
    {
        public string key;
        public FootstepNs.FootstepEffectConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Footstep sound rows. Asking this asset for effect rows returns null unless the two row types
    /// are related.
    /// </summary>
    public class AssetFootstepSoundConfig : ScriptableObject, IConfig
    {
        public string key;
        public FootstepNs.FootstepSoundConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// First of three FovNs tables: sound behaviour, sound and sphere. Each asset exposes just one
    /// of them.
    /// </summary>
    public class AssetFovSoundBehaviorConfig : ScriptableObject, IConfig
    {
        public string key;
        public FovNs.FovSoundBehaviorConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Field-of-view sound rows, kept apart from the behaviour rows above.
    /// </summary>
    public class AssetFovSoundConfig : ScriptableObject, IConfig
    {
        public string key;
        public FovNs.FovSoundConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Sphere rows, the last FovNs table. GetConfigs succeeds only for FovSphereConfig or a type
    /// its array converts to.
    /// </summary>
    public class AssetFovSphereConfig : ScriptableObject, IConfig
    {
        public string key;
        public FovNs.FovSphereConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    public class AssetFxPrototype : ScriptableObject, IConfig
    {
        public string key;
        public FxNs.FxPrototype[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        /// <summary>
        /// If FxPrototype is a class, T = object, or any base class of FxPrototype, also succeeds
        /// and returns this same array viewed with the wider element type.
        /// </summary>
        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// General dialog rows from ConversationNs. InMissionTalkDatabase, from the same namespace, is
    /// wrapped separately below.
    /// </summary>
    public class AssetGeneralDialog : ScriptableObject, IConfig
    {
        public string key;
        public ConversationNs.GeneralDialog[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Generator group rows. The per-item generator rows are in AssetItemGeneratorConfig, so
    /// callers need both assets to see both tables.
    /// </summary>
    public class AssetGeneratorGroupConfig : ScriptableObject, IConfig
    {
        public string key;
        public GeneratorNs.GeneratorGroupConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// First of four SendGiftNs tables in a row. Each needs its own asset instance and key.
    /// </summary>
    public class AssetGiftItemData : ScriptableObject, IConfig
    {
        public string key;
        public SendGiftNs.GiftItemData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// GiftLikeTell rows, the second SendGiftNs table.
    /// </summary>
    public class AssetGiftLikeTell : ScriptableObject, IConfig
    {
        public string key;
        public SendGiftNs.GiftLikeTell[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// GiftShowResult rows. The special-result variant comes next as a separate type and asset.
    /// </summary>
    public class AssetGiftShowResult : ScriptableObject, IConfig
    {
        public string key;
        public SendGiftNs.GiftShowResult[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// GiftSpecialShowResult rows. GetConfigs&lt;SendGiftNs.GiftShowResult&gt; on this asset
    /// returns null unless the two types are related by inheritance.
    /// </summary>
    public class AssetGiftSpecialShowResult : ScriptableObject, IConfig
    {
        public string key;
        public SendGiftNs.GiftSpecialShowResult[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// GPU adaptation rows from DeviceAdaptorNs. This class stores them like any other table and
    /// makes no platform checks.
    /// </summary>
    public class AssetGpuAdaptation : ScriptableObject, IConfig
    {
        public string key;
        public DeviceAdaptorNs.GpuAdaptation[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Affix group-conflict rows from AffixNs.
    /// </summary>
    public class AssetGroupConflict : ScriptableObject, IConfig
    {
        public string key;
        public AffixNs.GroupConflict[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Store group-product rows from StoreNs.
    /// </summary>
    public class AssetGroupProductBaseData : ScriptableObject, IConfig
    {
        public string key;
        public StoreNs.GroupProductBaseData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The row type is nested inside GrowthNs.GrowthModule. It must be public, because a public
    /// field of a public class cannot expose a less accessible type.
    /// </summary>
    public class AssetGrowthData : ScriptableObject, IConfig
    {
        public string key;
        public GrowthNs.GrowthModule.GrowthData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Growth item rows from ItemAttrNs. This type differs from the GrowthData rows just above, and
    /// each asset answers GetConfigs only for its own rows.
    /// </summary>
    public class AssetGrowthItem : ScriptableObject, IConfig
    {
        public string key;
        public ItemAttrNs.GrowthItem[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Guild ranking reward rows. Their namespace, GuildRanking, has no Ns suffix, unlike most
    /// others here.
    /// </summary>
    public class AssetGuildRankingRewardData : ScriptableObject, IConfig
    {
        public string key;
        public GuildRanking.GuildRankingRewardData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The element type is written as Cyrivan.Gun.GunData, qualified from the project's root
    /// namespace rather than a short one.
    /// </summary>
    public class AssetGunData : ScriptableObject, IConfig
    {
        public string key;
        public Cyrivan.Gun.GunData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Handbook creation-node rows from HandBookNs.
    /// </summary>
    public class AssetHandBookCreationNodeConfig : ScriptableObject, IConfig
    {
        public string key;
        public HandBookNs.HandBookCreationNodeConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Hide-and-seek item rows from FestivalNs.HidenSeek, a different sub-namespace from the
    /// festival gift table above.
    /// </summary>
    public class AssetHidenSeekItemProto : ScriptableObject, IConfig
    {
        public string key;
        public FestivalNs.HidenSeek.HidenSeekItemProto[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Holdable prototype rows. AssetItemIDCollectTypeMatchProto holds a second HoldableNs table.
    /// </summary>
    public class AssetHoldablePrototype : ScriptableObject, IConfig
    {
        public string key;
        public HoldableNs.HoldablePrototype[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The row type is nested in HomeAttrLimitDataMgr, so the same public-accessibility requirement
    /// as the growth table applies.
    /// </summary>
    public class AssetHomeAttrLimitData : ScriptableObject, IConfig
    {
        public string key;
        public HomeNs.HomeAttrLimitDataMgr.HomeAttrLimitData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Home combine rows, one of several HomeNs tables, each in its own asset.
    /// </summary>
    public class AssetHomeCombineConfig : ScriptableObject, IConfig
    {
        public string key;
        public HomeNs.HomeCombineConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Home item customisation rows. Their material-cost rows are in the next asset.
    /// </summary>
    public class AssetHomeItemCustomConfig : ScriptableObject, IConfig
    {
        public string key;
        public HomeNs.HomeItemCustomConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Material-cost rows for home item customisation. GetConfigs here returns null for
    /// HomeItemCustomConfig unless the types are related.
    /// </summary>
    public class AssetHomeItemCustomMatCostConfig : ScriptableObject, IConfig
    {
        public string key;
        public HomeNs.HomeItemCustomMatCostConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Animal farm house rows, the second AnimalFarmNs table after food.
    /// </summary>
    public class AssetHouseData : ScriptableObject, IConfig
    {
        public string key;
        public AnimalFarmNs.HouseData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// First of six IllustrationNs tables. The class and row names are used exactly as declared,
    /// and T must match this row type.
    /// </summary>
    public class AssetIllustartionSourceConfig : ScriptableObject, IConfig
    {
        public string key;
        public IllustrationNs.IllustartionSourceConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Illustration catalog rows.
    /// </summary>
    public class AssetIllustrationCatalogConfig : ScriptableObject, IConfig
    {
        public string key;
        public IllustrationNs.IllustrationCatalogConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Core illustration rows, distinct from the catalog, item, life and location tables around it.
    /// </summary>
    public class AssetIllustrationConfig : ScriptableObject, IConfig
    {
        public string key;
        public IllustrationNs.IllustrationConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Illustration item rows.
    /// </summary>
    public class AssetIllustrationItemConfig : ScriptableObject, IConfig
    {
        public string key;
        public IllustrationNs.IllustrationItemConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Illustration life rows.
    /// </summary>
    public class AssetIllustrationLifeConfig : ScriptableObject, IConfig
    {
        public string key;
        public IllustrationNs.IllustrationLifeConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Illustration location rows, the last illustration table.
    /// </summary>
    public class AssetIllustrationLocationConfig : ScriptableObject, IConfig
    {
        public string key;
        public IllustrationNs.IllustrationLocationConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// In-mission talk rows, the second ConversationNs table.
    /// </summary>
    public class AssetInMissionTalkDatabase : ScriptableObject, IConfig
    {
        public string key;
        public ConversationNs.InMissionTalkDatabase[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Inquiry rows from the Inquiry namespace.
    /// </summary>
    public class AssetInquiryDataBase : ScriptableObject, IConfig
    {
        public string key;
        public Inquiry.InquiryDataBase[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The element type is Item nested in TextMgr. A T naming a different Item type fails the cast
    /// and gives null.
    /// </summary>
    public class AssetItem : ScriptableObject, IConfig
    {
        public string key;
        public TextMgr.Item[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Rows mapping item attributes to actor attributes, from ActorNs.
    /// </summary>
    public class AssetItemAttrActorAttrMap : ScriptableObject, IConfig
    {
        public string key;
        public ActorNs.ItemAttrActorAttrMap[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Item attribute growth rows, a second ItemAttrNs table alongside GrowthItem.
    /// </summary>
    public class AssetItemAttrGrowthData : ScriptableObject, IConfig
    {
        public string key;
        public ItemAttrNs.ItemAttrGrowthData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Item function prototype rows from ItemFuncNs.
    /// </summary>
    public class AssetItemFunctionProto : ScriptableObject, IConfig
    {
        public string key;
        public ItemFuncNs.ItemFunctionProto[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Per-item generator rows, the counterpart of the generator group table.
    /// </summary>
    public class AssetItemGeneratorConfig : ScriptableObject, IConfig
    {
        public string key;
        public GeneratorNs.ItemGeneratorConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Item ID to collect-type match rows, the second HoldableNs table.
    /// </summary>
    public class AssetItemIDCollectTypeMatchProto : ScriptableObject, IConfig
    {
        public string key;
        public HoldableNs.ItemIDCollectTypeMatchProto[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Item prototype rows. Item source rows from the same ItemNs are in the next asset.
    /// </summary>
    public class AssetItemPrototype : ScriptableObject, IConfig
    {
        public string key;
        public ItemNs.ItemPrototype[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Item source rows. They convert to ItemPrototype[] only if the row types are related.
    /// </summary>
    public class AssetItemSourceData : ScriptableObject, IConfig
    {
        public string key;
        public ItemNs.ItemSourceData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Key manual rows from GuideNs.
    /// </summary>
    public class AssetKeyManual : ScriptableObject, IConfig
    {
        public string key;
        public GuideNs.KeyManual[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Mission publisher rows from MissionNs.
    /// </summary>
    public class AssetMPPublisherConfig : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.MPPublisherConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Machine atlas rows from SyntheticNs. This type is unrelated by namespace to
    /// MachineNs.MachineConfig in the next asset.
    /// </summary>
    public class AssetMachineAtlas : ScriptableObject, IConfig
    {
        public string key;
        public SyntheticNs.MachineAtlas[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Machine rows from MachineNs. GetConfigs returns them only for a T their array converts to.
    /// </summary>
    public class AssetMachineConfig : ScriptableObject, IConfig
    {
        public string key;
        public MachineNs.MachineConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Mail template rows from MailNs.
    /// </summary>
    public class AssetMailTemplateData : ScriptableObject, IConfig
    {
        public string key;
        public MailNs.MailTemplateData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Map icon rows. Map words rows from MapNs follow as a separate asset.
    /// </summary>
    public class AssetMapIconConfig : ScriptableObject, IConfig
    {
        public string key;
        public MapNs.MapIconConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Map words rows.
    /// </summary>
    public class AssetMapWordsConfig : ScriptableObject, IConfig
    {
        public string key;
        public MapNs.MapWordsConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Material collision rows. Of the three material-related tables in a row, this is the only one
    /// from MaterialCollisionNs.
    /// </summary>
    public class AssetMaterialCollisionConfig : ScriptableObject, IConfig
    {
        public string key;
        public MaterialCollisionNs.MaterialCollisionConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Material rows from MaterialNs.
    /// </summary>
    public class AssetMaterialConfig : ScriptableObject, IConfig
    {
        public string key;
        public MaterialNs.MaterialConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Material result rows. Their namespace is MaterialResult, which has no Ns suffix.
    /// </summary>
    public class AssetMaterialResultConfig : ScriptableObject, IConfig
    {
        public string key;
        public MaterialResult.MaterialResultConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Melee weapon prototype rows from EquipmentNs.
    /// </summary>
    public class AssetMeleeWeaponProto : ScriptableObject, IConfig
    {
        public string key;
        public EquipmentNs.MeleeWeaponProto[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Mission requirement rows.
    /// </summary>
    public class AssetMissionRequire : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.MissionRequire[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Mission reward rows. The row type itself is named a database, but here it is only the
    /// element of one array.
    /// </summary>
    public class AssetMissionRewardsDatabase : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.MissionRewardsDatabase[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Monster prototype rows from MonsterNs.
    /// </summary>
    public class AssetMonsterProtoConfig : ScriptableObject, IConfig
    {
        public string key;
        public MonsterNs.MonsterProtoConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Museum reward rows from MuseumNs.
    /// </summary>
    public class AssetMuseumRewardConfig : ScriptableObject, IConfig
    {
        public string key;
        public MuseumNs.MuseumRewardConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// First of three NewspaperNs tables: config, content and cover.
    /// </summary>
    public class AssetNewspaperConfig : ScriptableObject, IConfig
    {
        public string key;
        public NewspaperNs.NewspaperConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Newspaper content rows.
    /// </summary>
    public class AssetNewspaperContent : ScriptableObject, IConfig
    {
        public string key;
        public NewspaperNs.NewspaperContent[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Newspaper cover rows.
    /// </summary>
    public class AssetNewspaperCover : ScriptableObject, IConfig
    {
        public string key;
        public NewspaperNs.NewspaperCover[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// First of four normal-mission tables: mission, reward, target and task. Each is read through
    /// its own asset and key.
    /// </summary>
    public class AssetNormalMissionConfig : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.NormalMissionConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Normal mission reward rows.
    /// </summary>
    public class AssetNormalMissionRewardConfig : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.NormalMissionRewardConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Normal mission target rows.
    /// </summary>
    public class AssetNormalMissionTargetConfig : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.NormalMissionTargetConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Normal mission task rows.
    /// </summary>
    public class AssetNormalMissionTaskConfig : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.NormalMissionTaskConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC AI rows. Their namespace, NpcAI, differs from the NpcNs tables that follow.
    /// </summary>
    public class AssetNpcAIConfig : ScriptableObject, IConfig
    {
        public string key;
        public NpcAI.NpcAIConfig[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC buff rows, the first of several NpcNs tables.
    /// </summary>
    public class AssetNpcBuffData : ScriptableObject, IConfig
    {
        public string key;
        public NpcNs.NpcBuffData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC prototype rows.
    /// </summary>
    public class AssetNpcProtoData : ScriptableObject, IConfig
    {
        public string key;
        public NpcNs.NpcProtoData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC random count rows. The random prototype rows are in the next asset.
    /// </summary>
    public class AssetNpcRandomCountData : ScriptableObject, IConfig
    {
        public string key;
        public NpcNs.NpcRandomCountData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC random prototype rows.
    /// </summary>
    public class AssetNpcRandomProtoData : ScriptableObject, IConfig
    {
        public string key;
        public NpcNs.NpcRandomProtoData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC repair target rows. This type comes from MissionNs, not NpcNs.
    /// </summary>
    public class AssetNpcRepairTargetData : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.NpcRepairTargetData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Repair target reward rows. Asking for NpcRepairTargetData returns null unless the types are
    /// related.
    /// </summary>
    public class AssetNpcRepairTargetRewards : ScriptableObject, IConfig
    {
        public string key;
        /// <summary>
        /// Unlike the neighbouring repair-target table, this row type has no namespace prefix. It
        /// is resolved from Cyrivan.DesignerConfig, Cyrivan or the global namespace, since this
        /// file imports only UnityEngine. Moving the type out of reach of those stops this field
        /// from compiling.
        /// </summary>
        public NpcRepairTargetRewards[] configList;

        /// <summary>
        /// Same behaviour as every GetKey here: the serialized key comes back unchanged.
        /// </summary>
        string IConfig.GetKey()
        {
            return key;
        }

        /// <summary>
        /// Casts the unqualified-type array the same way as elsewhere, so a null list or a
        /// mismatched T gives null.
        /// </summary>
        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// NPC weapon rows from NpcNs.
    /// </summary>
    public class AssetNpcWeaponData : ScriptableObject, IConfig
    {
        public string key;
        public NpcNs.NpcWeaponData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Order rows tied to NPCs. Order rows tied to organisations are in the next asset.
    /// </summary>
    public class AssetOrderNpc : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.OrderNpc[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Organisation order rows, the last MissionNs table here.
    /// </summary>
    public class AssetOrderOrg : ScriptableObject, IConfig
    {
        public string key;
        public MissionNs.OrderOrg[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// The row type is nested in UISystemV2.UIControl and, like the other nested row types, must be
    /// public for this field to compile.
    /// </summary>
    public class AssetCreditsData : ScriptableObject, IConfig
    {
        public string key;
        public UISystemV2.UIControl.CreditsData[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            return configList as T[];
        }
    }
}

namespace Cyrivan.DesignerConfig
{
    /// <summary>
    /// Unit group rows from HomeNs. This is the last table, and it follows the same key-plus-array
    /// pattern as all the others.
    /// </summary>
    public class AssetUnitGroup : ScriptableObject, IConfig
    {
        public string key;
        public HomeNs.UnitGroup[] configList;

        string IConfig.GetKey()
        {
            return key;
        }

        T[] IConfig.GetConfigs<T>()
        {
            // As with every class above, this returns the live serialized array, or null for a
            // null list or a T the array doesn't convert to.
            return configList as T[];
        }
    }
}
