/*
 * Declares MachineAtlas, a serializable class that has no members.
 */
using System;

namespace Cyrivan.SyntheticNs
{
	[Serializable]
	public class MachineAtlas
	{
	}
}
