/*
 * Drives the building editor through its UI the way a player would: a camera looking straight down
 * is moved over grid cells, one frame is ticked, and Scene.Interact commits on the aimed cell. The
 * upgrade test builds, upgrades and moves one slot, checking the bag's gold and wood and the
 * region's cells after each step and after Undo and Redo, which restore both the unit and the bag.
 * The roof test checks that a roof preview rescales its viewer only when its size really changes.
 */
using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.UISystemV2.UI;
using Cyrivan.UISystemV2.UIControl;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BuildingEditorTests
	{
		private const int Wood = 1002; // the items both levels of the UnitGroup slot cost

		// The edit camera looks straight down on the centre of the cell.
		private static void AimAt(HomeEditViewer camera, int row, int column)
		{
			// Row maps to z and column to x, offset by half a cell: row 2, column 3 puts the
			// camera at (3.5, 10, 2.5). The one-frame tick runs an update before the next
			// Interact.
			camera.transform.position = new Vector3(column + 0.5f, 10f, row + 0.5f);
			Startup.Tick(1);
		}

		/// <summary>
		/// The screen is added while inactive and its fields are set by FromJsonOverwrite before
		/// OpenUI first enables it, so its references are in place before Unity first runs its
		/// callbacks; the manager's list maps the BuildingEditor state to this screen.
		/// </summary>
		private static UISystemMgr UIRoot(out BuildingEditorUI ui, out UpgradeEditorSubUI sub)
		{
			var root = new GameObject("UIRoot");
			var screen = new GameObject("BuildingEditorUI");
			screen.transform.SetParent(root.transform);
			screen.SetActive(false);
			var subObject = new GameObject("UpgradeEditorSubUI");
			subObject.transform.SetParent(screen.transform);
			sub = subObject.AddComponent<UpgradeEditorSubUI>();
			ui = screen.AddComponent<BuildingEditorUI>();
			JsonUtility.FromJsonOverwrite("{\"upgradeEditorSubUI\":" + Scene.Ref(sub) + "}", ui);
			var mgr = root.AddComponent<UISystemMgr>();
			JsonUtility.FromJsonOverwrite("{\"uis\":[{\"state\":\"BuildingEditor\",\"ui\":" + Scene.Ref(ui) + "}]}", mgr);
			return mgr;
		}

		[Fact]
		public void UpgradeEditorBuildsUpgradesAndMovesASlotWithUndoAndRedo()
		{
			Scene.StartGame();
			Scene.Room();
			Region region = Module<HomeModule>.Self.GetRoom(1).regions[0];
			var camera = new GameObject("EditCamera").AddComponent<HomeEditViewer>();
			camera.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
			var bag = Module<Player>.Self.bag;
			bag.ChangeGold(1000);
			bag.AddItem(Wood, 10);
			var mgr = UIRoot(out var ui, out var sub);
			// The context names room 1 as the container and hands the screen the camera it aims
			// through.
			mgr.OpenUI(StateType.BuildingEditor, new BuildingEditorUIContext { curContainer = Module<HomeModule>.Self.GetRoom(1), homeEdit = camera });

			// Undo and Redo with nothing to undo or redo change nothing; then build the empty slot at (2,3).
			ui.Undo();
			ui.Redo();
			Assert.Equal((1000, 10), (bag.Gold, bag.GetItemCount(Wood)));
			sub.ClickItem(0);
			sub.ClickMenu(UpgradeEditorOperation.Create);
			AimAt(camera, 2, 3);
			Scene.Interact();
			Unit built = region.GetUnitByCell(new CellIndex(2, 3));
			Assert.NotNull(built);
			// Building the slot costs 100 gold and 2 wood: 1000 to 900, 10 to 8.
			Assert.Equal((900, 8), (bag.Gold, bag.GetItemCount(Wood)));
			Assert.Contains("Play_hardcover_putdown", AkSoundEngine.Emitter(sub.gameObject).postedEvents);
			// A second E builds nothing more; after undo, Upgrade of the unbuilt slot is refused and
			// Back pays back nothing more.
			AimAt(camera, 5, 5);
			Scene.Interact();
			Assert.Null(region.GetUnitByCell(new CellIndex(5, 5)));
			Assert.Equal((900, 8), (bag.Gold, bag.GetItemCount(Wood)));
			// Undo takes the unit off and refunds the build, so the (1000, 10) checked after Back
			// comes from this refund alone.
			ui.Undo();
			Assert.Null(region.GetUnitByCell(new CellIndex(2, 3)));
			// With no unit in the slot the Upgrade choice is refused and the menu stays at Basic.
			sub.ClickMenu(UpgradeEditorOperation.Upgrade);
			Assert.Equal(UpgradeEditorMenu.Basic, sub.CurMenu);
			sub.ClickMenu(UpgradeEditorOperation.Back);
			Assert.Equal((1000, 10), (bag.Gold, bag.GetItemCount(Wood)));
			// One undo leaves one redo: the first Redo brings back the same unit object and
			// charges again, the second has nothing left to redo.
			ui.Redo();
			ui.Redo();
			Assert.Same(built, region.GetUnitByCell(new CellIndex(2, 3)));
			Assert.Equal((900, 8), (bag.Gold, bag.GetItemCount(Wood)));

			// Upgrade it to the 2 by 2 level at (0,0); undo brings the old unit back to its cell.
			sub.ClickItem(0);
			sub.ClickMenu(UpgradeEditorOperation.Upgrade);
			AimAt(camera, 0, 0);
			Scene.Interact();
			Assert.Null(region.GetUnitByCell(new CellIndex(2, 3)));
			Assert.NotNull(region.GetUnitByCell(new CellIndex(1, 1)));
			// The upgrade charges 300 gold and 3 wood more, 900 to 600 and 8 to 5, clears (2,3)
			// and fills the 2 by 2 block from (0,0) to (1,1); the menu returns to Basic.
			Assert.Equal((600, 5), (bag.Gold, bag.GetItemCount(Wood)));
			Assert.Equal(UpgradeEditorMenu.Basic, sub.CurMenu);
			ui.Undo();
			Assert.Same(built, region.GetUnitByCell(new CellIndex(2, 3)));
			Assert.Null(region.GetUnitByCell(new CellIndex(0, 0)));
			// Undoing the upgrade refunds its 300 gold and 3 wood.
			Assert.Equal((900, 8), (bag.Gold, bag.GetItemCount(Wood)));

			// Move the unit to (4,4) and undo the move.
			sub.ClickItem(0);
			sub.ClickMenu(UpgradeEditorOperation.Move);
			AimAt(camera, 4, 4);
			Scene.Interact();
			Assert.Same(built, region.GetUnitByCell(new CellIndex(4, 4)));
			Assert.Null(region.GetUnitByCell(new CellIndex(2, 3)));
			// A move, like a build, ends with its one placement, so a second Interact at (5,0)
			// places nothing.
			AimAt(camera, 5, 0);
			Scene.Interact();
			Assert.Null(region.GetUnitByCell(new CellIndex(5, 0)));
			ui.Undo();
			Assert.Same(built, region.GetUnitByCell(new CellIndex(2, 3)));
			Assert.Null(region.GetUnitByCell(new CellIndex(4, 4)));

			// Each Rotate steps to the next rotation in the order Right, Down, Left, Up, so four
			// calls bring it back to where it started.
			var provider = (IHomeItemSelectorProvider)sub.Editor;
			foreach (var rot in new[] { Rotation.Right, Rotation.Down, Rotation.Left, Rotation.Up })
			{
				provider.Rotate();
				Assert.Equal(rot, provider.ItemRot);
			}
			mgr.CloseUI(StateType.BuildingEditor);
			Startup.Terminate();
		}

		[Fact]
		public void RoofPreviewFollowsASizeChangeOnly()
		{
			Scene.StartGame();
			Region region = Module<HomeModule>.Self.GetRoom(1).regions[0];
			var preview = new RoofPreview(7, 3, 4, region, Rotation.Up);
			Assert.Equal((3, 4), (preview.Roof.Row, preview.Roof.Column));
			var viewer = new GameObject("Preview").AddComponent<HomeBuildingUnitViewer>();
			preview.TargetViewer = viewer;
			preview.SetPreviewDisplay(true);
			Assert.Same(preview.Roof, viewer.Roof);
			// The viewer's scale is (Column, 3, Row): column 4 and row 3 give (4, 3, 3).
			Assert.Equal(new Vector3(4f, 3f, 3f), viewer.transform.localScale);

			// Resetting the scale to one shows whether UpdateSize with the same 3 by 4 size
			// rescales; it does not.
			viewer.transform.localScale = Vector3.one;
			preview.UpdateSize(3, 4);
			Assert.Equal(Vector3.one, viewer.transform.localScale);
			preview.UpdateSize(5, 2);
			Assert.Equal((5, 2), (preview.Roof.Row, preview.Roof.Column));
			Assert.Equal((5, 2), (preview.Provider.Row, preview.Provider.Column));
			// 5 rows by 2 columns give (2, 3, 5), and the provider's size follows the roof's.
			Assert.Equal(new Vector3(2f, 3f, 5f), viewer.transform.localScale);

			// A preview built from an existing roof keeps that roof as ReferenceRoof, and
			// Rotation.Right gives a local direction along +x.
			var clone = new RoofPreview(preview.Roof, region, Rotation.Right);
			Assert.Same(preview.Roof, clone.Roof.ReferenceRoof);
			Assert.Equal(Vector3.right, clone.LocalDirection);
			clone.TargetViewer = viewer;
			clone.SetPreviewDisplay(false);
			Assert.False(viewer.gameObject.activeSelf);
			Startup.Terminate();
		}
	}
}
