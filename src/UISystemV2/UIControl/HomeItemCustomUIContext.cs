using Cyrivan.HomeNs;
using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
	/// <summary>
	/// Names the placed furniture unit the restyling screen works on.
	/// </summary>
	public class HomeItemCustomUIContext : UIContext
	{
		public Unit unit;
	}
}
