using System;
using Cyrivan.FrameworkNs;
using Cyrivan.OptionNs;

namespace Cyrivan
{
	/// <summary>
	/// The game's texts, from the "Text" table, in the language the player chose.
	/// </summary>
	public static class TextMgr
	{
		[Serializable]
		public class Item
		{
			public int id;
			/// <summary>
			/// One text a language, indexed by Language.
			/// </summary>
			public string[] text;
		}

		public static string GetStr(int id)
		{
			var reader = ConfigStore.CreateReader<Item>("Text");
			for (int i = 0; i < reader.Count; i++)
			{
				if (reader[i].id == id)
				{
					return reader[i].text[(int)Singleton<OptionMgr>.Instance.GetLanguageGame()];
				}
			}
			return string.Empty;
		}
	}
}
