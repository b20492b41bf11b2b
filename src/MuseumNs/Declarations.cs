/*
 * Declares MuseumRewardConfig, a serializable class with an empty body.
 */
using System;

namespace Cyrivan.MuseumNs
{
	[Serializable]
	public class MuseumRewardConfig
	{
	}
}
