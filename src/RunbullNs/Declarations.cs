/*
 * Declares three plain classes with empty bodies: HitPartData, RunbullAttackPart and
 * RunbullHitPart.
 */
namespace Cyrivan.RunbullNs
{
	public class HitPartData
	{
	}

	public class RunbullAttackPart
	{
	}

	public class RunbullHitPart
	{
	}
}
