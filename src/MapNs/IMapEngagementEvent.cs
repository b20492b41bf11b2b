/*
 * Engagement event map entry adding a hover title, description and icon.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMapEngagementEvent : IMap
	{
		string GetHoverTitle();
		string GetHoverDesc();
		string GetIconStr();
	}
}
