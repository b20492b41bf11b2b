/*
 * Effects during sand skiing: none, speed change, item drop, or invincibility.
 */
namespace Cyrivan.SandSkiingNs
{
	public enum SandSkiingEffectType
	{
		None,
		SpeedChange,
		DropItem,
		Invincible
	}
}
