/*
 * Three display results; Win is 0, so default is Win.
 */
namespace Cyrivan
{
	public enum PkDisplayResult
	{
		Win,
		Lose,
		Draw
	}
}
