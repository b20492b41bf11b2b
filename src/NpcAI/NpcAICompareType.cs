/*
 * Selects the comparison an AI condition applies, from equality to greater-or-equal, numbered 0 to
 * 4.
 */
namespace Cyrivan.NpcAI
{
	public enum NpcAICompareType
	{
		Equal, 		// =
		Less,		// <
		LessEqual,	// <=
		Greater,	// >
		GreaterEqual,// >=
	}
}
