/*
 * Declares HandBookCreationNodeConfig, a serializable class with no members, in HandBookNs.
 */
using System;

namespace Cyrivan.HandBookNs
{
	[Serializable]
	public class HandBookCreationNodeConfig
	{
	}
}
