using UnityEngine;

namespace Cyrivan.AttackTargetNs
{
	public interface IAttackTarget
	{
		Vector3 GetPos();

		/// <summary>
		/// Cyrivan.FactionNs.Handle, a different type from the Handle in IActionAgent's fades.
		/// </summary>
		Cyrivan.FactionNs.Handle GetFaction();

		bool IsValid();
	}
}
