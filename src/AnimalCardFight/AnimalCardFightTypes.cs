using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.AnimalCardFight
{
	[Serializable]
	public struct CardSprite
	{
		public CardType cardType;

		public Sprite sprite;
	}

	public enum CardType
	{
		/// <summary>
		/// Starts at 1, so default(CardType) is 0, which names no card.
		/// </summary>
		mice = 1,
		cats,
		wolves,
		elephants
	}

	/// <summary>
	/// none is -1, so a default value is deuce (0), not none; likewise default(DialogueType) is
	/// prologue and default(SettlementType) is deuce.
	/// </summary>
	public enum CurrentSettlementType
	{
		none = -1,
		deuce,
		win,
		lose
	}

	[Serializable]
	public struct Dialogue
	{
		public DialogueType dialogueType;

		public List<int> dialogueContentID;
	}

	public enum DialogueType
	{
		none = -1,
		prologue,
		win,
		lose,
		deuce,
		roundWin,
		roundLose,
		roundDeuce,
		lastWin,
		lastLose,
		lastDeuce,
		fristRound,
		StopOver
	}

	public interface IAnimalCard
	{
		CardType GetCardType();
	}

	public enum SettlementType
	{
		none = -1,
		deuce,
		perfectwin,
		whup,
		win,
		lose,
		fiasco,
		defeatUtterly
	}
}
