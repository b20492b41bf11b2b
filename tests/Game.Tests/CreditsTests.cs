/*
 * Checks how CreditsMgr splits its 25 credit rows into pages and how StartCredit hands over from
 * the fade. Pages reloads the manager and drains it with GetNext, so each call reads from the
 * first row in the current language.
 */
using System.Collections.Generic;
using System.Linq;
using Cyrivan;
using Cyrivan.FrameworkNs;
using Cyrivan.OptionNs;
using Cyrivan.ScreenMaskNs;
using Cyrivan.UISystemV2.UI;
using Cyrivan.UISystemV2.UIControl;
using Xunit;

namespace Game.Tests
{
	public class CreditsTests
	{
		private static List<(CreditsInfoType, string[])> Pages()
		{
			var credits = Module<CreditsMgr>.Self;
			credits.Load();
			credits.ResetPointer();
			var pages = new List<(CreditsInfoType, string[])>();
			while (!credits.IsEnd)
			{
				// Each page is the info type GetNext returns together with the strings it fills;
				// the loop stops once IsEnd is true.
				var type = credits.GetNext(out string[] info);
				pages.Add((type, info));
			}
			return pages;
		}

		private static string Lines(string format, int from, int to)
		{
			// Builds the expected name block, one line per number from 'from' to 'to' inclusive,
			// each ending in Environment.NewLine; Lines("Name {0}", 11, 12) gives two lines.
			return string.Concat(Enumerable.Range(from, to - from + 1).Select(i => string.Format(format, i) + System.Environment.NewLine));
		}

		[Fact]
		public void PagesLogoGroupsAndNamesTenAtATimeInTheGameLanguage()
		{
			Scene.StartGame();
			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.English);
			var pages = Pages();
			// 25 rows are one logo, two group titles and 22 names; the first group's 12 names
			// split into a page of 10 and a NamePart page of 2.
			Assert.Equal(new[] { CreditsInfoType.Logo, CreditsInfoType.Group, CreditsInfoType.NamePart, CreditsInfoType.Group }, pages.Select(p => p.Item1));
			Assert.Equal(new[] { "StudioLogo" }, pages[0].Item2);
			Assert.Equal(new[] { "Development Team", Lines("Name {0}", 1, 10) }, pages[1].Item2);
			Assert.Equal(new[] { Lines("Name {0}", 11, 12) }, pages[2].Item2);
			Assert.Equal(new[] { "Special Thanks", Lines("Name {0}", 13, 22) }, pages[3].Item2);

			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.TraditionalChinese);
			pages = Pages();
			Assert.Equal(4, pages.Count);
			Assert.Equal("开发团队", pages[1].Item2[0]);
			Assert.StartsWith("名字一" + System.Environment.NewLine, pages[1].Item2[1]);
			Assert.Equal("名字十一" + System.Environment.NewLine + "名字十二" + System.Environment.NewLine, pages[2].Item2[0]);
			Startup.Terminate();
		}

		[Fact]
		public void StartCreditBlocksInputAndFiresOnlyOnceTheFadeCoversTheScreen()
		{
			Scene.StartGame();
			int started = 0;
			Module<CreditsMgr>.Self.OnStartCredit += () => started++;
			Module<CreditsMgr>.Self.StartCredit();
			Assert.False(Module<InputModule>.Self.Mgr.InputEnabled);
			Assert.False(Module<CreditsMgr>.Self.IsEnd);

			// After 15 frames the fade is still coming in and the event has not fired; by frame 35
			// the fade holds, the event has fired once and input is back.
			Startup.Tick(15);
			Assert.Equal(FadeState.FadeIn, Singleton<FadeMask>.Instance.CurState);
			Assert.Equal(0, started);
			Assert.False(Module<InputModule>.Self.Mgr.InputEnabled);

			Startup.Tick(20);
			Assert.Equal(FadeState.FadeKeep, Singleton<FadeMask>.Instance.CurState);
			Assert.Equal(1, started);
			Assert.True(Module<InputModule>.Self.Mgr.InputEnabled);
			Startup.Terminate();
		}
	}
}
