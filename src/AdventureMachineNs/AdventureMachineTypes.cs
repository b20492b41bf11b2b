/*
 * Defines battle, game-state, info and route types. A Route is a serializable array of event ids,
 * and RouteState marks a route's status.
 */
using System;

namespace Cyrivan.AdventureMachineNs
{
	public enum BattleType
	{
		Attack,
		Defense,
		Dizzy,
		AddHp,
		AddHpPercent
	}

	/// <summary>
	/// Same name as Cyrivan.Audios.GameState; code importing both namespaces must qualify it.
	/// </summary>
	public enum GameState
	{
		None,
		MoveRoute,
		ArriveRoute,
		ChooseRoute,
		Bet,
		PlayerTurn,
		PlayerAnimBattleEvent,
		EnemyTurn,
		EnemyAnimBattleEvent,
		PlayerDie,
		EnemyDie,
		NextLevel,
		FinishGame
	}

	public enum InfoType
	{
		GameStart,
		GameOver,
		EventMeetEnemy,
		AttackReduceHp,
		DefendAddArmor,
		AttackReduceArmor,
		AttackReduceArmorHp,
		Die,
		PredictAdventurerBehaviour,
		CostGold,
		MissGuess,
		GuessWell,
		GetReward,
		AddHp,
		Daze,
		WaitChooseRoute,
		Revive,
		FinishGame,
		Turn
	}

	/// <summary>
	/// Serializable lets Unity save eventIds; in default(Route) the array is null.
	/// </summary>
	[Serializable]
	public struct Route
	{
		public int[] eventIds;
	}

	public enum RouteState
	{
		Normal,
		Finish,
		NoPass
	}
}
