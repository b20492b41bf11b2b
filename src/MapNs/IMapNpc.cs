/*
 * NPC map entry adding an NPC id, a name and an icon path.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapNpc : IMap
	{
		int GetNpcId();
		string GetActorName();
		string GetIconPath();
	}
}
