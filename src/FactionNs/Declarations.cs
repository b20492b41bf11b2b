/*
 * Declares empty classes; FactionConfig is serializable, while Handle is not.
 */
using System;

namespace Cyrivan.FactionNs
{
	[Serializable]
	public class FactionConfig
	{
	}

	public class Handle
	{
	}
}
