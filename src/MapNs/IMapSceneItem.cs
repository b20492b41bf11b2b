/*
 * Scene item map entry with the same members as IMapGameObject, plus a store id and a flag for
 * showing an arrow.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapSceneItem : IMap
	{
		// x: minFlag, y: maxFlag
		(float, float) GetEnableFactor();
		string GetHoverTitle();
		string GetHoverDesc();
		MapOption GetMapOption();
		bool IsRotateWithMap();
		bool IsRotateWithSelf();
		bool IsScaleWithMap();
		int GetStoreId();
		bool NeedShowArrow();
	}
}
