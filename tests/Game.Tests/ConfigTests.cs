using Cyrivan.DesignerConfig;
using Cyrivan.FxNs;
using Cyrivan.ItemNs;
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
			Assert.Null(config.GetConfigs<ItemPrototype>());
		}
	}
}
