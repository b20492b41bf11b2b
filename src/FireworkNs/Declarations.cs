/*
 * Declares FireworkData, a serializable class without any fields.
 */
using System;

namespace Cyrivan.FireworkNs
{
	[Serializable]
	public class FireworkData
	{
	}
}
