/*
 * Height range source giving minimum and maximum; it does not extend IMap.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapHeight
	{
		float GetMinHeight();
		float GetMaxHeight();
	}
}
