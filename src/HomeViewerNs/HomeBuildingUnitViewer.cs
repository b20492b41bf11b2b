using Cyrivan.HomeNs;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// Shows a building: its block is sized to the building's cells, its height from the room
	/// preset, or for a roof the roof's cells.
	/// </summary>
	public class HomeBuildingUnitViewer : MonoBehaviour
	{
		public HomeBuildingRoof Roof { get; private set; }

		public void PreviewBasic(HomeBuildingUnit unit)
		{
			var provider = (BuildingUnitProvider)unit.item;
			float size = HomeSetting.Instance.cellSize;
			Roof = null;
			transform.localScale = new Vector3(provider.Column * size, provider.Preset.height, provider.Row * size);
		}

		public void PreviewRoof(HomeBuildingUnit unit, HomeBuildingRoof roof)
		{
			var provider = (BuildingUnitProvider)unit.item;
			float size = HomeSetting.Instance.cellSize;
			Roof = roof;
			transform.localScale = new Vector3(roof.Column * size, provider.Preset.height, roof.Row * size);
		}
	}
}
