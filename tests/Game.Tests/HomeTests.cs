/*
 * Tests for placing units in a home region's cell grid. The tests cover the selector and viewer
 * path, turned units, fetching a unit and putting it back, and keeping a unit across save and
 * load. Placer gives fixed answers to the selector, apart from its aim point, aim direction, lock
 * rotation and unit config, which the first test changes between ticks. Its DoInteract hands
 * placement to Region.PutDownUnit, the same call the other tests make directly. Each test starts
 * with Scene.StartGame and ends with Startup.Terminate.
 */
using System.Collections.Generic;
using Cyrivan;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class HomeTests
	{
		private const int Sofa = 1001; // 1 row by 2 columns, in the ItemPrototype table

		/// <summary>
		/// The player's side of the selector: aims at a cell centre and places its unit config.
		/// </summary>
		private class Placer : IHomeItemSelectorProvider
		{
			/// <summary>
			/// Aim point: GetCheckPoint returns it as is, and GetEmitterPoint returns it one unit
			/// higher.
			/// </summary>
			public Vector3 point;
			public Vector3 direction = Vector3.forward;
			/// <summary>
			/// Returned by LockAreaRot; the first test sets it to Rotation.Max before it reads the
			/// preview rotation.
			/// </summary>
			public Rotation lockAreaRot = Rotation.Up;
			public IUnitDataProvider CurUnitConfig { get; set; }
			public Mode CurMode { get { return Mode.PutDown; } }
			public Unit PreviewTargetUnit { get { return null; } }
			public HomeToolRange CustomRange { get { return null; } }
			public Rotation ItemRot { get { return Rotation.Up; } }
			public Rotation LockAreaRot { get { return lockAreaRot; } }
			public Vector3 GetEmitterPoint() { return point + Vector3.up; }
			public Vector3 GetCheckPoint() { return point; }
			public Vector3 GetAimDirection() { return direction; }
			public bool CameraAimMode() { return false; }
			public Vector3 CameraPosition() { return Vector3.zero; }
			public Vector3 CameraDirection() { return Vector3.zero; }
			public void Rotate() { }
			public void ResetRotation() { }
			/// <summary>
			/// Places the current unit config through the region, so a viewer interaction ends in
			/// the same PutDownUnit call the other tests make.
			/// </summary>
			public bool DoInteract(Region region, ItemPutInfo info) { return region.PutDownUnit(info, CurUnitConfig); }
		}

		[Fact]
		public void SelectorPlacesAUnitAtTheAimedCellThatStaysAfterLoad()
		{
			Scene.StartGame();
			var viewer = Scene.Room();
			// The point (3.5, 0, 2.5) is the centre of a cell; the test expects CellIndex(2, 3),
			// the row from z 2.5 and the column from x 3.5.
			var placer = new Placer { point = new Vector3(3.5f, 0f, 2.5f), CurUnitConfig = new ItemInstanceProvider(Sofa) };
			Module<HomeItemSelector>.Self.SetProvider(placer);
			// One frame lets the viewer read the newly set provider and work out its focus cell.
			Startup.Tick(1);
			Assert.Equal(new CellIndex(2, 3), viewer.GetFocusIndex());
			// TryDoInteract only reports the region and put info; nothing is placed until
			// Scene.Interact below.
			Assert.True(viewer.TryDoInteract(out Region region, out ItemPutInfo info));
			Assert.Same(Module<HomeModule>.Self.GetRoom(1).regions[0], region);
			Assert.Equal(new CellIndex(2, 3), info.cellIndex);

			// After the interaction the sofa spans (2,3) and (2,4): both cells return one unit,
			// and the same put is then refused because the cells are taken.
			Scene.Interact();
			Unit unit = region.GetUnitByCell(new CellIndex(2, 4));
			Assert.NotNull(unit);
			Assert.Same(unit, region.GetUnitByCell(new CellIndex(2, 3)));
			Assert.False(viewer.GetFocusValid());
			Assert.False(region.PutDownUnitCheck(info, placer.CurUnitConfig));

			// The aim points mostly along -x but not exactly, and the test still expects a preview
			// yaw of exactly 270 degrees.
			placer.lockAreaRot = Rotation.Max;
			placer.direction = new Vector3(-1f, 0f, 0.2f);
			Startup.Tick(1);
			var eulers = new List<Vector3>();
			viewer.OnPreviewUpdate((n, pos, euler, modes, range) => eulers.AddRange(euler), (ok, pos, euler) => { }, false);
			Assert.Equal(270f, eulers[0].y);

			// The viewer's first child holds the RegionViewer built for this region.
			var regionView = viewer.viewerParent.GetChild(0).GetComponent<RegionViewer>();
			Assert.Same(region, regionView.Region);
			// Once the viewer is deactivated and a frame has run, the region view is destroyed, so
			// Unity's == null holds.
			viewer.gameObject.SetActive(false);
			Startup.Tick(1);
			Assert.True(regionView == null);
			Assert.Equal(new CellIndex(2, 3), viewer.GetFocusIndex());
			// The aim moves to another cell, but the inactive viewer keeps (2,3) as its focus.
			placer.point = new Vector3(0.5f, 0f, 0.5f);
			Startup.Tick(1);
			Assert.Equal(new CellIndex(2, 3), viewer.GetFocusIndex());

			// Restart from the saved bytes and fetch the region again, since the old objects
			// belong to the terminated game.
			byte[] save = Startup.Save();
			Startup.Terminate();
			Scene.StartGame(save);
			region = Module<HomeModule>.Self.GetRoom(1).regions[0];
			unit = region.GetUnitByCell(new CellIndex(2, 4));
			Assert.NotNull(unit);
			Assert.Equal(new CellIndex(2, 3), unit.info.cellIndex);
			// (3,3) stays empty, so the unit loaded back still covers one row only.
			Assert.Null(region.GetUnitByCell(new CellIndex(3, 3)));
			Startup.Terminate();
		}

		[Fact]
		public void TurnedUnitCoversColumnsAsRowsAndStaysInTheGrid()
		{
			Scene.StartGame();
			Region region = Module<HomeModule>.Self.GetRoom(1).regions[0];
			var sofa = new ItemInstanceProvider(Sofa);
			// Facing Up at column 5 the sofa's second column would be column 6, and the check
			// refuses it.
			Assert.False(region.PutDownUnitCheck(new ItemPutInfo(new CellIndex(0, 5), Rotation.Up), sofa));
			// Turned Right, the sofa covers rows 0 and 1 in column 5.
			Assert.True(region.PutDownUnit(new ItemPutInfo(new CellIndex(0, 5), Rotation.Right), sofa));
			Assert.NotNull(region.GetUnitByCell(new CellIndex(1, 5)));
			Assert.False(region.PutDownUnit(new ItemPutInfo(new CellIndex(5, 5), Rotation.Left), sofa));
			// Facing Up at (1,4) would also need (1,5), which the turned sofa holds; one column to
			// the left, at (1,3) and (1,4), it fits.
			Assert.False(region.PutDownUnit(new ItemPutInfo(new CellIndex(1, 4), Rotation.Up), sofa));
			Assert.True(region.PutDownUnit(new ItemPutInfo(new CellIndex(1, 3), Rotation.Up), sofa));
			Startup.Terminate();
		}

		[Fact]
		public void FetchedUnitFreesItsCellsAndKeepsWhereItStoodUntilPutBack()
		{
			Scene.StartGame();
			Region region = Module<HomeModule>.Self.GetRoom(1).regions[0];
			var sofa = new ItemInstanceProvider(Sofa);
			var from = new ItemPutInfo(new CellIndex(0, 0), Rotation.Up);
			region.PutDownUnit(from, sofa);
			// Fetching by the sofa's second cell returns the whole unit and frees both cells. The
			// unit keeps its region and its old cell until it is put back.
			Unit unit = region.FetchUnitHandle(new CellIndex(0, 1));
			Assert.Null(region.GetUnitByCell(new CellIndex(0, 0)));
			Assert.Same(region, unit.InRegion);
			Assert.Equal(from.cellIndex, unit.info.cellIndex);

			// A second sofa takes (3,0) and (3,1), so the put-back at (3,1) overlaps it and fails.
			region.PutDownUnit(new ItemPutInfo(new CellIndex(3, 0), Rotation.Up), sofa);
			Assert.False(region.PutbackUnitHandle(unit, new ItemPutInfo(new CellIndex(3, 1), Rotation.Up)));
			// The failed put-back leaves (3,2) empty.
			Assert.Null(region.GetUnitByCell(new CellIndex(3, 2)));
			// At (4,0) facing Down the put-back succeeds, the unit covers (4,1) too, and its
			// stored rotation becomes Down.
			Assert.True(region.PutbackUnitHandle(unit, new ItemPutInfo(new CellIndex(4, 0), Rotation.Down)));
			Assert.Same(unit, region.GetUnitByCell(new CellIndex(4, 1)));
			Assert.Equal(Rotation.Down, unit.info.rotation);
			Startup.Terminate();
		}
	}
}
