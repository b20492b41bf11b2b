/*
 * Holds a mini-game outcome: a score, an item list and display counters. Score is int?, so null
 * means no score; every counter field is a string.
 */
using System.Collections.Generic;
using Cyrivan.ItemNs;

namespace Cyrivan
{
	public struct MiniGameResult
	{
		public struct CounterData
		{
			public string title;
			public string count;
			public string iconName;
		}

		public int? score;

		public IList<ItemInstance> items;

		public IList<CounterData> counters;
	}
}
