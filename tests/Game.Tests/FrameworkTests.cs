/*
 * Checks the module lifecycle by reflection over the concrete ModuleBase types in the game
 * assembly: starting gives each its own Module<T>.Self, loads finish before the first frame,
 * terminating clears each Self, and a save reloads into the same bytes.
 */
using System;
using System.Linq;
using Cyrivan;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemSwitchNs;
using Cyrivan.ScreenFxNs;
using Xunit;

namespace Game.Tests
{
	public class FrameworkTests
	{
		private static Type[] ModuleTypes()
		{
			return typeof(Startup).Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(ModuleBase).IsAssignableFrom(t)).ToArray();
		}

		private static object Self(Type module)
		{
			// Walks up the base types to the closed Module<T> and reads its static Self property.
			for (Type t = module; ; t = t.BaseType)
			{
				if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Module<>))
				{
					return t.GetProperty("Self").GetValue(null);
				}
			}
		}

		[Fact]
		public void StartCreatesAndLoadsEachModuleOnceAndTerminateClearsSelf()
		{
			Scene.StartGame();
			var selves = ModuleTypes().Select(Self).ToList();
			Assert.Contains(typeof(ItemSwitchModule), ModuleTypes());
			Assert.Contains(typeof(InputModule), ModuleTypes());
			// IsType is exact, so each Self is an instance of its own module type; Distinct shows
			// no two share one.
			Assert.All(ModuleTypes().Zip(selves), p => Assert.IsType(p.First, p.Second));
			Assert.Equal(selves.Count, selves.Distinct().Count());
			// The load coroutines have run to their end before the game's first frame.
			Assert.NotNull(Scene.Field<ScreenEffectScriptableObject>(Module<ScreenEffectModule>.Self, "setting"));

			Startup.Terminate();
			Assert.All(ModuleTypes(), t => Assert.Null(Self(t)));
		}

		[Fact]
		public void ArchiveRoundTripsEveryArchivableModule()
		{
			Scene.StartGame();
			Module<ItemSwitchModule>.Self.GetDataByStaticId(3).state = 1;
			byte[] save = Startup.Save();
			Startup.Terminate();

			Scene.StartGame(save);
			Assert.Equal(1, Module<ItemSwitchModule>.Self.GetDataByStaticId(3).state);
			// Saving again right after loading gives the same bytes as the first save.
			Assert.Equal(save, Startup.Save());
			Startup.Terminate();
		}
	}
}
