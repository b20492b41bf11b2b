/*
 * Monster map entry adding a name, an icon path, a background and a hostility flag.
 */
using UnityEngine;
using Cyrivan.ScenarioNs;

namespace Cyrivan.MapNs
{
	public interface IMapMonster : IMap
	{
		string GetActorName();
		string GetIconPath();
		string GetMonsterBgStr();
		bool IsHostile();
	}
}
