using System;
using System.Collections.Generic;
using Cyrivan.UISystemV2.UIControl;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// Opens and closes the screens of the UI root: each StateType has one screen, and opening it
	/// creates that screen's control.
	/// </summary>
	public class UISystemMgr : MonoBehaviour
	{
		[Serializable]
		public struct UIEntry
		{
			public StateType state;
			public UIBase ui;
		}

		[SerializeField] private List<UIEntry> uis;

		private UIBase GetUI(StateType state)
		{
			return uis.Find(entry => entry.state == state).ui;
		}

		/// <summary>
		/// The screen and its control are bound both ways before the screen is enabled.
		/// </summary>
		public void OpenUI(StateType state, UIContext context = null)
		{
			UIBase ui = GetUI(state);
			IUIControl control = CreateControl(state);
			ui.Load();
			ui.SetControl(control, context);
			control.SetUIContext(ui, context);
			ui.ViewEnable();
			ui.InputEnable();
			control.EnableInput();
			control.AfterUIEnabled();
		}

		public void CloseUI(StateType state)
		{
			UIBase ui = GetUI(state);
			IUIControl control = ui.control;
			control.DisableInput();
			ui.InputDisable();
			ui.ViewDisable();
			control.ReleaseUI();
			ui.UnLoad();
		}

		private IUIControl CreateControl(StateType state)
		{
			switch (state)
			{
				case StateType.HomeNameEdit:
					return new HomeNameEditControl(this);
				case StateType.BuildingEditor:
					return new BuildingEditorControl();
				case StateType.HomeItemCustom:
					return new HomeItemCustomControl(this);
			}
			return null;
		}
	}
}
