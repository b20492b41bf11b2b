/*
 * Tests sky lanterns from spawn to cleanup: spawning inside the spawner's area, rising and
 * drifting with the wind, burning out, and the manager removing itself afterwards. LanternPrefab
 * and Spawner build inactive objects whose fields are set through JsonUtility. Spawn ticks frames
 * and collects each new lantern under the manager, which LiveMgr reads from its private static
 * field. Drift measures the mean movement over a number of seconds at 30 frames each. The tests
 * then lock and unlock the wind, run the clock until the lanterns are gone, and check when the
 * manager disappears.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cyrivan;
using Cyrivan.FrameworkNs;
using Cyrivan.KongMingLaternNs;
using Cyrivan.SleepNs;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class KongMingLaternTests
	{
		/// <summary>
		/// Starting fuel; after about 18 seconds of ticks the test expects more than 15 of it used.
		/// </summary>
		private const float Fuel = 60f;

		// An inactive lantern in the scene with its model, as a prefab would hold them.
		private static GameObject LanternPrefab()
		{
			var model = new GameObject("Model");
			model.SetActive(false);
			var renderer = model.AddComponent<Renderer>();
			// Local bounds centred one unit up with a half-height of 1 make the model 2 tall, the
			// Height the first test expects.
			JsonUtility.FromJsonOverwrite("{\"m_LocalBounds\":{\"m_Center\":{\"x\":0,\"y\":1,\"z\":0},\"m_Extents\":{\"x\":0.5,\"y\":1,\"z\":0.5}}}", renderer);
			model.SetActive(true);
			model.transform.position = new Vector3(0, -100, 0);

			var prefab = new GameObject("Lantern");
			prefab.SetActive(false);
			var spawn = prefab.AddComponent<SpawnObjectOnMono>();
			JsonUtility.FromJsonOverwrite("{\"prefab\":" + Scene.Ref(model) + "}", spawn);
			var latern = prefab.AddComponent<KongMingLatern>();
			// With a maxSpeed of 4, a 5-second drift can rise at most 20, so the check that it
			// rises more than 15 means the lanterns are near full speed.
			JsonUtility.FromJsonOverwrite("{\"fuel\":" + Fuel + ",\"acceleration\":3,\"maxSpeed\":4,\"startSpeed\":1}", latern);
			return prefab;
		}

		// A spawner away from the origin, turned, whose area lies above it.
		private static GameObject Spawner(GameObject prefab)
		{
			var go = new GameObject("Spawner");
			go.SetActive(false);
			go.transform.position = new Vector3(40, 2, -25);
			go.transform.rotation = Quaternion.Euler(0, 30, 0);
			var spawner = go.AddComponent<KongMingLaternTest>();
			// The area sits 10 above the spawner in its own space, 5 each way across and 1 up or
			// down, which matches the ranges Spawn checks.
			JsonUtility.FromJsonOverwrite("{\"area\":{\"m_Center\":{\"x\":0,\"y\":10,\"z\":0},\"m_Extents\":{\"x\":5,\"y\":1,\"z\":5}},\"prefab\":" + Scene.Ref(prefab) + "}", spawner);
			go.SetActive(true);
			return go;
		}

		private static KongMingLaternMgr LiveMgr()
		{
			// Returns null once the manager has been destroyed, through Unity's == on the cast
			// object.
			return (KongMingLaternMgr)typeof(KongMingLaternMgr).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		}

		// Runs frames, the spawner going in the last, and returns the lanterns that appeared, each
		// checked where it appeared, in the spawner's own space.
		private static List<KongMingLatern> Spawn(GameObject spawner, int frames)
		{
			var laterns = new List<KongMingLatern>();
			// Taken before the loop because the spawner is destroyed before the last frame.
			Matrix4x4 toSpawner = spawner.transform.worldToLocalMatrix;
			for (int i = 0; i < frames; i++)
			{
				if (i == frames - 1)
				{
					// Destroying the spawner in the last frame stops spawning, so later ticks add
					// no lanterns from it.
					Object.Destroy(spawner);
				}
				Startup.Tick(1);
				// Except skips lanterns already seen, so each one is checked once, at the position
				// where it first appears.
				foreach (var latern in LiveMgr().GetComponentsInChildren<KongMingLatern>().Except(laterns))
				{
					Vector3 p = toSpawner.MultiplyPoint3x4(latern.transform.position);
					Assert.InRange(p.x, -5f, 5f);
					Assert.InRange(p.y, 9f, 11f);
					Assert.InRange(p.z, -5f, 5f);
					laterns.Add(latern);
				}
			}
			return laterns;
		}

		// The mean way the lanterns went over the given seconds.
		private static Vector3 Drift(List<KongMingLatern> laterns, float seconds)
		{
			var before = laterns.Select(l => l.transform.position).ToList();
			// 30 frames per second, so 5 seconds is 150 ticks.
			Startup.Tick((int)(seconds * 30));
			Vector3 sum = Vector3.zero;
			for (int i = 0; i < laterns.Count; i++)
			{
				sum += laterns[i].transform.position - before[i];
			}
			// Divides by the lantern count, so the list must not be empty; the first test checks
			// that it holds more than 5 first.
			return sum / laterns.Count;
		}

		[Fact]
		public void LanternsRiseDriftWithTheWindBurnOutAndCleanUp()
		{
			Scene.StartGame();
			// A fixed seed makes the spawn count repeat from run to run.
			UnityEngine.Random.InitState(7);
			var prefab = LanternPrefab();
			var laterns = Spawn(Spawner(prefab), 90);
			Assert.True(laterns.Count > 5);

			// The game starts in March, whose wind blows towards +x.
			Assert.True((Module<Cyrivan.Wind.WindModule>.Self.GetDir() - Vector3.right).sqrMagnitude < 1e-8f);
			// Ten seconds let the lanterns speed up and follow the wind before drift is measured.
			Startup.Tick(300);
			Vector3 drift = Drift(laterns, 5);
			Assert.True(drift.x > 2 * Mathf.Abs(drift.z), drift.ToString());
			Assert.True(drift.y > 15);
			foreach (var latern in laterns)
			{
				Assert.True(latern.transform.position.y > 50);
				Assert.Equal(2f, latern.Height, 3);
				Assert.True(Scene.Field<float>(latern, "fuel") < Fuel - 15);
			}

			var mgr = LiveMgr();
			// A locked direction of -z replaces the module's wind, and after the lock is removed
			// the drift turns back towards +x.
			mgr.LockWindDir(new Vector3(0, 0, -1));
			Startup.Tick(300);
			drift = Drift(laterns, 5);
			Assert.True(-drift.z > Mathf.Abs(drift.x), drift.ToString());

			mgr.UnlockWindDir();
			Startup.Tick(300);
			drift = Drift(laterns, 5);
			Assert.True(drift.x > Mathf.Abs(drift.z), drift.ToString());

			// By now about 64 seconds have run since the lanterns appeared (3 + 10 + 5 + 10 + 5 +
			// 10 + 5 + 16), more than the 60 of fuel, and every lantern is gone.
			Startup.Tick(30 * 16);
			Assert.All(laterns, l => Assert.True(l == null));
			// The manager outlives its last lantern and is gone 5 seconds and one frame later.
			Assert.True(mgr != null);
			Startup.Tick(30 * 5 + 1);
			Assert.True(mgr == null);

			laterns = Spawn(Spawner(prefab), 30);
			// Waking the player removes a fresh batch of lanterns within one frame.
			Module<SleepModule>.Self.PlayerWakeUp();
			Startup.Tick(1);
			Assert.NotEmpty(laterns);
			Assert.All(laterns, l => Assert.True(l == null));
			Startup.Terminate();
		}

		[Fact]
		public void DestroyingTheManagerWithItsLanternsLeavesNoManager()
		{
			Scene.StartGame();
			Spawn(Spawner(LanternPrefab()), 30);
			// The lanterns are children of the manager, so destroying its GameObject takes them
			// with it and leaves no manager.
			Object.Destroy(LiveMgr().gameObject);
			Startup.Tick(1);
			Assert.True(LiveMgr() == null);
			Startup.Terminate();
		}

		[Fact]
		public void ManagerGoesAfterALanternCameAndWentWhileItWaited()
		{
			Scene.StartGame();
			var prefab = LanternPrefab();
			var first = Spawn(Spawner(prefab), 3);
			// The manager captured here must be the one that handles the second batch and then
			// goes away.
			var mgr = LiveMgr();
			first.ForEach(l => Object.Destroy(l.gameObject));
			Startup.Tick(30);

			// The second batch arrives one second after the first was destroyed, while the manager
			// is still waiting. It is gone only 5 seconds and one frame after the second batch is
			// destroyed.
			var second = Spawn(Spawner(prefab), 3);
			Startup.Tick(1);
			second.ForEach(l => Object.Destroy(l.gameObject));
			Startup.Tick(30 * 5 + 1);
			Assert.True(mgr == null);
			Startup.Terminate();
		}
	}
}
