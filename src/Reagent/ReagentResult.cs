/*
 * Reagent outcomes: None (0), then Success, Fail and Complete.
 */
namespace Cyrivan.Reagent
{
	public enum ReagentResult
	{
		None,
		Success,
		Fail,
		Complete,
	}
}
