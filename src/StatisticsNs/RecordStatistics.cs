/*
 * Declares statistics records: the interface each record implements to accumulate numbers, report
 * them, clear and persist; the comparison operators and record modes; tag kinds; and the list of
 * tracked statistic kinds.
 */
using UnityEngine;
using System;
using Cyrivan;
using Cyrivan.Operate;
using Cyrivan.TimeNs;
using Cyrivan.ArchiveNs;
using Cyrivan.MessageNs;
using Cyrivan.ItemSystem;
using Cyrivan.Model;

namespace Cyrivan.StatisticsNs
{
	/// <summary>
	/// Record takes only an int, while GetString and GetNumber expose the result in two forms. How
	/// a number combines depends on the record's RecordType.
	/// </summary>
	public interface IRecordData
	{
		RecordType Type { get; }

		void Record(int number);

		string GetString();

		int GetNumber();

		void Clear();

		//read and write
		void Write(SafeWriter writer);

		void Read(SafeReader reader);
	}

	/// <summary>
	/// Equal through NotLess are ordered comparisons, and Contains and EqualString work on other
	/// data, so an evaluator must choose the operand kind by operator.
	/// </summary>
	public enum OperatorType
	{
		Equal,
		Greater,
		Less,
		NotEqual,
		NotGreater,
		NotLess,
		Contains,
		EqualString,
	}

	public enum RecordType
	{
		Add,
		Set,
		AddList,
		AddUniqueList,
	}

	public enum TagType
	{
		Id,
		Number,
		Grade,
		MachineId,
		MachineTag,
		ItemTagNumberArray,
        SmallGameType,
        TreeCollect,
		SocialType,
		SocialLevel,
    }

	/// <summary>
	/// Inside Cyrivan.StatisticsNs this enum hides System.Type, even with using System. Reflection
	/// code here must write System.Type. The values are implicit and sequential, so inserting a
	/// member renumbers all later ones and any stored ints.
	/// </summary>
	public enum Type
	{
		GetItem,
		GamePlayHours,
		GamePlayDays,

		TotalGotGold,
		GetItemFromMine,
		TakeTerrainTree,
		ChopGetItems,
		MiningGetItems,

		MiningInVoxel,
		KickTree,

		Gather,
		GatherRes,
		UseEquipmentGatherRes,

		MachineOutput,
		MachineCollect,

		UseEquipmentAttack,
		UseEquipmentKill,
		EquipmentCost,
		UseEquipmentSpCost,
		UseEquipmentAmmoCost,

		Socialize,
		Chat,
		Gift,
		Wish,
		Order,
		Fight,
		PlayWithNpc,
		DateWithNpc,
		Interact,
        PlaySmallGameTogether,
        PlaySmallGameTogetherFavor,
		TakePictureTogether,

		PlaySmallGame,

		RepairItem,
		RefineItem,
		Experiment,

		CDCost,

		Catch,
		Story,
		HomeLevelChange,
		HomeRankChange,
		GetPet,
		GetMount,

		PlayInspectTimes,
		AdvertiseTimes,
		BagCapacityChange,
        KillMonster,
        KillMonsterElite,
		PassDungeon,
		EnterDungeon,
		MonsterBeKilledByGear,
		CleanTrash,
		SandFishResult,
		FixItem,
		GetTreasureChest,

		DonateItemToMuseum,
		NpcSocialTypeChange,
		NpcSocialLevelChange,
		GiftHate,
		MissDate,
		PlayAnimalCard,
		HideAndSeekResult,
        WhacMoleOncRound,
        LastDayCostSp,
		GetActorProficiencyPoint,
		SleepLate,
		UnlockAllMeleeCombo,
		WorkshopLevel,
		WorkshopRankOnEndTime,
	}
}
