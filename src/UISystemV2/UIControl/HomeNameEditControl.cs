using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
	/// <summary>
	/// Renames the home: Confirm keeps the typed name as the home's name and closes the screen.
	/// </summary>
	public class HomeNameEditControl : IHomeNameEditControl
	{
		private readonly UISystemMgr mgr;
		private HomeNameEditUI ui;

		public HomeNameEditControl(UISystemMgr mgr)
		{
			this.mgr = mgr;
		}

		public bool RequireMouse { get; set; } = true;

		public void SetUIContext(UIBase ui, UIContext context)
		{
			this.ui = (HomeNameEditUI)ui;
		}

		public void AfterUIEnabled()
		{
		}

		public void EnableInput()
		{
		}

		public void DisableInput()
		{
		}

		public void ReleaseUI()
		{
			ui = null;
		}

		public void Confirm()
		{
			Module<HomeModule>.Self.HomeName = ui.input.text;
			mgr.CloseUI(StateType.HomeNameEdit);
		}
	}
}
