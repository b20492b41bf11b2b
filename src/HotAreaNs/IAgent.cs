/*
 * Declares an agent contract for entering and exiting areas, reporting position and receiving a
 * level index.
 */
using UnityEngine;

namespace Cyrivan.HotAreaNs
{
	public interface IAgent
	{
		void EnterArea();

		void ExitArea();

		Vector3 GetPos();

		void LevelIndex(int levelIndex);
	}
}
