/*
 * Declares GpuAdaptation, an empty class that is marked serializable.
 */
using System;

namespace Cyrivan.DeviceAdaptorNs
{
	[Serializable]
	public class GpuAdaptation
	{
	}
}
