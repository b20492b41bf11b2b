/*
 * Serializable rule giving a start level, a list of candidate item ids and an appearance ratio.
 */
using System;
using System.Collections.Generic;

namespace Cyrivan.RandomDungeonNs
{
	[Serializable]
	public struct SpecialItem
	{
		[Label("开始出现的层数")]
		public int startLevel;

		[Label("物品Id")]
		public List<int> itemId;

		[Label("出现的概率")]
		public float ratio;
	}
}
