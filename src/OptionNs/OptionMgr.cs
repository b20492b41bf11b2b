/*
 * Keeps the game language in one field: the getter returns the last value set, or Language's
 * default value if nothing has been set yet.
 */
namespace Cyrivan.OptionNs
{
	/// <summary>
	/// The player's options.
	/// </summary>
	public class OptionMgr
	{
		private Language languageGame;

		public Language GetLanguageGame()
		{
			return languageGame;
		}

		public void SetLanguageGame(Language language)
		{
			languageGame = language;
		}
	}
}
