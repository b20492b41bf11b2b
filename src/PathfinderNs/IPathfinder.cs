/*
 * Path-following contract: callers ask for the next position toward a destination, with a simulate
 * variant that takes the same arguments, and they manage pooling, repath rate and triggers,
 * allowed graph indices, rotation and path display.
 */
using UnityEngine;

namespace Cyrivan.PathfinderNs
{
	public interface IPathfinder
	{
		Transform trans { get; }

		bool CaclNextPosition(out Vector3 nextPosition, Vector3 ownerPos, Vector3 ownerRot, Vector3 dstPos, float curSpeed, float nextDis);

		bool CaclNextPositionSimulate(out Vector3 nextPosition, Vector3 ownerPos, Vector3 ownerRot, Vector3 dstPos, float curSpeed, float nextDis);

		void Reenable();

		void OnExitPool();

		void OnEnterPool();

		void ShowPath(bool isShow);

		float RepathRate { set; }

		void Repath();

		void AddGraphIndex(int graphidx);

		void RemoveGraphIndex(int graphidx);

		void ClearGraphIndex();

		void EnableRotation(bool value);
	}
}
