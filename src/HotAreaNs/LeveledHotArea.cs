/*
 * Sorts agents into distance tiers around a hot position, and each tier is re-checked at its own
 * rate. Tick spreads each tier's checks over time, resuming each pass where the last one stopped.
 * Each check flips an agent in or out of its own radius, calling EnterArea or ExitArea, and may
 * move it one tier in or out. Handles returned by Add record an item's tier and slot, and
 * swap-removal keeps them current.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Cyrivan.HotAreaNs
{
    public class LeveledHotArea
	{
		public class Handle { }


		private Vector3 hotPos;
		/// <summary>
		/// There is one list per tier; tier i is bounded by levelChangeInfos[i-1] on the inside and
		/// levelChangeInfos[i] on the outside.
		/// </summary>
		private LeveledItems[] itemLevels;
		private int count;
		private LevelChangeInfo[] levelChangeInfos;


		private class LeveledItems
		{
			public readonly List<Item> items;
			private readonly float cdTime;
			/// <summary>
			/// Slot where the next Tick of this tier resumes, so that successive ticks walk the
			/// list round-robin.
			/// </summary>
			public int lastTickIndex;

			public LeveledItems(float cdTime)
			{
				this.items = new List<Item>(500);
				this.cdTime = cdTime;
				this.lastTickIndex = 0;
			}

			public int GetCountPerSecond()
			{
				if (items.Count <= 0) return 0;
				// This rate visits the whole tier once per cdTime; for example, 7 items with
				// cdTime 2 gives ceil(3.5) = 4 per second.
				return Mathf.CeilToInt(items.Count / cdTime);
			}
		}

		private struct Item
		{
			public bool  inArea;
			public float sqrDistance;
			public IAgent       agent;
			public ItemHandle   handle;
		}

		private class ItemHandle : Handle
		{
			/// <summary>
			/// Both fields mirror the item's current tier and slot; Add and Remove rewrite them
			/// whenever the item moves.
			/// </summary>
			public int   levelIndex;
			public int   index;
		}


		public LeveledHotArea(float[] updateTimes, LevelChangeInfo[] levelChangeInfos)
		{
			// Each change info is a boundary between two neighbouring tiers, so there is one tier
			// more than there are infos.
			if (updateTimes.Length != levelChangeInfos.Length+1) throw  new Exception("level length must be level change info length + 1");

			itemLevels = new LeveledItems[updateTimes.Length];
			for (var i = 0; i < itemLevels.Length; ++i)
			{
				itemLevels[i] = new LeveledItems(updateTimes[i]);
			}

			this.levelChangeInfos = levelChangeInfos;
		}

		public void SetHotPos(Vector3 pos)
		{
			hotPos = pos;
		}

		public void Tick(float deltaTime)
		{
			var levelLength = itemLevels.Length;
			for (var i = 0; i < levelLength; ++i)
			{
				var countPerSecond = itemLevels[i].GetCountPerSecond();
				if (countPerSecond > 0)
				{
					// Rounding up means a non-empty tier checks at least one item per tick; for
					// example, 4 per second at a deltaTime of 0.016 gives 1.
					var tickCount = Mathf.CeilToInt(countPerSecond * deltaTime);
					TickLevel(i, tickCount);
				}
			}
		}

		private void TickLevel(int levelIndex, int tickCount)
		{
			var lastTickIndex = itemLevels[levelIndex].lastTickIndex;
			var result        = TickLevel(levelIndex, lastTickIndex, tickCount);
			// A negative result means items left the tier and the pass ended early, so the cursor
			// restarts at 0; otherwise it advances by the returned count and wraps to the list
			// length.
			if (result < 0)
			{
				itemLevels[levelIndex].lastTickIndex = 0;
			}
			else
			{
				itemLevels[levelIndex].lastTickIndex += result;
				itemLevels[levelIndex].lastTickIndex %= itemLevels[levelIndex].items.Count;
			}
		}

		private float ComputeSqrMagnitude(Vector3 pos)
		{
			var offset = pos - hotPos;
			// Height is zeroed, so distance is measured on the horizontal plane only.
			offset.y = 0;
			return Vector3.SqrMagnitude(offset);
		}

		// return left count, -1 means move out level, end tick
		private int TickLevel(int levelIndex, int beginIndex,int tickCount)
		{
			var items     = itemLevels[levelIndex].items;
			var itemCount = items.Count;

			for (var i = 0; i < tickCount; ++i)
			{
				// The index wraps, so a pass that starts near the end of the list continues from
				// the front.
				var   itemIndex = (i + beginIndex) % itemCount;
				var   item      = items[itemIndex];
				var   agentPos  = item.agent.GetPos();
				var   sqrMagnitude  = ComputeSqrMagnitude(agentPos);

				#region In/Out
				if (item.inArea)
				{
					if (sqrMagnitude > item.sqrDistance)
					{
						item.inArea = false;
						item.agent.ExitArea();
					}
				}
				else
				{
					if (sqrMagnitude < item.sqrDistance)
					{
						item.inArea = true;
						item.agent.EnterArea();
					}
				}
				#endregion


				#region Level Change
				// +1 moves the item one tier out when it is past this tier's outer bound, and -1
				// moves it one tier in when it is inside the inner bound.
				int change = 0;
				if (levelIndex == 0) {
					// With no change infos there is one tier and nowhere to move.
					if (levelChangeInfos.Length > 0 && sqrMagnitude > levelChangeInfos [levelIndex].sqrMaxDistance) {
						change = 1;
					}
				} else if (levelIndex == levelChangeInfos.Length) {
					if (sqrMagnitude < levelChangeInfos [levelIndex - 1].sqrMinDistance) {
						change = -1;
					}
				} else {
					if (sqrMagnitude > levelChangeInfos[levelIndex].sqrMaxDistance) {
						change = 1;
					}
					else if (sqrMagnitude < levelChangeInfos[levelIndex - 1].sqrMinDistance) {
						change = -1;
					}
				}


				#region Unit Move
				if (change == 0)
				{
					// Item is a struct, so the updated inArea flag must be written back into the
					// list.
					items[itemIndex] = item;
				}
				else
				{
					Remove(levelIndex, itemIndex);
					Add(levelIndex + change, item);

					// next item
					i--; tickCount--; itemCount--;

					if (itemCount == 0 || tickCount == 0) return -1;
				}
				#endregion

				#endregion
			}

			return tickCount;
		}

		public Handle Add(IAgent agent, float distance)
		{
			var agentPos = agent.GetPos();
			var sqrDis   = ComputeSqrMagnitude(agentPos);

			// The search starts at the outermost tier and takes the first boundary that the
			// squared distance falls under.
			var levelIndex = levelChangeInfos.Length;
			for (int i = 0; i < levelChangeInfos.Length; i++)
			{
				if (sqrDis < levelChangeInfos[i].sqrDistance)
				{
					levelIndex = i;
					break;
				}
			}

			// All comparisons use squared distances, so the radius is squared once here.
			var sqrDistance = distance * distance;
			var itemHandle  = new ItemHandle();
			var item        = new Item()
			{
				agent = agent,
				sqrDistance = sqrDistance,
				inArea = sqrDis > sqrDistance,
				handle = itemHandle,
			};
			Add(levelIndex, item);
			++count;

			return itemHandle;
		}

		private void Add(int levelIndex, Item item)
		{
			var items     = itemLevels[levelIndex].items;

			var itemIndex = items.Count;
			item.handle.levelIndex = levelIndex;
			item.handle.index = itemIndex;

			items.Add(item);
		}

		public void Remove(Handle handle)
		{
			var itemHandle = ( ItemHandle )handle;
			Remove(itemHandle.levelIndex, itemHandle.index);
			--count;
		}

		public void Refresh(Handle handle)
		{
			var itemHandle = (ItemHandle)handle;
			// Checks just this one item with a one-step pass and leaves the tier's cursor
			// unchanged.
			TickLevel(itemHandle.levelIndex, itemHandle.index, 1);
		}

		public void RefreshAll()
		{
			var levelLength = itemLevels.Length;
			for (var i = 0; i < levelLength; ++i)
			{
				var itemCount = itemLevels[i].items.Count;
				if (itemCount > 0)
				{
					// A budget equal to the item count visits every item in the tier once,
					// starting from the tier's cursor.
					TickLevel(i, itemCount);
				}
			}
		}

		private void Remove(int levelIndex, int index)
		{
			var items     = itemLevels[levelIndex].items;
			var lastIndex = items.Count - 1;
			if (lastIndex != 0)
			{
				// The last item moves into the freed slot and its handle is updated, so removal
				// costs O(1) but reorders the list.
				items[lastIndex].handle.index = index;
				items[index] = items[lastIndex];
            }
			
			items.RemoveAt(lastIndex);
		}
		
		/// <summary>
		/// Changes only through the public Add and Remove; tier moves leave it unchanged.
		/// </summary>
		public int Count { get { return count; } }

		public int GetCount(int levelIndex)
		{
			return itemLevels[levelIndex].items.Count;
		}

		public int LevelCount { get { return itemLevels.Length; } }
	}

}
