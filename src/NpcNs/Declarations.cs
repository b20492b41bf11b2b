/*
 * Declares four serializable NPC data classes (buff, random count, random proto, weapon), each
 * with an empty body.
 */
using System;

namespace Cyrivan.NpcNs
{
	[Serializable]
	public class NpcBuffData
	{
	}

	[Serializable]
	public class NpcRandomCountData
	{
	}

	[Serializable]
	public class NpcRandomProtoData
	{
	}

	[Serializable]
	public class NpcWeaponData
	{
	}
}
