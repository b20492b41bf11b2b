/*
 * Camp map entry adding a hover title, hover description and icon string.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapCamp : IMap
	{
		string GetHoverTitle();
		string GetHoverDesc();
		string GetIconStr();
	}
}
