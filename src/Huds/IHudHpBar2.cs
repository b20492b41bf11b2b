/*
 * Declares a second health-bar HUD source with icon prefab, background and level queries, plus a
 * variant that also raises tween events.
 */
using System;
using UnityEngine;

namespace Cyrivan.Huds
{
	public enum HudHpBar2TweenType
	{
		ScaleInOut,
		Shake
	}
	public interface IHudHpBar2 : IHud, IIndicatorHudPos
	{
		event Action OnHpChange;

		event Action OnHpGroupDisplayChange;

		event Action OnIconPrefabFresh;

		event Action OnIconBgFresh;

		float GetPercent();

		bool DisplayOn();

		GameObject GetIconPrefab();

		bool GetIconBgIsGood();

		bool GetIconLevelOk();
	}
	public interface IHudHpBar2WithTween : IHudHpBar2
	{
		/// <summary>
		/// Subscribers receive which tween to play, ScaleInOut or Shake.
		/// </summary>
		event Action<HudHpBar2TweenType> OnTween;
	}
}
