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
		/// Length is 7, and BattleConst.LengthAction takes its value.
		/// </summary>
		Length
	}
}
