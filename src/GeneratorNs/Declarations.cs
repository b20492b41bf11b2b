/*
 * Declares two serializable classes, GeneratorGroupConfig and ItemGeneratorConfig, with no
 * members.
 */
using System;

namespace Cyrivan.GeneratorNs
{
	[Serializable]
	public class GeneratorGroupConfig
	{
	}

	[Serializable]
	public class ItemGeneratorConfig
	{
	}
}
