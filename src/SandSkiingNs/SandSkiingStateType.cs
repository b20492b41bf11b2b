/*
 * Sand skiing flow states, from None (0) to Resulting (4).
 */
namespace Cyrivan.SandSkiingNs
{
	public enum SandSkiingStateType
	{
		None,
		Choicing,
		Reading,
		Playing,
		Resulting
	}
}
