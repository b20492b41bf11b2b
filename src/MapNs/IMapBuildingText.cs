/*
 * Building text map entry adding an enable range, an icon, and font size, color and material.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapBuildingText : IMap
	{
		// x: minFlag, y: maxFlag
		(float, float) GetEnableFactor();
		string GetIconStr();
		float GetFontSize();
		string GetFontColor();
		Material GetFontMaterial();
	}
}
