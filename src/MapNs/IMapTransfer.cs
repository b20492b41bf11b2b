/*
 * Transfer map entry adding hover text and a camp membership flag.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapTransfer : IMap
	{
		string GetHoverDesc();
		bool IsBelongCamp();
	}
}
