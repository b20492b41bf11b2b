/*
 * Six projectile kinds; Max comes last at 6, so it equals their count.
 */
namespace Cyrivan.ProjectileNs
{
	public enum ProjectileType
	{
		Trajectory,
		AutoTrace,
		Bomb,
		EffectArea,
		Collider,
		Laser,

        Max
	}
}
