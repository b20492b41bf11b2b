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
		/// Length is 7, equal to BattleConst.LengthStatus; keep the two in step.
		/// </summary>
		Length
	}
}
