using System;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A screen. UISystemMgr loads it, binds it to its control and enables it; the screen only shows
	/// things and forwards what the player does to its control.
	/// </summary>
	public class UIBase : MonoBehaviour, IUIChange
	{
		public event Action OnEnabledEvent;
		public event Action OnDisabledEvent;

		internal IUIControl control;

		public RectTransform Parent
		{
			get { return transform.parent as RectTransform; }
		}

		/// <summary>
		/// The screen's objects come into the scene, so Awake runs before the control is set.
		/// </summary>
		public virtual void Load()
		{
			gameObject.SetActive(true);
		}

		public virtual void UnLoad()
		{
			gameObject.SetActive(false);
		}

		public virtual void ViewEnable()
		{
			OnEnabledEvent?.Invoke();
		}

		public virtual void ViewDisable()
		{
			OnDisabledEvent?.Invoke();
		}

		public virtual void InputEnable()
		{
		}

		public virtual void InputDisable()
		{
		}

		public virtual void ProcessEnable()
		{
		}

		public virtual void ProcessDisable()
		{
		}

		public virtual void SetControl(IUIControl control, UIContext context)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// A screen whose control is a T.
	/// </summary>
	public class UIBase<T> : UIBase where T : IUIControl
	{
		protected T Control
		{
			get { return (T)control; }
		}
	}
}
