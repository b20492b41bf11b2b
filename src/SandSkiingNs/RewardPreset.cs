/*
 * Serializable reward preset wrapping an array of id-count item entries.
 */
using System;

namespace Cyrivan.SandSkiingNs
{
	[Serializable]
	public struct RewardPreset
	{
		public IdCount[] items;
	}
}
