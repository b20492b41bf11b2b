using System;
using UnityEngine;

namespace Cyrivan.InputSolution
{
	/// <summary>
	/// Something the player can act on: one action, with the key that triggers it and the text id
	/// of its prompt.
	/// </summary>
	public class PlayerTarget : MonoBehaviour
	{
		private string actionName;

		public event Action<ActionInfoGaming> TriggerAction;

		public GamingInputKeyMouse KeyMouse { get; private set; }

		public int NameId { get; private set; }

		public void SetAction(GamingInputJoystick joystick, GamingInputKeyMouse keyMouse, string actionName, int nameId, TriggerMode mode)
		{
			KeyMouse = keyMouse;
			this.actionName = actionName;
			NameId = nameId;
		}

		internal void Trigger()
		{
			TriggerAction?.Invoke(new ActionInfoGaming(actionName));
		}
	}
}
