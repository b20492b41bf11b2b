/*
 * Read-only view of an id, level and max level, health percent, and pose: position, angles,
 * forward, bounds and matrix.
 */
using UnityEngine;

namespace Cyrivan.BattleFieldNs.AttackNs
{
	public interface IAttack
	{
		int Id { get; }

		int Lvl { get; }

		int MaxLvl { get; }

		float HpPercent { get; }

		Vector3 Pos { get; }

		Vector3 Euler { get; }

		Vector3 Forward { get; }

		Bounds Bounds { get; }

		Matrix4x4 Matrix { get; }
	}
}
