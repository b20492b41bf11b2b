using UnityEngine;

namespace Cyrivan
{
	/// <summary>
	/// Game-wide settings that belong to no one module.
	/// </summary>
	public class GlobalMisc : ScriptableObject
	{
	}
}
