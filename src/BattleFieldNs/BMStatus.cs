using System;

namespace Cyrivan.BattleFieldNs
{
	public enum BMStatus
	{
		Hp,
		Position,
		Action,
		Attack,
		Defence,
		LevelDiff,
		Number,
		/// <summary>
		/// Length is 7, and BattleConst.LengthStatus takes its value.
		/// </summary>
		Length
	}
}
