/*
 * Declares MaterialCollisionConfig, a serializable class with an empty body.
 */
using System;

namespace Cyrivan.MaterialCollisionNs
{
	[Serializable]
	public class MaterialCollisionConfig
	{
	}
}
