/*
 * Declares info tip kinds, offset modes, system tip severities and reasons, and the interfaces
 * tips implement to be shown and combined.
 */
using UnityEngine;
using Cyrivan.ItemNs;
using RedGo.Dialogue;
using RedGo.Localization;

namespace Cyrivan.InfoTip
{
	public enum InfoTipsType
	{
		Simple,
		Number,
		System,
		CustomImage
	}
	public enum OffsetMode
	{
		None,
		Head,
		Item,
		Gold
	}
	public enum SystemInfoTipMode
	{
		warning,
		danger
	}
	public enum SystemTipType
	{
		SpNotEnough,
		MuseumReqNotEnough,
		ItemNotEnough,
		MuseumSubmitRepeat,
		MuseumSubmitSizeError,
		MuseumStorageNoOkSize,
		BaitUsedUp,
		BagFull,
		ToolLevelNotEnough,
		EmptyFuel,
		EmptyWater,
		MissionInfo,
		MissionWarning,
		MissionError,
		AutoFillQueueWarning,
		MoneyNotEnough,
		PlantingModeWarning,
		MachineQueueFull,
		AttrFull,
		CdNotEnough,
		ResearchLocked,
		Donate,
		Ridable
	}
	public interface ITipDisplayHandle
	{
		bool TryCombineTip(InfoTipBasic tip);
	}
	public interface ITipShow
	{
		/// <summary>
		/// CheckType compares this tip against another ITipShow. ITipShowGrade adds a grade and
		/// ITipShowWithOffset adds an OffsetMode, so a tip can be tested for either with is.
		/// </summary>
		bool CheckType(ITipShow compare);

		string GetSpritePath();

		Sprite GetSprite();

		string GetAudioId();
	}
	public interface ITipShowGrade : ITipShow
	{
		GradeType GetGrade();
	}
	public interface ITipShowWithOffset : ITipShow
	{
		OffsetMode GetOffSet();
	}
}
