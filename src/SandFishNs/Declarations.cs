/*
 * Declares eight classes with empty bodies: four serializable info types (fish group, fish, net,
 * pond) and four plain ones (AIControlledFish, Bait, Fish, Fishpond).
 */
using System;

namespace Cyrivan.SandFishNs
{
	[Serializable]
	public class FishGroupInfo
	{
	}

	[Serializable]
	public class FishInfo
	{
	}

	[Serializable]
	public class FishNetInfo
	{
	}

	[Serializable]
	public class FishpondInfo
	{
	}

	public class AIControlledFish
	{
	}

	public class Bait
	{
	}

	public class Fish
	{
	}

	public class Fishpond
	{
	}
}
