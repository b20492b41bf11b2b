/*
 * Declares three animation size classes and gathering targets: none, tree, stone.
 */
using UnityEngine;

namespace Cyrivan.HoldableNs
{
	public enum AnimType
	{
		Small,
		Mdium,
		Huge
	}
	public enum GatherTargetType
	{
		None,
		Tree,
		Stone
	}
}
