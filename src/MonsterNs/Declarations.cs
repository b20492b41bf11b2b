/*
 * Declares MonsterProtoConfig, which is serializable, and Monster, which is not; both have empty
 * bodies.
 */
using System;

namespace Cyrivan.MonsterNs
{
	[Serializable]
	public class MonsterProtoConfig
	{
	}

	public class Monster
	{
	}
}
