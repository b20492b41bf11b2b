using System;

namespace Cyrivan
{
	public class TextMgr
	{
		[Serializable]
		public class Item
		{
		}
	}
}
