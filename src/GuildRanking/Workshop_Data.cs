/*
 * Declares the kinds of workshop diary entries and the two workshop owners: the player and a
 * competitor.
 */
using UnityEngine;
using RedGo.Dialogue;

namespace Cyrivan.GuildRanking
{
	public enum WorkshopDiaryWordsType
	{
		RegisterWorkshop,
		WorkshopNameModified,
		MachineUnlock,
		OrderCountUnlock,
		WorkshopLevelChange,
		WorkshopRankingChange
	}
	public enum WorkshopType
	{
		Player,
		Competitor
	}
}
