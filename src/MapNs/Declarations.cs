/*
 * Declares two empty serializable config classes with no fields.
 */
using System;

namespace Cyrivan.MapNs
{
	[Serializable]
	public class MapIconConfig
	{
	}

	[Serializable]
	public class MapWordsConfig
	{
	}
}
