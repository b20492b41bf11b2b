/*
 * Portal map entry adding an enable range and hover title and description.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapPortal : IMap
	{
		// x: minFlag, y: maxFlag
		(float, float) GetEnableFactor();
		string GetHoverTitle();
		string GetHoverDesc();
	}
}
