/*
 * Builds the furniture restyling screen by hand, laid out as its prefab would be, and drives it
 * through button clicks, ticking a frame after each. Wire, Cell and Preview create child objects
 * and set serialized fields with JsonUtility.FromJsonOverwrite, keeping objects inactive while
 * they are wired. The tests place or preview a chair and check the live preview model, the
 * material cost rows, the locking of a material already spent on another part, confirm and cancel,
 * the save round trip of the custom data, and materials paged fifteen at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.ItemModelPreviews;
using Cyrivan.OptionNs;
using Cyrivan.UISystemV2.Grid;
using Cyrivan.UISystemV2.UI;
using Cyrivan.UISystemV2.UIControl;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
	public class HomeItemCustomTests
	{
		/// <summary>
		/// Item id of the chair that each test places or previews.
		/// </summary>
		private const int Chair = 1101;
		/// <summary>
		/// The colour expected on a part after the panel's swatch at index 1 is picked.
		/// </summary>
		private static readonly Color Red = new Color(1, 0, 0, 1);

		private static GameObject ChildObject(GameObject parent, string name)
		{
			var go = new GameObject(name);
			go.transform.SetParent(parent.transform);
			return go;
		}

		private static T Child<T>(GameObject parent, string name) where T : Component
		{
			return ChildObject(parent, name).AddComponent<T>();
		}

		// Wires the fields of target to new children of go: GameObjects, or components of the given type.
		private static string Wire(GameObject go, params (string field, Type type)[] refs)
		{
			var json = new List<string>();
			foreach (var (field, type) in refs)
			{
				var child = ChildObject(go, field);
				// ("cam", typeof(Camera)) adds a child named cam carrying a Camera and yields
				// "cam": followed by its Scene.Ref text; the pairs are joined with commas to sit
				// inside one JSON object.
				Object target = type == typeof(GameObject) ? child : child.AddComponent(type);
				json.Add("\"" + field + "\":" + Scene.Ref(target));
			}
			return string.Join(",", json);
		}

		// A cell prefab, kept under an inactive holder as an asset would be.
		private static T Cell<T>(GameObject holder, params (string field, Type type)[] refs) where T : GridElement
		{
			var go = ChildObject(holder, typeof(T).Name);
			var button = go.AddComponent<Button>();
			var cell = go.AddComponent<T>();
			// Each cell gets its own Button as handler and a selectBg child, then any extra
			// references; the comma before them is added only when there are some, so
			// Cell<GridElement> with none still yields valid JSON.
			JsonUtility.FromJsonOverwrite("{\"handler\":" + Scene.Ref(button) + "," + Wire(go, ("selectBg", typeof(GameObject))) + (refs.Length > 0 ? "," + Wire(go, refs) : "") + "}", cell);
			return cell;
		}

		private static ItemModelPreview Preview(GameObject parent)
		{
			var go = ChildObject(parent, "Preview");
			// The object stays inactive while its fields are written, so the component's Unity
			// callbacks run only once root, cam and both camera points are set.
			go.SetActive(false);
			var preview = go.AddComponent<ItemModelPreview>();
			JsonUtility.FromJsonOverwrite("{" + Wire(go, ("root", typeof(Transform)), ("cam", typeof(Camera)), ("normalCameraPoint", typeof(Transform)), ("homeItemCustomCameraPoint", typeof(Transform))) + "}", preview);
			go.SetActive(true);
			return preview;
		}

		// The restyling screen as its prefab holds it, under a UI root that maps it to HomeItemCustom.
		private static UISystemMgr UIRoot(out HomeItemCustomUI ui)
		{
			var root = new GameObject("UIRoot");
			var holder = ChildObject(root, "Prefabs");
			// The holder is inactive, so the cell templates under it don't run while they serve as
			// prefab references.
			holder.SetActive(false);
			var option = Cell<HomeItemCustomOptionElement>(holder, ("materialImage", typeof(Image)), ("clickedBorder", typeof(GameObject)));
			var icon = Cell<HomeItemCustomMaterialIconElement>(holder, ("materialIcon", typeof(Image)), ("lockIcon", typeof(GameObject)), ("newIcon", typeof(GameObject)), ("currentIcon", typeof(GameObject)));
			var color = Cell<HomeItemCustomColorElement>(holder, ("colorIcon", typeof(Image)), ("numberText", typeof(TextMeshProUGUI)), ("currentIcon", typeof(GameObject)),
				("customIcon", typeof(GameObject)), ("customSettedIcon", typeof(GameObject)), ("resetSceneArrow", typeof(GameObject)), ("resetDefaultArrow", typeof(GameObject)));
			// The material row template: a selectable background cell, an icon loader drawing into
			// its own Image, and four text fields.
			var rowGo = ChildObject(holder, "MaterialRow");
			var row = rowGo.AddComponent<HomeItemCustomMaterialElement>();
			var bg = Cell<GridElement>(rowGo);
			var loader = Child<UISpriteAsyncLoad>(rowGo, "Icon");
			JsonUtility.FromJsonOverwrite("{\"image\":" + Scene.Ref(loader.gameObject.AddComponent<Image>()) + "}", loader);
			JsonUtility.FromJsonOverwrite("{\"selectableBg\":" + Scene.Ref(bg) + ",\"icon\":" + Scene.Ref(loader) + "," + Wire(rowGo, ("nameText", typeof(TextMeshProUGUI)),
				("sourceText", typeof(TextMeshProUGUI)), ("hasCountText", typeof(TextMeshProUGUI)), ("countText", typeof(TextMeshProUGUI))) + "}", row);

			var screen = ChildObject(root, "HomeItemCustomUI");
			screen.SetActive(false);
			ui = screen.AddComponent<HomeItemCustomUI>();
			var panelGo = ChildObject(screen, "ColorUI");
			var panel = panelGo.AddComponent<HomeItemCustomColorUI>();
			// The colour panel's swatches and the screen's colour-part cells share one colour cell
			// template.
			JsonUtility.FromJsonOverwrite("{\"colorElementPrefab\":" + Scene.Ref(color.gameObject) + "," + Wire(panelGo, ("colorParent", typeof(Transform)), ("colorGroup", typeof(GridElementGroupDynamic)),
				("previewImage", typeof(Image)), ("defaultColorImage", typeof(Image)), ("cancelButton", typeof(Button))) + "}", panel);
			var dynamicGo = ChildObject(screen, "MaterialDynamic");
			var dynamic = dynamicGo.AddComponent<UIDynamic>();
			// The tests later read the material cost rows back as children of this list's content.
			JsonUtility.FromJsonOverwrite("{\"itemPrefab\":" + Scene.Ref(rowGo) + "," + Wire(dynamicGo, ("content", typeof(Transform))) + "}", dynamic);
			JsonUtility.FromJsonOverwrite("{\"homeItemCustomOptionElementPrefab\":" + Scene.Ref(option.gameObject) + ",\"homeItemCustomMaterialIconElementPrefab\":" + Scene.Ref(icon.gameObject)
				+ ",\"homeItemCustomColorPartElementPrefab\":" + Scene.Ref(color.gameObject) + ",\"materialDynamic\":" + Scene.Ref(dynamic) + ",\"homeItemCustomColorUI\":" + Scene.Ref(panel) + ","
				+ Wire(screen, ("modelImage", typeof(RawImage)), ("materialPartParent", typeof(Transform)), ("materialParent", typeof(Transform)), ("colorPartParent", typeof(Transform)),
				("materialGo", typeof(GameObject)), ("noMaterialGo", typeof(GameObject)), ("homeItemCustomParent", typeof(GameObject)), ("confirmButton", typeof(Button)),
				("cancelButton", typeof(Button)), ("resetRotateButton", typeof(Button)), ("nextPage", typeof(Button)), ("prePage", typeof(Button)), ("pageCurText", typeof(TextMeshProUGUI)),
				("pageMaxText", typeof(TextMeshProUGUI)), ("pageTextObject", typeof(GameObject)), ("partGroupDynamic", typeof(GridElementGroupDynamic)),
				("materialGroupDynamic", typeof(GridElementGroupDynamic)), ("colorGroupDynamic", typeof(GridElementGroupDynamic)), ("materialGroup", typeof(GridElementGroupDynamic))) + "}", ui);
			// The preview is found later with GetComponentInChildren, so only its place under the
			// screen matters.
			Preview(screen);
			var mgr = root.AddComponent<UISystemMgr>();
			JsonUtility.FromJsonOverwrite("{\"uis\":[{\"state\":\"HomeItemCustom\",\"ui\":" + Scene.Ref(ui) + "}]}", mgr);
			return mgr;
		}

		// The chair model prefab carries its unit viewer.
		private static void ChairPrefabHasViewer()
		{
			// The viewer is added only when missing, so repeated calls leave a single UnitViewer
			// on the prefab.
			var prefab = AssetMgr.CreateAssetProvider("itemmall").LoadAssetAsync<GameObject>("Chair").GetAsset();
			if (prefab.GetComponent<UnitViewer>() == null)
			{
				prefab.AddComponent<UnitViewer>();
			}
		}

		private static Unit PlaceChair()
		{
			Region region = Module<HomeModule>.Self.GetRoom(1).regions[0];
			// Room 1's first region, row 0 and column 0, facing Up; the assert fails the test if
			// the cell cannot take the chair.
			Assert.True(region.PutDownUnit(new ItemPutInfo(new CellIndex(0, 0), Rotation.Up), new ItemInstanceProvider(Chair)));
			return region.GetUnitByCell(new CellIndex(0, 0));
		}

		private static T Cell<T>(HomeItemCustomUI ui, string parent, int index) where T : Component
		{
			// Reads the screen's private Transform field by name and returns the component on its
			// child at index, such as the third material icon for ("materialParent", 2).
			return Scene.Field<Transform>(ui, parent).GetChild(index).GetComponent<T>();
		}

		private static void Click(GridElement cell)
		{
			((Button)cell.handler).onClick.Invoke();
			Startup.Tick(1);
		}

		[Fact]
		public void ConfirmedRestyleIsKeptAfterLoadAndTakesTheMaterials()
		{
			Scene.StartGame();
			Singleton<OptionMgr>.Instance.SetLanguageGame(Language.English);
			ChairPrefabHasViewer();
			Unit chair = PlaceChair();
			var bag = Module<Player>.Self.bag;
			bag.AddItem(1111, 5);
			bag.AddItem(1113, 1);
			var mgr = UIRoot(out var ui);
			mgr.OpenUI(StateType.HomeItemCustom, new HomeItemCustomUIContext { unit = chair });
			Startup.Tick(10);

			// Part 1 is the back and part 0 the seat; the back then gets material icon 2, and
			// colour part 0 gets the panel swatch at index 1.
			Click(Cell<HomeItemCustomOptionElement>(ui, "materialPartParent", 1));
			Click(Cell<HomeItemCustomMaterialIconElement>(ui, "materialParent", 2));
			Click(Cell<HomeItemCustomColorElement>(ui, "colorPartParent", 0));
			var panel = Scene.Field<HomeItemCustomColorUI>(ui, "homeItemCustomColorUI");
			Click(Scene.Field<Transform>(panel, "colorParent").GetChild(1).GetComponent<HomeItemCustomColorElement>());
			var preview = ui.GetComponentInChildren<ItemModelPreview>();
			// The preview shows the restyle live: the model at scale 2 and the picked colour in
			// its viewer's custom data.
			Assert.Equal(new Vector3(2, 2, 2), preview.curDisplay.transform.localScale);
			Assert.Equal(Red, preview.curDisplay.GetComponent<UnitViewer>().Custom.Data.colors[1]);
			var cost = Scene.Field<Transform>(Scene.Field<UIDynamic>(ui, "materialDynamic"), "content").GetChild(0);
			// The cost row reads 1 in both counts; after confirming, the bag's single 1113 is
			// gone, so that is the item this material spends.
			Assert.Equal("1", Scene.Field<TextMeshProUGUI>(cost.GetComponent<HomeItemCustomMaterialElement>(), "countText").text);
			Assert.Equal("1", Scene.Field<TextMeshProUGUI>(cost.GetComponent<HomeItemCustomMaterialElement>(), "hasCountText").text);
			// The cost cell, filled again by a second click, listens once.
			Click(Cell<HomeItemCustomMaterialIconElement>(ui, "materialParent", 2));
			Assert.Single(Scene.Field<GridElement.EventBool>(cost.GetComponent<HomeItemCustomMaterialElement>().selectableBg, "onSelect").GetInvocationList());
			// The back's linen takes the only roll, so the seat's linen is locked.
			Click(Cell<HomeItemCustomOptionElement>(ui, "materialPartParent", 0));
			// With the one 1113 already spent on the back, icon 2 is locked for the seat, and
			// clicking it leaves the seat's material as it was, as the [1, 3] after reloading
			// shows.
			Assert.True(Cell<HomeItemCustomMaterialIconElement>(ui, "materialParent", 2).IsIconLocked());
			Click(Cell<HomeItemCustomMaterialIconElement>(ui, "materialParent", 2));
			// Confirming closes the screen and takes the materials: 1113 drops from 1 to 0 while
			// 1111 stays at 5.
			Scene.Field<Button>(ui, "confirmButton").onClick.Invoke();
			Assert.False(ui.gameObject.activeSelf);
			Assert.Equal(0, bag.GetItemCount(1113));
			Assert.Equal(5, bag.GetItemCount(1111));
			byte[] save = Startup.Save();
			Startup.Terminate();

			Scene.StartGame(save);
			// Loading rebuilds the chair, so it is fetched again from its cell; seat material 1,
			// back material 3 and the back's red colour are kept, and the seat's colour is not
			// red.
			chair = Module<HomeModule>.Self.GetRoom(1).regions[0].GetUnitByCell(new CellIndex(0, 0));
			Assert.Equal(new[] { 1, 3 }, chair.customData.materials);
			Assert.Equal(Red, chair.customData.colors[1]);
			Assert.NotEqual(Red, chair.customData.colors[0]);

			// Cancel leaves the chair and the bag as they were.
			mgr = UIRoot(out ui);
			mgr.OpenUI(StateType.HomeItemCustom, new HomeItemCustomUIContext { unit = chair });
			Startup.Tick(10);
			Click(Cell<HomeItemCustomOptionElement>(ui, "materialPartParent", 1));
			Click(Cell<HomeItemCustomMaterialIconElement>(ui, "materialParent", 0));
			// Cancelling after picking icon 0 for the back discards it: the materials stay [1, 3]
			// and the bag is unchanged.
			Scene.Field<Button>(ui, "cancelButton").onClick.Invoke();
			Assert.Equal(new[] { 1, 3 }, chair.customData.materials);
			Assert.Equal(0, Module<Player>.Self.bag.GetItemCount(1113));

			// The same screen opened again on an item of one part, the chair with only its seat.
			ConfigStore.CreateReader<HomeItemCustomConfig>("HomeItemCustomConfig")[1].itemId = 0;
			mgr.OpenUI(StateType.HomeItemCustom, new HomeItemCustomUIContext { unit = chair });
			Startup.Tick(10);
			Click(Cell<HomeItemCustomOptionElement>(ui, "materialPartParent", 0));
			Assert.Single(Scene.Field<List<GridElement>>(Scene.Field<GridElementGroupDynamic>(ui, "partGroupDynamic"), "elements"));
			Startup.Terminate();
		}

		[Fact]
		public void PreviewParentsAndScalesTheModelAndCustomDataReachesTheNewModel()
		{
			Scene.StartGame();
			ChairPrefabHasViewer();
			var stage = new GameObject("Stage");
			var preview = Preview(stage);
			var image = Child<RawImage>(stage, "Image");
			preview.previewMode = ItemModelPreviewMode.HomeItemCustom;
			preview.SetModel(Chair, image);
			Startup.Tick(2);
			GameObject first = preview.curDisplay;

			var data = new HomeItemCustomData();
			data.materials.AddRange(new[] { 2, 3 });
			data.colors.AddRange(new[] { Red, Red });
			// Custom data given while the old model is going waits for the next one.
			preview.DestroyModel();
			preview.SetCustomData(data);
			preview.SetModel(Chair, image);
			Startup.Tick(2);
			// The first model has been destroyed, so Unity's overloaded comparison makes it test
			// as false.
			Assert.False(first);
			GameObject model = preview.curDisplay;
			// In HomeItemCustom mode the model sits under root at scale 2, lowered by 0.8, and the
			// preview camera renders into the RawImage's texture.
			Assert.Same(Scene.Field<Transform>(preview, "root"), model.transform.parent);
			Assert.Equal(new Vector3(2, 2, 2), model.transform.localScale);
			Assert.Equal(new Vector3(0, -0.8f, 0), model.transform.localPosition);
			// The same custom data object, not a copy, reaches the new model's viewer.
			Assert.Same(data, model.GetComponent<UnitViewer>().Custom.Data);
			Assert.Same(Scene.Field<Camera>(preview, "cam").targetTexture, image.texture);
			Startup.Terminate();
		}

		[Fact]
		public void MaterialPagesOfFifteenShowTheArrowsOnBothEnds()
		{
			Scene.StartGame();
			ChairPrefabHasViewer();
			// The back may take 20 materials.
			ConfigStore.CreateReader<HomeItemCustomConfig>("HomeItemCustomConfig")[1].materials = Enumerable.Range(0, 20).Select(i => 1 + i % 3).ToArray();
			var mgr = UIRoot(out var ui);
			mgr.OpenUI(StateType.HomeItemCustom, new HomeItemCustomUIContext { unit = PlaceChair() });
			Startup.Tick(10);
			var next = Scene.Field<Button>(ui, "nextPage").gameObject;
			var pre = Scene.Field<Button>(ui, "prePage").gameObject;
			var cells = Scene.Field<Transform>(ui, "materialParent");

			// The seat's one page shows no arrows.
			Assert.False(next.activeSelf);
			Assert.False(pre.activeSelf);

			// For the back's 20 cells, page 1 shows cells 0 to 14 and hides 15 to 19, so only the
			// next arrow shows and the page count is ceil(20 / 15) = 2.
			Click(Cell<HomeItemCustomOptionElement>(ui, "materialPartParent", 1));
			Assert.Equal(20, cells.childCount);
			Assert.True(next.activeSelf);
			Assert.False(pre.activeSelf);
			Assert.True(cells.GetChild(14).gameObject.activeSelf);
			Assert.False(cells.GetChild(15).gameObject.activeSelf);
			Assert.Equal("2", Scene.Field<TextMeshProUGUI>(ui, "pageMaxText").text);

			// Page 2 shows cells 15 to 19; on the last page the next arrow hides and the previous
			// one appears.
			next.GetComponent<Button>().onClick.Invoke();
			Assert.False(next.activeSelf);
			Assert.True(pre.activeSelf);
			Assert.False(cells.GetChild(14).gameObject.activeSelf);
			Assert.True(cells.GetChild(19).gameObject.activeSelf);
			Assert.Equal("2", Scene.Field<TextMeshProUGUI>(ui, "pageCurText").text);

			// Going back to page 1 restores the first page's arrows.
			pre.GetComponent<Button>().onClick.Invoke();
			Assert.True(next.activeSelf);
			Assert.False(pre.activeSelf);
			Startup.Terminate();
		}
	}
}
