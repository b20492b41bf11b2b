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
		/// All is Self and Other; AllOr adds Or, AllAnd adds And.
		/// </summary>
		All 		= Self | Other,
		AllOr 		= All | Or,
		AllAnd 		= All | And,
	}
}
