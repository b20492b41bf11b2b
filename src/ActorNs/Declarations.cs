using System;

namespace Cyrivan.ActorNs
{
	public class Actor
	{
	}

	public class Player
	{
	}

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
