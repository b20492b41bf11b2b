/*
 * Creates a Fish from an id for a given fishpond, under a parent Transform.
 */
using UnityEngine;

namespace Cyrivan.SandFishNs
{
	public interface IFishFactory
	{
		Fish CrateFishById(int id, Fishpond fishpond, Transform parent);
	}
}
