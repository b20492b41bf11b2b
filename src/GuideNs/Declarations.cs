/*
 * Declares KeyManual, a serializable class with no members, in GuideNs.
 */
using System;

namespace Cyrivan.GuideNs
{
	[Serializable]
	public class KeyManual
	{
	}
}
