/*
 * Checks that the rain-drop screen effect keeps one handle across repeated plays and spawns its
 * clone after a frame. On stop, the effect must be destroyed and the handle cleared, and a second
 * stop must raise nothing. A second test checks that FxModule spawns an effect only for a known fx
 * id.
 */
using Cyrivan.FrameworkNs;
using Cyrivan.FxNs;
using Cyrivan.ScreenFxNs;
using Xunit;

namespace Game.Tests
{
	public class ScreenEffectTests
	{
		[Fact]
		public void RainDropStartsOnceAndStopsAndItsEffectComesAndGoes()
		{
			Scene.StartGame();
			var screenEffects = Module<ScreenEffectModule>.Self;
			screenEffects.PlayRainDrop();
			var rain = Scene.Field<Handle>(screenEffects, "rainDropHandle");
			screenEffects.PlayRainDrop();
			Assert.Same(rain, Scene.Field<Handle>(screenEffects, "rainDropHandle"));

			Startup.Tick(1);
			var effect = rain.Effect;
			// Unity's overloaded == is used here and below, so an effect that has been destroyed
			// compares as null.
			Assert.True(effect != null);
			Assert.Equal("RainDrop(Clone)", effect.name);

			screenEffects.StopRainDrop();
			Startup.Tick(1);
			Assert.True(effect == null);
			Assert.Null(Scene.Field<Handle>(screenEffects, "rainDropHandle"));
			screenEffects.StopRainDrop();
			Startup.Terminate();
		}

		[Fact]
		public void EffectsSpawnForTheirFxIdOnly()
		{
			Scene.StartGame();
			var fx = Module<FxModule>.Self;
			var spill = fx.Create(UnityEngine.Vector3.zero, default(UnityEngine.Quaternion), 2);
			// Id 99 still returns a handle, but no effect is spawned for it.
			var unknown = fx.Create(UnityEngine.Vector3.zero, default(UnityEngine.Quaternion), 99);
			fx.Destroy(null);
			Startup.Tick(1);
			Assert.Equal("ShitSpill(Clone)", spill.Effect.name);
			Assert.Null(unknown.Effect);
			Startup.Terminate();
		}
	}
}
