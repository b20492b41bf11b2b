/*
 * Declares terrain target kinds, a tree instance paired with its source index, and per-tree tags.
 */
using UnityEngine;
using ItemAsset;
using ItemAsset.PackageHelper;

namespace Cyrivan.TerrainTree
{
	public enum TargetType
	{
		Tree,
		Stone,
		Cactus
	}

	/// <summary>
	/// TreeInstance is Unity's terrain tree record. It is a struct, so the instance held here is a
	/// copy of it.
	/// </summary>
	public struct TreeIns
	{
		public int srcIndex;
		public TreeInstance instance;
	}

	public enum TreeTag
	{
		CantLog,
		CantKick,
		Hide,
		NeedWatering,
		CutTreeWarnning,
	}
}
