/*
 * Checks how scene objects tie into the scene info manager. A ladder placed at (10, 0, 5) with yaw
 * 90 must export its four points turned and moved by that placement. A ladder whose name is
 * already in the shipped scene data must, once active, attach its Ladder to that existing
 * instance, while an unknown name registers a new one at start. A drama thing must keep animation
 * calls made before its prop loads, hand them to the prop's animator when it arrives, and unload
 * when the prop is destroyed.
 */
using Cyrivan.DramaNs;
using Cyrivan.FrameworkNs;
using Cyrivan.LadderNs;
using Cyrivan.SceneInfoNs;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SceneInfoTests
	{
		private static Transform Point(GameObject parent, Vector3 pos, Vector3 rot)
		{
			var point = new GameObject("Point").transform;
			point.SetParent(parent.transform);
			point.localPosition = pos;
			point.localEulerAngles = rot;
			return point;
		}

		// A ladder prefab at the origin, as the scene holds it before it starts.
		private static GameObject LadderObject(string name)
		{
			// Built inactive so the components do not start until FromJsonOverwrite has wired the
			// four points, the way a serialized scene object arrives.
			var go = new GameObject(name);
			go.SetActive(false);
			var sceneLadder = go.AddComponent<SceneLadder>();
			// Ladder is fetched, not added, so this relies on SceneLadder bringing one with it.
			var ladder = go.GetComponent<Ladder>();
			JsonUtility.FromJsonOverwrite("{\"topStartTrans\":" + Scene.Ref(Point(go, new Vector3(0f, 4f, 2f), new Vector3(20f, 0f, 0f)))
				+ ",\"bottomStartTrans\":" + Scene.Ref(Point(go, new Vector3(0f, 0f, 0.5f), Vector3.zero))
				+ ",\"topEndTrans\":" + Scene.Ref(Point(go, new Vector3(0f, 4f, 2.5f), new Vector3(0f, 180f, 0f)))
				+ ",\"bottomEndTrans\":" + Scene.Ref(Point(go, Vector3.zero, new Vector3(0f, 180f, 0f))) + "}", ladder);
			JsonUtility.FromJsonOverwrite("{\"ladder\":" + Scene.Ref(ladder) + "}", sceneLadder);
			return go;
		}

		private static void AssertNear(Vector3 expected, Vector3 actual)
		{
			Assert.True((expected - actual).magnitude < 1e-3f, "expected " + expected + ", got " + actual);
		}

		[Fact]
		public void PlacedLadderExportsTurnedPointsAndTheShippedLadderGetsItsSceneObject()
		{
			Scene.StartGame();
			var go = LadderObject("Ladder_Main01");

			// Yaw 90 maps local (x, y, z) to (z, y, -x) before the offset. So the top start at (0,
			// 4, 2) lands at (2, 4, 0) + (10, 0, 5) = (12, 4, 5), and its rotation (20, 0, 0)
			// becomes (20, 90, 0).
			var data = (SceneLadderData)go.GetComponent<SceneLadder>().GetSceneInfoData(new Vector3(10f, 0f, 5f), new Vector3(0f, 90f, 0f));
			Assert.Equal("Ladder_Main01", data.name);
			AssertNear(new Vector3(12f, 4f, 5f), data.topStartTrans.pos);
			AssertNear(new Vector3(20f, 90f, 0f), data.topStartTrans.rot);
			AssertNear(new Vector3(10.5f, 0f, 5f), data.bottomStartTrans.pos);
			AssertNear(new Vector3(0f, 90f, 0f), data.bottomStartTrans.rot);
			AssertNear(new Vector3(12.5f, 4f, 5f), data.topEndTrans.pos);
			// The end points face 180 locally, so adding the placement's 90 makes them read 270.
			AssertNear(new Vector3(0f, 270f, 0f), data.topEndTrans.rot);
			AssertNear(new Vector3(10f, 0f, 5f), data.bottomEndTrans.pos);

			// The shipped instance exists before the object is active, and activation must reuse
			// it rather than replace it.
			var shipped = Module<SceneInfoMgr>.Self.GetInfoByName<SceneLadderInst>("Ladder_Main01");
			Assert.NotNull(shipped);
			go.SetActive(true);
			Startup.Tick(1);
			Assert.Same(shipped, Module<SceneInfoMgr>.Self.GetInfoByName<SceneLadderInst>("Ladder_Main01"));
			Assert.Same(go.GetComponent<Ladder>(), Scene.Field<Ladder>(shipped, "ladder"));
			Startup.Terminate();
		}

		[Fact]
		public void LadderNoConfigHoldsRegistersItselfAtStart()
		{
			Scene.StartGame();
			var go = LadderObject("Ladder_Built");
			// Unlike the shipped ladder, this name is unknown to the manager until the object's
			// start runs.
			Assert.Null(Module<SceneInfoMgr>.Self.GetInfoByName<SceneLadderInst>("Ladder_Built"));
			go.SetActive(true);
			Startup.Tick(1);
			var inst = Module<SceneInfoMgr>.Self.GetInfoByName<SceneLadderInst>("Ladder_Built");
			Assert.NotNull(inst);
			Assert.Same(go.GetComponent<Ladder>(), Scene.Field<Ladder>(inst, "ladder"));
			Startup.Terminate();
		}

		[Fact]
		public void DramaPropArrivesWithTheCachedAnimationAndLeavesOnDestroy()
		{
			Scene.StartGame();
			var inst = Module<SceneInfoMgr>.Self.GetInfoByName<SceneDramaInst>("Drama_MainStage");
			var thing = inst.GetSceneDramaThing("Opening", 1);
			int loaded = 0;
			thing.onModelLoaded += () => loaded++;
			IInteractableDramaAgent agent = thing;
			// These calls come before any model exists, so the thing has to hold them until a prop
			// arrives.
			agent.SetAnimState("Open", true);
			agent.SetAnimState("Shake", true);
			agent.StopAnim("Shake");
			agent.SetAnimFloat("Speed", 2f);
			agent.SetAnimFloat("Tilt", 0.5f);
			agent.SetAnimFloat("Tilt", 0f);
			agent.PlayAnim("Wave");

			var prop = new GameObject("Prop");
			prop.SetActive(false);
			var obj = prop.AddComponent<SceneDramaObj>();
			var model = new GameObject("Model");
			model.transform.SetParent(prop.transform);
			var animator = model.AddComponent<Animator>();
			animator.SetFloat("Tilt", 3f);
			JsonUtility.FromJsonOverwrite("{\"sceneDramaObjName\":\"Drama_MainStage\",\"dramaName\":\"Opening\",\"index\":1,\"animator\":"
				+ Scene.Ref(animator) + "}", obj);
			prop.SetActive(true);
			Assert.False(thing.isLoaded);
			Startup.Tick(1);

			Assert.True(thing.isLoaded);
			Assert.Equal(1, loaded);
			Assert.True(animator.GetBool("Open"));
			Assert.False(animator.GetBool("Shake"));
			Assert.Equal(2f, animator.GetFloat("Speed"));
			// Tilt was last set to 0 before loading, yet the animator keeps its own 3, so that
			// cached zero is expected not to be written.
			Assert.Equal(3f, animator.GetFloat("Tilt"));
			// PlayAnim("Wave") is expected to leave no bool named Wave set on the animator.
			Assert.False(animator.GetBool("Wave"));
			Assert.Same(model, ((ITimelineAgentThing)thing).GetAnimatorGameObject());

			Object.Destroy(prop);
			Startup.Tick(1);
			// Destroying the prop unloads the thing, and the load event is not raised again, so
			// the counter stays at one.
			Assert.False(thing.isLoaded);
			Assert.Equal(1, loaded);
			Startup.Terminate();
		}
	}
}
