/*
 * Builds UI objects by hand, each inactive until FromJsonOverwrite has wired its serialized
 * references, then checks them in a started game. The home rename screen is opened through
 * UISystemMgr by its state. Confirm stores the typed name in HomeModule and closes the screen, and
 * the name survives a save and load, while a plain close leaves it empty. Illustration cells are
 * checked for their catalogue name and unlock count, an icon that loads after a frame, select
 * tweens that show and hide the background, and an empty picture slot that cannot be pressed.
 */
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using CatalogType = Cyrivan.IllustrationNs.CatalogType;
using Cyrivan.OptionNs;
using Cyrivan.UISystemV2.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityExtensions;
using Xunit;

namespace Game.Tests
{
	public class UITests
	{
		/// <summary>
		/// Adds a named child holding one component of type T and returns that component.
		/// </summary>
		private static T Child<T>(GameObject parent, string name) where T : Component
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent.transform);
			return go.AddComponent<T>();
		}

		private static GameObject ChildObject(GameObject parent, string name)
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent.transform);
			return go;
		}

		// The UI root of the scene, holding the rename screen as its prefab would be built.
		private static UISystemMgr UIRoot(out HomeNameEditUI ui)
		{
			var root = new GameObject("UIRoot");
			var screen = ChildObject(root, "HomeNameEditUI");
			// The root stays active while the screen starts hidden, so opening it is what makes it
			// visible and raises its enabled event.
			screen.SetActive(false);
			ui = screen.AddComponent<HomeNameEditUI>();
			var input = Child<InputFieldForMultiPlatform>(screen, "Input");
			JsonUtility.FromJsonOverwrite("{\"input\":" + Scene.Ref(input) + "}", ui);
			var mgr = root.AddComponent<UISystemMgr>();
			// The uis list pairs the state name with the screen, which is how
			// OpenUI(StateType.HomeNameEdit) reaches this screen.
			JsonUtility.FromJsonOverwrite("{\"uis\":[{\"state\":\"HomeNameEdit\",\"ui\":" + Scene.Ref(ui) + "}]}", mgr);
			return mgr;
		}

		[Fact]
		public void RenamedHomeKeepsItsNameAfterLoadAndTheScreenCloses()
		{
			Scene.StartGame();
			var mgr = UIRoot(out var ui);
			mgr.OpenUI(StateType.HomeNameEdit);
			ui.input.text = "Sunny Home";
			// Confirm is expected to hide the screen by itself, without a CloseUI call.
			ui.Confirm();
			Assert.False(ui.gameObject.activeSelf);
			byte[] save = Startup.Save();
			Startup.Terminate();

			Scene.StartGame(save);
			Assert.Equal("Sunny Home", Module<HomeModule>.Self.HomeName);
			Startup.Terminate();
		}

		[Fact]
		public void OpenShowsTheScreenBoundToANewControlAndCloseHidesIt()
		{
			Scene.StartGame();
			var mgr = UIRoot(out var ui);
			int enabled = 0, disabled = 0;
			ui.OnEnabledEvent += () => enabled++;
			ui.OnDisabledEvent += () => disabled++;

			mgr.OpenUI(StateType.HomeNameEdit);
			Assert.True(ui.gameObject.activeSelf);
			Assert.Equal(1, enabled);
			mgr.CloseUI(StateType.HomeNameEdit);
			Assert.False(ui.gameObject.activeSelf);
			Assert.Equal(1, disabled);
			// Closing without Confirm stores nothing, so the name is still the empty string.
			Assert.Equal(string.Empty, Module<HomeModule>.Self.HomeName);

			mgr.OpenUI(StateType.HomeNameEdit);
			ui.input.text = "Second";
			ui.Confirm();
			Assert.Equal("Second", Module<HomeModule>.Self.HomeName);
			// Confirm closed the screen again, so the disabled event has now fired twice.
			Assert.Equal(2, disabled);
			Startup.Terminate();
		}

		[Fact]
		public void CellsShowTheirCatalogueIconTweensAndEmptySlot()
		{
			Scene.StartGame();
			// Set after StartGame, which resets the language to Simplified Chinese, so that the
			// cells read English text.
			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.English);

			var coverGo = new GameObject("Cover");
			coverGo.SetActive(false);
			var cover = coverGo.AddComponent<IllustrationCoverCellUI>();
			var coverName = Child<TextMeshProUGUI>(coverGo, "Name");
			var count = Child<TextMeshProUGUI>(coverGo, "Count");
			JsonUtility.FromJsonOverwrite("{\"nameText\":" + Scene.Ref(coverName) + ",\"countText\":" + Scene.Ref(count) + "}", cover);
			coverGo.SetActive(true);
			cover.Set(CatalogType.Item);
			Assert.Equal("Items", coverName.text);
			Assert.Equal("Unlocked 3/5", count.text);

			var catalogGo = new GameObject("Catalog");
			catalogGo.SetActive(false);
			var catalog = catalogGo.AddComponent<IllustrationCatalogCellUI>();
			var icon = Child<Image>(catalogGo, "Icon");
			// The loader sits on a second child, also named Icon, and drives the Image through its
			// image field.
			var loader = Child<UISpriteAsyncLoad>(catalogGo, "Icon");
			JsonUtility.FromJsonOverwrite("{\"image\":" + Scene.Ref(icon) + "}", loader);
			var catalogName = Child<TextMeshProUGUI>(catalogGo, "Name");
			var selectBg = ChildObject(catalogGo, "SelectBg");
			var show = Child<Tween>(catalogGo, "Show");
			var hide = Child<Tween>(catalogGo, "Hide");
			// Both tweens are disabled so that neither runs before SelectBg, which is why the hide
			// tween's time is still 0 after the show.
			show.enabled = false;
			hide.enabled = false;
			JsonUtility.FromJsonOverwrite("{\"iconLoader\":" + Scene.Ref(loader) + ",\"nameText\":" + Scene.Ref(catalogName)
				+ ",\"selectBg\":" + Scene.Ref(selectBg) + ",\"showAnimTween\":" + Scene.Ref(show) + ",\"hideAnimTween\":" + Scene.Ref(hide) + "}", catalog);
			catalogGo.SetActive(true);
			catalog.Set("IllustrationItem", "Items");
			// The icon sprite arrives through the async loader, so a frame must pass before it is
			// checked.
			Startup.Tick(1);
			Assert.Equal("Items", catalogName.text);
			Assert.Equal("IllustrationItem", icon.sprite.name);

			catalog.SelectBg(true);
			Startup.Tick(3);
			Assert.True(selectBg.activeSelf);
			Assert.True(show.normalizedTime > 0);
			Assert.Equal(0, hide.normalizedTime);
			catalog.SelectBg(false);
			Startup.Tick(3);
			Assert.False(selectBg.activeSelf);
			Assert.True(hide.normalizedTime > 0);

			var pictureGo = new GameObject("Picture");
			pictureGo.SetActive(false);
			var picture = pictureGo.AddComponent<IllustrationCustomPictureCellUI>();
			var handler = pictureGo.AddComponent<Button>();
			var fill = ChildObject(pictureGo, "Fill");
			var empty = ChildObject(pictureGo, "Empty");
			var usingMark = ChildObject(pictureGo, "Using");
			// Empty starts hidden, so the checks below show that Set(null, true) turned it on and
			// switched the other roots off.
			empty.SetActive(false);
			JsonUtility.FromJsonOverwrite("{\"handler\":" + Scene.Ref(handler) + ",\"fillRoot\":" + Scene.Ref(fill)
				+ ",\"emptyRoot\":" + Scene.Ref(empty) + ",\"usingRoot\":" + Scene.Ref(usingMark) + "}", picture);
			pictureGo.SetActive(true);
			picture.Set(null, true);
			Assert.True(empty.activeSelf);
			Assert.False(fill.activeSelf);
			Assert.False(usingMark.activeSelf);
			Assert.False(handler.interactable);
			Startup.Terminate();
		}
	}
}
