/*
 * Serializable assembly data: a check point holds an outline object, point transforms, one
 * required item id with a count, and a part size.
 */
using System;
using UnityEngine;

namespace Cyrivan.AssembleItemNs
{
	[Serializable]
	public struct AssembleItemCheckPoint
	{
		public GameObject outlineParent;

		public Transform[] points;

		[global::Label("组装所需的物品ID（原型id，数量）")]
		public AssembleItemDisPlayData disPlayDatas;

		public ItemPartSize itemPartSize;
	}

	[Serializable]
	public struct AssembleItemDisPlayData
	{
		public int id;

		public int count;
	}

	public enum ItemPartSize
	{
		Small,
		Middle,
		Large
	}
}
