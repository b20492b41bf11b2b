/*
 * Declares MeleeWeaponProto, a serializable class without any fields.
 */
using System;

namespace Cyrivan.EquipmentNs
{
	[Serializable]
	public class MeleeWeaponProto
	{
	}
}
