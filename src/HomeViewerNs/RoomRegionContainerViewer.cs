/*
 * Tracks which cell of one room's region grids the aim falls on, and whether interacting there
 * would succeed. ShowAll fetches the room by roomId and makes one region viewer for each region.
 * FindCell maps a world point into each viewer's local space and floors it to a cell index. Each
 * aim update stores the focused region, index and validity, and fills the base's highlight lists
 * with cell centres. TryDoInteract, the preview and the focus getters read that stored state, so
 * they reflect the last aim update. HideAll empties the map, so FindCell then finds nothing.
 */
using System;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// The viewer of one room: each region is a grid lying on the ground of its region viewer, cell
	/// (row, column) spanning +z rows and +x columns of HomeSetting.cellSize.
	/// </summary>
	public class RoomRegionContainerViewer : RegionContainerViewer
	{
		/// <summary>
		/// ShowAll reads this to fetch the room, so a change takes effect only on the next ShowAll.
		/// </summary>
		public int roomId;

		private RoomRegionContainer container;

		/// <summary>
		/// This is the only set FindCell searches, so regions of the container without an entry
		/// here cannot be aimed at.
		/// </summary>
		private readonly Dictionary<Region, RegionViewer> views = new Dictionary<Region, RegionViewer>();

		private Region focusRegion;

		/// <summary>
		/// FindCell writes this directly: a miss sets it to default and focusRegion to null, so
		/// CanDoInteract turns false.
		/// </summary>
		private CellIndex focusIndex;

		private bool focusValid;

		public override RegionContainer BaseContainer
		{
			get { return container; }
		}

		public override bool IsMustDisplayContainer
		{
			get { return false; }
		}

		protected override void ShowAll()
		{
			container = Module<HomeModule>.Self.GetRoom(roomId);
			foreach (Region region in container.regions)
			{
				views[region] = CreateRegionViewer(region);
			}
		}

		protected override void HideAll()
		{
			base.HideAll();
			views.Clear();
		}

		private bool FindCell(Vector3 point, out Region region, out CellIndex index)
		{
			float size = HomeSetting.Instance.cellSize;
			foreach (KeyValuePair<Region, RegionViewer> view in views)
			{
				Vector3 local = view.Value.transform.InverseTransformPoint(point);
				// For example, with a cell size of 2, local x = 3.1 and z = 5 give row 2 and
				// column 1, while z = -0.1 floors to row -1.
				index = new CellIndex(Mathf.FloorToInt(local.z / size), Mathf.FloorToInt(local.x / size));
				// The first region whose grid holds the index wins, in the dictionary's
				// enumeration order.
				if (view.Key.IsValidIndex(index))
				{
					region = view.Key;
					return true;
				}
			}
			region = null;
			index = default(CellIndex);
			return false;
		}

		private Vector3 CellCenter(Region region, CellIndex index)
		{
			float size = HomeSetting.Instance.cellSize;
			// For example, row 2 and column 1 with a cell size of 2 give the local centre (3, 0,
			// 5), which is then moved into world space by the region viewer's transform.
			return views[region].transform.TransformPoint(new Vector3((index.column + 0.5f) * size, 0f, (index.row + 0.5f) * size));
		}

		/// <summary>
		/// With a unit config the focus is valid when the unit fits at the aimed cell, and its cells
		/// are highlighted; without one, when a unit stands on the aimed cell.
		/// </summary>
		protected override void OnAimUpdateInternal(ref Vector3 point, ref Vector3 direction, ref Rotation itemRot, IUnitDataProvider unitConfig, ref Mode mode, ref HomeToolRange customRange)
		{
			// Reset first, so that an early return on a miss leaves the focus invalid.
			focusValid = false;
			if (!FindCell(point, out focusRegion, out focusIndex))
			{
				return;
			}
			// The base keeps this aim's direction only after this update; GetAreaRot reads it now.
			lastDirection = direction;
			// Area rotation turns into quarter turns about y: an int value of 3 gives 270 degrees.
			Vector3 euler = new Vector3(0f, 90f * (int)GetAreaRot(views[focusRegion]), 0f);
			if (unitConfig != null)
			{
				var info = new ItemPutInfo(focusIndex, itemRot);
				focusValid = focusRegion.PutDownUnitCheck(info, unitConfig);
				// Every cell of the unit's area is highlighted even when the unit does not fit;
				// the mode set below colours them all.
				foreach (CellIndex cell in unitConfig.GetArea(info, focusRegion).cells)
				{
					highlightPosList.Add(CellCenter(focusRegion, cell));
					highlightEularList.Add(euler);
				}
			}
			else
			{
				// Without a unit, the focus is valid only when something stands on the cell, so
				// there is something to act on.
				focusValid = focusRegion.GetUnitByCell(focusIndex) != null;
				highlightPosList.Add(CellCenter(focusRegion, focusIndex));
				highlightEularList.Add(euler);
			}
			SetSingleMode(focusValid ? HighlightMode.Ok : HighlightMode.NotOk);
		}

		protected override void OnCameraAimUpdateInternal(ref Vector3 point, ref Vector3 direction, ref Rotation itemRot, IUnitDataProvider unitConfig, ref Mode mode, ref HomeToolRange customRange)
		{
			// Camera aim takes the same path, since only the point decides the cell.
			OnAimUpdateInternal(ref point, ref direction, ref itemRot, unitConfig, ref mode, ref customRange);
		}

		public override bool TryDoInteract(out Region region, out ItemPutInfo itemPutInfo)
		{
			// The outputs are filled even when this returns false, so callers must check the
			// result.
			GetCurrentInteractInfo(out region, out itemPutInfo);
			return CanDoInteract();
		}

		public override void GetCurrentInteractInfo(out Region region, out ItemPutInfo itemPutInfo)
		{
			region = focusRegion;
			// The rotation comes from the base's lastItemRot, not from the itemRot of the aim.
			itemPutInfo = new ItemPutInfo(focusIndex, lastItemRot);
		}

		public override bool CanDoInteract()
		{
			return focusRegion != null && focusValid;
		}

		public override bool CheckValid(Vector3 emitter, Vector3 point, Vector3 direction)
		{
			// Only the point counts: the emitter and the direction are ignored.
			return FindCell(point, out _, out _);
		}

		public override bool CheckRegionType(IUnitDataProvider unitConfig)
		{
			// True when at least one region of the room accepts the unit's region types.
			return container.regions.Exists(region => unitConfig.ContainsRegionType(region.type));
		}

		public override void OnPreviewUpdate(Action<int, List<Vector3>, List<Vector3>, List<HighlightMode>, int> highlightPreview, Action<bool, Vector3, Vector3> itemPreview, bool tempToTakeUp)
		{
			if (tempToTakeUp)
			{
				// Replaces the Ok or NotOk mode set by the aim update before the lists are handed
				// to the preview.
				SetSingleMode(HighlightMode.TempToRemove);
			}
			highlightPreview(highlightPosList.Count, highlightPosList, highlightEularList, highlightModeList, GetCustomRangeCount());
			itemPreview(focusValid, GetFocusPos(), new Vector3(0f, 90f * (int)lastItemRot, 0f));
		}

		public override Vector3 GetFocusPos()
		{
			return focusRegion == null ? Vector3.zero : CellCenter(focusRegion, focusIndex);
		}

		public override bool GetFocusValid()
		{
			return focusValid;
		}

		// A room has no locked cells.
		public override bool GetFocusUnlocked()
		{
			return true;
		}

		public override bool GetFocusNonLockerUnlocked()
		{
			return true;
		}

		public override CellIndex GetFocusIndex()
		{
			return focusIndex;
		}

		public override Unit GetFocusUnit()
		{
			return focusRegion?.GetUnitByCell(focusIndex);
		}
	}
}
