using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.InputSolution;
using UnityEngine;

namespace Cyrivan
{
	/// <summary>
	/// Reads the keys each frame and triggers the action of the target the player faces.
	/// </summary>
	public class InputModule : Module<InputModule>
	{
		private static readonly Dictionary<GamingInputKeyMouse, KeyCode> keyBinds = new Dictionary<GamingInputKeyMouse, KeyCode>
		{
			{ GamingInputKeyMouse.Interact1, KeyCode.E },
		};

		public InputMgr Mgr { get; } = new InputMgr();

		/// <summary>
		/// The target the player faces, set by the player's aim.
		/// </summary>
		public PlayerTarget Target { get; set; }

		protected override void OnLoad()
		{
			base.OnLoad();
			StartCoroutine(ReadKeys());
		}

		private IEnumerator ReadKeys()
		{
			while (true)
			{
				if (Mgr.InputEnabled && Target != null && keyBinds.TryGetValue(Target.KeyMouse, out var key) && Input.GetKeyDown(key))
				{
					Target.Trigger();
				}
				yield return null;
			}
		}
	}
}
