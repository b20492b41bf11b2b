/*
 * Declares MaterialConfig, a serializable class with an empty body.
 */
using System;

namespace Cyrivan.MaterialNs
{
	[Serializable]
	public class MaterialConfig
	{
	}
}
