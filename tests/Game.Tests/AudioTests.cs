/*
 * Starts the game, runs four sound actions from GlobalEventAccessor on one new object, then reads
 * back from AkSoundEngine what they recorded: the events posted on that object in call order, a
 * switch, a game parameter and a game-wide state.
 */
using Cyrivan.Audios;
using Cyrivan.FrameworkNs;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class AudioTests
	{
		[Fact]
		public void SoundEventsPostEventsAndSetSwitchesParametersAndStates()
		{
			Scene.StartGame();
			var target = new GameObject("Target");
			GlobalEventAccessor.Scene_game_animal_fight.Action_Play_animalfight_win(target);
			GlobalEventAccessor.Scene_HomeItems.Action_PutDownHomeItems(target, GlobalEventAccessor.Scene_HomeItems.HomeItemSize.home_items_l);
			GlobalEventAccessor.Scene_minigame_SandSkiing.Action_SandSkiing_RTPC_speed(target, 250f);
			GlobalEventAccessor.Scene_ChangeGameState.Action_ChangeGameState(target, GameState.Game_state_death);

			var emitter = AkSoundEngine.Emitter(target);
			// Only the first two actions post events; the speed parameter and the game state
			// actions add none to the list.
			Assert.Equal(new[] { "Play_animalfight_win", "Play_PutDownHomeItems" }, emitter.postedEvents);
			Assert.Equal("home_items_l", emitter.switches["home_items"]);
			Assert.Equal(250f, emitter.rtpcValues["SandSkiing_speed_rtpc"]);
			Assert.Equal("Game_state_death", AkSoundEngine.State("Game_state"));
			Startup.Terminate();
		}
	}
}
