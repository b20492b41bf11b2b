using System;

namespace Cyrivan.ItemNs
{
	[Serializable]
	public class ItemPrototype
	{
	}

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
