/*
 * Declares GunData, a serializable class with no members, in the Gun namespace.
 */
using System;

namespace Cyrivan.Gun
{
	[Serializable]
	public class GunData
	{
	}
}
