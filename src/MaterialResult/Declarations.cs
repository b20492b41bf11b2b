/*
 * Declares MaterialResultConfig, a serializable class with an empty body.
 */
using System;

namespace Cyrivan.MaterialResult
{
	[Serializable]
	public class MaterialResultConfig
	{
	}
}
