/*
 * Empty serializable config classes in the illustration namespace, with no fields.
 */
using System;

namespace Cyrivan.IllustrationNs
{
	[Serializable]
	public class IllustartionSourceConfig
	{
	}

	[Serializable]
	public class IllustrationCatalogConfig
	{
	}

	[Serializable]
	public class IllustrationItemConfig
	{
	}

	[Serializable]
	public class IllustrationLifeConfig
	{
	}

	[Serializable]
	public class IllustrationLocationConfig
	{
	}
}
