/*
 * Declares BubbleDragonLevelScriptableObject, an empty ScriptableObject, and an empty
 * ElementReward class.
 */
using UnityEngine;

namespace Cyrivan.BubbleDragon
{
	public class BubbleDragonLevelScriptableObject : ScriptableObject
	{
	}

	public class ElementReward
	{
	}
}
