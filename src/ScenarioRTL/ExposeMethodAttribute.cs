using System;

namespace ScenarioRTL
{
	/// <summary>
	/// Marks a method that scenario scripts may call.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class ExposeMethodAttribute : Attribute
	{
	}
}
