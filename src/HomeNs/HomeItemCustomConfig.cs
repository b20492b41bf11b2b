using System;
using UnityEngine;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// One restylable part of an item: its name, the materials it may take (HomeItemCustomMatCostConfig
	/// ids, the first being its own) and the colours offered for it (the first being its own).
	/// </summary>
	[Serializable]
	public class HomeItemCustomConfig
	{
		public int itemId;
		public int part;
		public int nameId;
		public int[] materials;
		public Color[] colors;
	}
}
