/*
 * Supplies Bounds through a single method.
 */
using UnityEngine;

namespace Cyrivan.BattleFieldNs
{
	public interface ISceneInfo
	{
		Bounds GetBounds();
	}
}
