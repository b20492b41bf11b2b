/*
 * Supplies the grid footprint of a building, Row by Column cells from a corner cell, and makes the
 * HomeBuildingUnit that stands on it. The unit keeps a reference to this provider, so a later
 * change to Row or Column reaches every area Region computes for it. Because Region frees a unit's
 * cells by asking for its area again, the unit must be lifted out of the grid before the size
 * changes and put back afterwards, which HomeBuildingUnit does in PrepareUpdateSize and
 * UpdateSize.
 */
using System;
using Cyrivan.ItemNs;
using UnityEngine;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// A building of Row by Column cells, facing Up, built with a room preset.
	/// </summary>
	public class BuildingUnitProvider : IUnitDataProvider
	{
		public BuildingUnitProvider(int row, int column, RoomPreset preset)
		{
			Row = row;
			Column = column;
			Preset = preset;
		}

		/// <summary>
		/// Changing this while the unit still stands in the grid would make FetchUnitHandle clear
		/// the new footprint rather than the cells actually taken.
		/// </summary>
		public int Row { get; set; }

		public int Column { get; set; }

		public RoomPreset Preset { get; }

		/// <summary>
		/// The region argument is not used; the area depends only on the corner cell and the
		/// rotation.
		/// </summary>
		public Area GetArea(ItemPutInfo info, Region region)
		{
			return GetArea(info.cellIndex, info.rotation);
		}

		/// <summary>
		/// Right and Left turn the block a quarter, so rows and columns swap.
		/// </summary>
		public Area GetArea(CellIndex index, Rotation rot)
		{
			int rows = Row;
			int columns = Column;
			// Example: a building of 2 rows and 3 columns turned Right or Left covers 3 rows by 2
			// columns; Up and Down keep 2 by 3.
			if (rot == Rotation.Right || rot == Rotation.Left)
			{
				(rows, columns) = (columns, rows);
			}
			var area = new Area();
			for (int r = 0; r < rows; r++)
			{
				for (int c = 0; c < columns; c++)
				{
					// Cells run toward higher rows and columns whatever the rotation, so a corner
					// at (4,1) with 2 by 3 gives rows 4 to 5 and columns 1 to 3; out-of-grid cells
					// are left for Region.PutDownUnitCheck to reject.
					area.cells.Add(new CellIndex(index.row + r, index.column + c));
				}
			}
			return area;
		}

		public Unit CreateUnit(bool immobile)
		{
			// The immobile flag is ignored here.
			return new HomeBuildingUnit(this);
		}

		public int GetTypeId()
		{
			return ProviderTypes.BuildingUnitProvider;
		}

		/// <summary>
		/// A building fills no upgrade slot.
		/// </summary>
		public UnitGroup GetUpgradeGroup()
		{
			return null;
		}

		// Nothing calls the members below yet.
		public bool ContainsRegionType(HomeRegionType type) { throw new NotImplementedException(); }

		public bool FaceWallCheck() { throw new NotImplementedException(); }

		public string GetInfo() { throw new NotImplementedException(); }

		public bool TryGetItemInstance(out ItemInstance item) { throw new NotImplementedException(); }

		public bool IsFloor() { throw new NotImplementedException(); }

		public string GetName() { throw new NotImplementedException(); }

		public string GetGradeColorName() { throw new NotImplementedException(); }

		public string GetGradeColorString(string target) { throw new NotImplementedException(); }

		public bool CanCustom() { throw new NotImplementedException(); }

		public int GetUpgradeCurrentLevel(UnitGroup upgradableUnitGroup) { throw new NotImplementedException(); }

		public UnitSize GetUnitSize() { throw new NotImplementedException(); }

		public UnitType GetUnitType() { throw new NotImplementedException(); }

		public string GetModelPath() { throw new NotImplementedException(); }

		public string GetIconPath() { throw new NotImplementedException(); }

		public int GetRotate() { throw new NotImplementedException(); }

		public HomeToolRange GetToolRange() { throw new NotImplementedException(); }

		public Color[] GetDefaultColorConfigs() { throw new NotImplementedException(); }

		public void Serialize(SafeWriter w) { throw new NotImplementedException(); }
	}
}
