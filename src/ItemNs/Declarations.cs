/*
 * Declares three empty classes; only the first is marked serializable.
 */
using System;

namespace Cyrivan.ItemNs
{
	[Serializable]
	public class ItemSourceData
	{
	}

	public class ItemDescriptionCollector
	{
	}

	public class ItemDisplayInteract
	{
	}
}
