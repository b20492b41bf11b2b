using System;

namespace Cyrivan.UISystemV2.UIControl
{
	/// <summary>
	/// A row of the Credits table: a logo, a title, or a name.
	/// </summary>
	[Serializable]
	public class CreditsData
	{
		public string logoIndex;
		public int title;
		public string cn;
		public string en;
	}
}
