/*
 * Sand skiing game kind: Single (0) or Team (1).
 */
namespace Cyrivan.SandSkiingNs
{
	public enum SandSkiingGameType
	{
		Single,
		Team
	}
}
