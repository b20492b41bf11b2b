namespace Cyrivan.BattleFieldNs
{
	public enum BMAction
	{
		Base,
		Attack,
		Rescue,
		Defence,
		Dodge,
		CallHelp,
		RunAway,
		/// <summary>
		/// Length is 7, equal to BattleConst.LengthAction; change both together.
		/// </summary>
		Length
	}
}
