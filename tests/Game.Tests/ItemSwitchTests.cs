/*
 * Tests ItemSwitch, both a static switch with a fixed id turned on by player interaction and
 * dynamic ids handed out by ItemSwitchModule.Bind, and checks that state survives save and load.
 * StaticSwitch builds each object inactive and fills its serialized fields with JsonUtility before
 * activation, so the components start up with their id and links already set. After a load, the
 * tests rebuild the same objects with the same ids and expect the saved states to come back.
 */
using Cyrivan;
using Cyrivan.FrameworkNs;
using Cyrivan.InputSolution;
using Cyrivan.ItemSwitchNs;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

namespace Game.Tests
{
	public class ItemSwitchTests
	{
		/// <summary>
		/// The expected prompt name ids: OpenNameId while the switch is off, CloseNameId once it is
		/// on.
		/// </summary>
		private const int OpenNameId = 101;
		private const int CloseNameId = 102;

		private static GameObject StaticSwitch(int id)
		{
			var go = new GameObject("Switch" + id);
			// Kept inactive until the caller activates it, so the fields written below are in
			// place before the components start.
			go.SetActive(false);
			var itemSwitch = go.AddComponent<ItemSwitch>();
			var target = go.AddComponent<PlayerTarget>();
			var interaction = go.AddComponent<ItemSwitchInteraction>();
			JsonUtility.FromJsonOverwrite("{\"isStatic\":true,\"id\":" + id + "}", itemSwitch);
			// Links the interaction to the PlayerTarget and ItemSwitch on the same object and sets
			// both prompt name ids.
			JsonUtility.FromJsonOverwrite("{\"target\":" + Scene.Ref(target) + ",\"itemSwitch\":" + Scene.Ref(itemSwitch)
				+ ",\"openNameId\":" + OpenNameId + ",\"closeNameId\":" + CloseNameId + "}", interaction);
			return go;
		}

		[Fact]
		public void TriggeredStaticSwitchTurnsOnAndComesBackOnAfterLoad()
		{
			Scene.StartGame();
			var five = StaticSwitch(5);
			var seven = StaticSwitch(7);
			int switchedOn = 0;
			// Scene.Field reaches the OnSwitchOn event by name, and the listener counts how often
			// the switch turns on.
			Scene.Field<UnityEvent>(five.GetComponent<ItemSwitch>(), "OnSwitchOn").AddListener(() => switchedOn++);
			five.SetActive(true);
			seven.SetActive(true);
			Assert.Equal(OpenNameId, five.GetComponent<PlayerTarget>().NameId);

			// Aiming input at switch 5's target makes Scene.Interact act on that switch alone, so
			// switch 7 stays at state 0.
			Module<InputModule>.Self.Target = five.GetComponent<PlayerTarget>();
			Scene.Interact();

			Assert.Equal(1, five.GetComponent<ItemSwitch>().State);
			Assert.Equal(1, switchedOn);
			Assert.Equal(CloseNameId, five.GetComponent<PlayerTarget>().NameId);
			Assert.Equal(0, seven.GetComponent<ItemSwitch>().State);
			byte[] save = Startup.Save();
			Startup.Terminate();

			Scene.StartGame(save);
			// New objects with the same static ids get their states back from the loaded save.
			five = StaticSwitch(5);
			seven = StaticSwitch(7);
			five.SetActive(true);
			seven.SetActive(true);
			Assert.Equal(1, five.GetComponent<ItemSwitch>().State);
			Assert.Equal(CloseNameId, five.GetComponent<PlayerTarget>().NameId);
			Assert.Equal(0, seven.GetComponent<ItemSwitch>().State);
			Startup.Terminate();
		}

		[Fact]
		public void BindGivesADynamicIdThatSurvivesSaveAndLoad()
		{
			Scene.StartGame();
			var plain = new GameObject("Plain");
			// An object without an ItemSwitch cannot be bound: Bind returns false and passes back
			// the given id 4.
			Assert.False(Module<ItemSwitchModule>.Self.Bind(plain, 4, out int echoed));
			Assert.Equal(4, echoed);

			var lamp = new GameObject("Lamp");
			lamp.AddComponent<ItemSwitch>();
			// A null id asks for a new id, and the last argument sets the initial state, read back
			// as 1.
			Assert.True(Module<ItemSwitchModule>.Self.Bind(lamp, null, out int id, 1));
			Assert.Equal(1, lamp.GetComponent<ItemSwitch>().State);
			byte[] save = Startup.Save();
			Startup.Terminate();

			Scene.StartGame(save);
			lamp = new GameObject("Lamp");
			lamp.AddComponent<ItemSwitch>();
			// Binding a fresh switch with the saved id returns that id and restores state 1.
			Assert.True(Module<ItemSwitchModule>.Self.Bind(lamp, id, out int again));
			Assert.Equal(id, again);
			Assert.Equal(1, lamp.GetComponent<ItemSwitch>().State);
			var other = new GameObject("Other");
			other.AddComponent<ItemSwitch>();
			// The next new id is one past the saved one, so the id counter survives the save too.
			Assert.True(Module<ItemSwitchModule>.Self.Bind(other, null, out int next));
			Assert.Equal(id + 1, next);
			Startup.Terminate();
		}
	}
}
