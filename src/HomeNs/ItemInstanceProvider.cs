using System;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using UnityEngine;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// A placeable item, known by its item id: its footprint and region types come from its item
	/// prototype. It is saved as the id.
	/// </summary>
	public class ItemInstanceProvider : IUnitDataProvider
	{
		private readonly int itemId;

		public ItemInstanceProvider(int itemId)
		{
			this.itemId = itemId;
		}

		public int ItemId
		{
			get { return itemId; }
		}

		private ItemPrototype Prototype
		{
			get { return Module<ItemPrototypeModule>.Self.Get(itemId); }
		}

		internal static ItemInstanceProvider Read(SafeReader r)
		{
			return new ItemInstanceProvider(r.ReadInt32());
		}

		public Area GetArea(ItemPutInfo info, Region region)
		{
			return GetArea(info.cellIndex, info.rotation);
		}

		/// <summary>
		/// unitRow by unitColumn cells from the corner cell; Right and Left turn the block a quarter,
		/// so rows and columns swap.
		/// </summary>
		public Area GetArea(CellIndex index, Rotation rot)
		{
			int rows = Prototype.unitRow;
			int columns = Prototype.unitColumn;
			if (rot == Rotation.Right || rot == Rotation.Left)
			{
				(rows, columns) = (columns, rows);
			}
			var area = new Area();
			for (int r = 0; r < rows; r++)
			{
				for (int c = 0; c < columns; c++)
				{
					area.cells.Add(new CellIndex(index.row + r, index.column + c));
				}
			}
			return area;
		}

		public bool ContainsRegionType(HomeRegionType type)
		{
			return Array.IndexOf(Prototype.regionTypes, type) >= 0;
		}

		public Unit CreateUnit(bool immobile)
		{
			return new Unit(this);
		}

		public UnitSize GetUnitSize()
		{
			return Prototype.unitSize;
		}

		/// <summary>
		/// The upgrade slot that has this item among its levels, or null.
		/// </summary>
		public UnitGroup GetUpgradeGroup()
		{
			return Module<HomeModule>.Self.GetUpgradeGroup(itemId);
		}

		public int GetUpgradeCurrentLevel(UnitGroup upgradableUnitGroup)
		{
			return upgradableUnitGroup.GetLevel(itemId);
		}

		public void Serialize(SafeWriter w)
		{
			w.WriteInt32(itemId);
		}

		public int GetTypeId()
		{
			return ProviderTypes.ItemInstanceProvider;
		}

		// Nothing calls the members below yet.
		public bool FaceWallCheck() { throw new NotImplementedException(); }

		public string GetInfo() { throw new NotImplementedException(); }

		public bool TryGetItemInstance(out ItemInstance item) { throw new NotImplementedException(); }

		public bool IsFloor() { throw new NotImplementedException(); }

		public string GetName() { throw new NotImplementedException(); }

		public string GetGradeColorName() { throw new NotImplementedException(); }

		public string GetGradeColorString(string target) { throw new NotImplementedException(); }

		public bool CanCustom() { throw new NotImplementedException(); }

		public UnitType GetUnitType() { throw new NotImplementedException(); }

		public string GetModelPath() { throw new NotImplementedException(); }

		public string GetIconPath() { throw new NotImplementedException(); }

		public int GetRotate() { throw new NotImplementedException(); }

		public HomeToolRange GetToolRange() { throw new NotImplementedException(); }

		public Color[] GetDefaultColorConfigs() { throw new NotImplementedException(); }
	}
}
