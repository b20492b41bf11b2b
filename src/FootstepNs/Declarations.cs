/*
 * Declares the footstep effect and sound configs, both empty serializable classes.
 */
using System;

namespace Cyrivan.FootstepNs
{
	[Serializable]
	public class FootstepEffectConfig
	{
	}

	[Serializable]
	public class FootstepSoundConfig
	{
	}
}
