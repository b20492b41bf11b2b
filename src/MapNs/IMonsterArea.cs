/*
 * Monster area entry: the IMapGameObject members plus icon and background strings.
 */
using UnityEngine;
using Cyrivan.ScenarioNs;

namespace Cyrivan.MapNs
{
	public interface IMonsterArea : IMapGameObject, IMap
	{
		string GetIconStr();
		string GetBgStr();
	}
}
