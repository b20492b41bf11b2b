using System.Collections.Generic;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// A grid of rows by columns cells of one region type; each cell holds at most one unit.
	/// </summary>
	public class Region
	{
		public readonly HomeRegionType type;

		public readonly int rows;

		public readonly int columns;

		private readonly Unit[,] cells;

		private readonly List<Unit> units = new List<Unit>();

		public Region(HomeRegionType type, int rows, int columns)
		{
			this.type = type;
			this.rows = rows;
			this.columns = columns;
			cells = new Unit[rows, columns];
		}

		public bool IsValidIndex(CellIndex index)
		{
			return index.row >= 0 && index.row < rows && index.column >= 0 && index.column < columns;
		}

		public Unit GetUnitByCell(CellIndex index)
		{
			return IsValidIndex(index) ? cells[index.row, index.column] : null;
		}

		/// <summary>
		/// True when every cell of the provider's area at info is in the grid and free.
		/// </summary>
		public bool PutDownUnitCheck(ItemPutInfo info, IUnitDataProvider provider)
		{
			foreach (CellIndex cell in provider.GetArea(info, this).cells)
			{
				if (!IsValidIndex(cell) || cells[cell.row, cell.column] != null)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Creates a unit from the provider and places it at info. With check false the fit test is
		/// skipped: the caller has made it already.
		/// </summary>
		public bool PutDownUnit(ItemPutInfo info, IUnitDataProvider provider, bool check = true)
		{
			if (check && !PutDownUnitCheck(info, provider))
			{
				return false;
			}
			Place(provider.CreateUnit(false), info);
			return true;
		}

		/// <summary>
		/// Lifts the unit on the cell out of the grid. The unit keeps its InRegion and info.
		/// </summary>
		public Unit FetchUnitHandle(CellIndex index)
		{
			Unit unit = GetUnitByCell(index);
			if (unit == null)
			{
				return null;
			}
			foreach (CellIndex cell in unit.item.GetArea(unit.info, this).cells)
			{
				cells[cell.row, cell.column] = null;
			}
			units.Remove(unit);
			return unit;
		}

		/// <summary>
		/// Places a lifted unit again at info. With check false the fit test is skipped, as when an
		/// undo or redo puts a unit back where it stood.
		/// </summary>
		public bool PutbackUnitHandle(Unit unit, ItemPutInfo info, bool check = true)
		{
			if (check && !PutDownUnitCheck(info, unit.item))
			{
				return false;
			}
			Place(unit, info);
			return true;
		}

		private void Place(Unit unit, ItemPutInfo info)
		{
			unit.info = info;
			unit.InRegion = this;
			foreach (CellIndex cell in unit.item.GetArea(info, this).cells)
			{
				cells[cell.row, cell.column] = unit;
			}
			units.Add(unit);
		}

		/// <summary>
		/// Each unit as its provider's type id, the provider's own data, its put info and its custom
		/// data if it has any.
		/// </summary>
		internal void Serialize(SafeWriter w)
		{
			w.WriteInt32(units.Count);
			foreach (Unit unit in units)
			{
				w.WriteInt32(unit.item.GetTypeId());
				unit.item.Serialize(w);
				w.WriteInt32(unit.info.cellIndex.row);
				w.WriteInt32(unit.info.cellIndex.column);
				w.WriteInt32((int)unit.info.rotation);
				w.WriteInt32(unit.customData == null ? 0 : 1);
				unit.customData?.Serialize(w);
			}
		}

		internal void Deserialize(SafeReader r)
		{
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				IUnitDataProvider provider = ReadProvider(r.ReadInt32(), r);
				var info = new ItemPutInfo(new CellIndex(r.ReadInt32(), r.ReadInt32()), (Rotation)r.ReadInt32());
				PutDownUnit(info, provider, false);
				if (r.ReadInt32() == 1)
				{
					GetUnitByCell(info.cellIndex).customData = HomeItemCustomData.Deserialize(r);
				}
			}
		}

		private static IUnitDataProvider ReadProvider(int typeId, SafeReader r)
		{
			switch (typeId)
			{
				case ProviderTypes.ItemInstanceProvider:
					return ItemInstanceProvider.Read(r);
				default:
					throw new System.IO.InvalidDataException("Unknown unit provider type " + typeId);
			}
		}
	}
}
