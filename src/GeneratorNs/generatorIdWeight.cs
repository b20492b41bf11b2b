/*
 * Declares a serializable id, weight and luck-factor record and four random-type names.
 */
using System;

namespace Cyrivan.GeneratorNs
{
	[Serializable]
	public struct IdWeight
	{
		public int id;

		public int weight;

		public float luckFactor;
	}
	public enum RandomType
	{
		Num,
		Uniform,
		Normal,
		UniformFloat
	}
}
