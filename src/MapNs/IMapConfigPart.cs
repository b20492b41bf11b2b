/*
 * Map config part adding an icon, size and radius, a player-in-bounds check and dungeon name,
 * center and index.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapConfigPart : IMap
	{
		string GetIconStr();
		float GetSize();
		float GetMapRadius();
		bool IsPlayerInBounds();
		string GetDungeonName();
		Vector2 GetDungeonCenter();
		int GetDungeonIndex();
	}
}
