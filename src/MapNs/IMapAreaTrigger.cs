/*
 * Area trigger map entry adding a 2D size and hover text.
 */
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapAreaTrigger : IMap
	{
		Vector2 GetSize();
		string GetHoverDesc();
	}
}
