/*
 * Declares two serializable classes with no members: HoldablePrototype and
 * ItemIDCollectTypeMatchProto.
 */
using System;

namespace Cyrivan.HoldableNs
{
	[Serializable]
	public class HoldablePrototype
	{
	}

	[Serializable]
	public class ItemIDCollectTypeMatchProto
	{
	}
}
