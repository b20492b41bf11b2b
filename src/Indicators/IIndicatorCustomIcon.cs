/*
 * Declares a positioned indicator offering its icon as a sprite or a path, with a change event.
 */
using System;
using UnityEngine;

namespace Cyrivan.Indicators
{
	public interface IIndicatorCustomIcon : IIndicator, IIndicatorHudPos
	{
		event Action OnCustomIconChange;

		Sprite GetIcon();

		string GetIconPath();
	}
}
