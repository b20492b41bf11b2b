/*
 * Declares handbook tags, page kinds and a serializable record that links a page kind to a prefab
 * name.
 */
using System;

namespace Cyrivan.HandBookNs
{
	public enum HandBookTag
	{
		Items,
		Production,
		Other
	}
	[Serializable]
	public struct PageConfig
	{
		public PageType type;

		public string prefabName;
	}
	public enum PageType
	{
		Creation,
		Items,
		Read,
		Photo
	}
}
