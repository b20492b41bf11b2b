/*
 * Dungeon part map entry adding an icon, a size and a sliced-sprite flag.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapDungeonPart : IMap
	{
		string GetIconStr();
		Vector2 GetSize();
		bool UseSlicedSprite();
	}
}
