/*
 * Map object entry adding an enable range, hover texts, a map option and flags for rotating with
 * the map, rotating with itself and scaling.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapGameObject : IMap
	{
		// x: minFlag, y: maxFlag
		(float, float) GetEnableFactor();
		string GetHoverTitle();
		string GetHoverDesc();
		MapOption GetMapOption();
		bool IsRotateWithMap();
		bool IsRotateWithSelf();
		bool IsScaleWithMap();
	}
}
