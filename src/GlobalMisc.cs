using UnityEngine;

namespace Cyrivan
{
	/// <summary>
	/// Game-wide settings that belong to no one module.
	/// </summary>
	public class GlobalMisc : ScriptableObject
	{
		/// <summary>
		/// The price factor of each item grade, indexed by GradeType.
		/// </summary>
		public float[] PriceGradeFloat;
	}
}
