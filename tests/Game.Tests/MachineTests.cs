/*
 * Tests recycle and screening machines through RecycleMachineContext. The tests check which items
 * a machine accepts, add item lists to its queues, and read the output as game minutes pass. Each
 * queue runs its products one after another. PassMinutes turns minutes into frames, and Text
 * flattens output into strings such as "1001x2" so one assertion can compare a whole list.
 */
using System.Collections.Generic;
using System.Linq;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.MachineNs;
using Cyrivan.RecycleNs;
using Cyrivan.ScreeningNs;
using Cyrivan.UISystemV2.UIControl;
using Xunit;

namespace Game.Tests
{
	public class MachineTests
	{
		// One game minute passes each second, 30 frames.
		private static void PassMinutes(int minutes)
		{
			// 30 frames per minute plus 15 frames, half a minute, so products due on the minute
			// are done; for example, 30 minutes is 915 ticks.
			Startup.Tick(minutes * 30 + 15);
		}

		/// <summary>
		/// One stack per count, all with the same id.
		/// </summary>
		private static List<ItemInstance> Items(int id, params int[] counts)
		{
			return counts.Select(c => new ItemInstance { id = id, count = c }).ToList();
		}

		private static string Text(List<ItemInstance> items)
		{
			return string.Join(",", items.Select(i => i.id + "x" + i.count));
		}

		[Fact]
		public void RecycleQueuesTheStackedItemAndGivesItsResultsAsTheClockPasses()
		{
			Scene.StartGame();
			// Two queues, 0 and 1. The calls below take the position in a queue first and the
			// queue second.
			var context = new RecycleMachineContext(new RecycleMachine(new MachineConfig { level = 1, queueCount = 2 }));
			Assert.True(context.CheckCanRecycle(2001, out int countPerGroup));
			Assert.Equal(1, countPerGroup);
			Assert.True(context.IsVaildItem(new ItemInstance { id = 2001, count = 1 }));
			Assert.False(context.IsVaildItem(new ItemInstance { id = 1001, count = 1 }));

			// Stacks of 1, 2 and 1 put into queue 1 merge into one entry of 4.
			context.Add(Items(2001, 1, 2, 1), 1);
			Assert.Equal(2001, context.GetRecycleItemId(0, 1));
			Assert.Equal(4, context.GetRecycleItem(0, 1).count);
			Assert.Empty(context.GetAllReturnItems(1));

			// Each item gives 2 of item 1001 in 30 minutes. 2 are out after 30 minutes, and all 8
			// (4 items times 2) are out after 120.
			PassMinutes(30);
			Assert.Equal("1001x2", Text(context.GetAllReturnItems(1)));
			PassMinutes(90);
			Assert.Equal("1001x8", Text(context.GetReturnItems(0, 1)));
			// Queue 0 was never used and returns nothing.
			Assert.Empty(context.GetAllReturnItems(0));
			Startup.Terminate();
		}

		[Fact]
		public void AProductStartsWhenTheOneBeforeItInItsQueueEnds()
		{
			Scene.StartGame();
			var context = new RecycleMachineContext(new RecycleMachine(new MachineConfig { level = 1, queueCount = 1 }));
			context.Add(Items(2001, 1), 0);
			context.Add(Items(2002, 1), 0);

			// At 60.5 minutes the second product has given nothing, so it did not start with the
			// first. By 91 minutes both are done.
			PassMinutes(60);
			Assert.Empty(context.GetReturnItems(1, 0));
			PassMinutes(30);
			Assert.Equal("1001x2,1001x1,1002x3", Text(context.GetAllReturnItems(0)));
			Startup.Terminate();
		}

		[Fact]
		public void ScreeningTakesTheListInGroupsOfTheRecipesInputCount()
		{
			Scene.StartGame();
			// At level 2, item 3001 screens in groups of 5, and item 2001 cannot be screened.
			var context = new RecycleMachineContext(new ScreeningMachine(new MachineConfig { level = 2, queueCount = 1 }));
			Assert.True(context.CheckCanRecycle(3001, out int countPerGroup));
			Assert.Equal(5, countPerGroup);
			Assert.False(context.CheckCanRecycle(2001, out countPerGroup));

			// Stacks of 3 and 7 merge into 10, two groups of 5. Each group gives one 1003 in 20
			// minutes, so there is 1 at 20.5 minutes and 2 at 41.
			context.Add(Items(3001, 3, 7), 0);
			Assert.Equal(3001, context.GetRecycleItemId(0, 0));
			Assert.Equal(10, context.GetRecycleItem(0, 0).count);
			PassMinutes(20);
			Assert.Equal("1003x1", Text(context.GetAllReturnItems(0)));
			PassMinutes(20);
			Assert.Equal("1003x2", Text(context.GetAllReturnItems(0)));
			Startup.Terminate();
		}
	}
}
