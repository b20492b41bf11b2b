/*
 * Declares empty actor classes; only ItemAttrActorAttrMap is marked serializable.
 */
using System;

namespace Cyrivan.ActorNs
{
	public class LookAtTarget
	{
	}

	public class AttachModelProto
	{
	}

	[Serializable]
	public class ItemAttrActorAttrMap
	{
	}
}
