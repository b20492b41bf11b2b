namespace Cyrivan.NpcAI
{
	public enum NpcAITargetFilter
	{
		None 		= 0,
		Self 		= 1 << 0,
		Other 		= 1 << 1,

		Or 			= 1 << 2,
		And 		= 1 << 3,

		/// <summary>
		/// All = Self | Other = 3; AllOr adds Or for 7, AllAnd adds And for 11; update these if
		/// bits move.
		/// </summary>
		All 		= 3,
		AllOr 		= 7,
		AllAnd 		= 11,
	}
}
