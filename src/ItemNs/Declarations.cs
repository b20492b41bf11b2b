using System;

namespace Cyrivan.ItemNs
{
	[Serializable]
	public class ItemSourceData
	{
	}

	public class ItemInstance
	{
	}

	public class ItemDescriptionCollector
	{
	}

	public class ItemDisplayInteract
	{
	}
}
