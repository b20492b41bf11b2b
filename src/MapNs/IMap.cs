/*
 * Base map entry: icon, additive scene, and game position and rotation.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMap
	{
		MapIcon GetMapIcon();
		AdditiveScene GetAdditiveScene();
		Vector3 GetGamePos();
		Vector3 GetGameRot();
	}
}
