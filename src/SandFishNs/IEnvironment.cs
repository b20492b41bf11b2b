/*
 * Fishing area for AI-controlled fish: a center and radius, the current fish and baits, points for
 * movement, and surface height sampled at an x, z position.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.SandFishNs
{
	public interface IEnvironment
	{
		Vector3  Center              { get; }

		float    Radius              { get; }

		IEnumerable<AIControlledFish> Fishes { get; }

		IEnumerable<Bait> Baits       { get; }
		
		IReadOnlyList<Vector3> MovingPoints { get; }
		
		float GetPlaneHeight(float x, float z);
	}
}
