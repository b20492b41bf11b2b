/*
 * Holds a multi-platform input field and forwards Confirm to its controller.
 */
using Cyrivan.UISystemV2.UI;
using UnityEngine;
using UnityEngine.UI;


namespace Cyrivan.UISystemV2.UI
{
	public class HomeNameEditUI : UIBase<IHomeNameEditControl>
	{
		public InputFieldForMultiPlatform input;

		public void Confirm()
		{
			Control.Confirm();
		}
	}
}
