using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A list whose cells are reused: Init(count) collects the cells shown so far, then fills one
	/// cell per data index through UpdateInfo, making cells from the prefab only when too few exist.
	/// </summary>
	public class UIDynamic : MonoBehaviour
	{
		[SerializeField] private GameObject itemPrefab;

		[SerializeField] private Transform content;

		private readonly List<GameObject> items = new List<GameObject>();

		private int shownCount;

		public event Action<GameObject, int> UpdateInfo;

		/// <summary>
		/// Fires for a cell before it is filled again or hidden.
		/// </summary>
		public event Action<GameObject, int> CollectItem;

		public void Init(int count)
		{
			for (int i = 0; i < shownCount; i++)
			{
				CollectItem?.Invoke(items[i], i);
			}
			for (int i = 0; i < count; i++)
			{
				if (i == items.Count)
				{
					items.Add(GameUtils.AddChildToTransform(content, itemPrefab, false, true));
				}
				items[i].SetActive(true);
				UpdateInfo?.Invoke(items[i], i);
			}
			for (int i = count; i < items.Count; i++)
			{
				items[i].SetActive(false);
			}
			shownCount = count;
		}
	}
}
