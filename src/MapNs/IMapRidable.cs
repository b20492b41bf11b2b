/*
 * Ridable map entry adding a ridable name and an icon string.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapRidable : IMap
	{
		string GetRidableName();
		string GetIconStr();
	}
}
