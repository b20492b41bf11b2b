/*
 * Declares three empty serializable config classes and IFovActor, an interface without members.
 */
using System;

namespace Cyrivan.FovNs
{
	[Serializable]
	public class FovSoundBehaviorConfig
	{
	}

	[Serializable]
	public class FovSoundConfig
	{
	}

	[Serializable]
	public class FovSphereConfig
	{
	}

	public interface IFovActor
	{
	}
}
