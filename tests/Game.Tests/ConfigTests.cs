/*
 * Checks the two ways config rows are reached: a table asset answering through IConfig, and
 * ConfigStore reading rows by key; it also checks that TextMgr returns text for the language the
 * game is set to.
 */
using Cyrivan;
using Cyrivan.DesignerConfig;
using Cyrivan.FrameworkNs;
using Cyrivan.FxNs;
using Cyrivan.ItemNs;
using Cyrivan.OptionNs;
using Cyrivan.UISystemV2.UIControl;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void TableAssetAnswersThroughIConfig()
		{
			var asset = ScriptableObject.CreateInstance<AssetFxPrototype>();
			asset.key = "FxPrototype";
			asset.configList = new[] { new FxPrototype(), new FxPrototype() };

			IConfig config = asset;
			Assert.Equal("FxPrototype", config.GetKey());
			Assert.Same(asset.configList, config.GetConfigs<FxPrototype>());
			// GetConfigs returns the row array only for the asset's own row type; any other type
			// gives null.
			Assert.Null(config.GetConfigs<ItemPrototype>());
		}

		[Fact]
		public void StoreServesTheRowsOfAKeyInFileOrderAndNothingForAnUnknownOne()
		{
			Scene.StartGame();
			var credits = ConfigStore.CreateReader<CreditsData>("Credits");
			Assert.Equal(25, credits.Count);
			Assert.Equal("StudioLogo", credits[0].logoIndex);
			Assert.Equal("Name 22", credits[24].en);
			// An unknown key, or a known key read as a different row type, yields an empty list
			// rather than null.
			Assert.Equal(0, ConfigStore.CreateReader<CreditsData>("NoSuchTable").Count);
			Assert.Equal(0, ConfigStore.CreateReader<FxPrototype>("Credits").Count);

			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.English);
			Assert.Equal("Turn off", TextMgr.GetStr(2));
			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.SimplifiedChinese);
			Assert.Equal("关闭", TextMgr.GetStr(2));
			Startup.Terminate();
		}
	}
}
