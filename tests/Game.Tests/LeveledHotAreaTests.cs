/*
 * Tests LeveledHotArea, which sorts agents into distance tiers around a hot position with separate
 * move-in and move-out limits at each boundary. It also marks each agent InArea when the agent
 * lies within the distance it was added with. Add places an agent in a tier at once, and Tick
 * moves agents between tiers and updates InArea. Boundary squares its metres because the area
 * compares squared distances.
 */
using Cyrivan.HotAreaNs;
using Cyrivan.FrameworkNs;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class LeveledHotAreaTests
	{
		private static LevelChangeInfo Boundary(float distance, float min, float max)
		{
			// Boundary(10, 9, 11) gives 100, 81 and 121.
			return new LevelChangeInfo { sqrDistance = distance * distance, sqrMinDistance = min * min, sqrMaxDistance = max * max };
		}

		// Boundaries at 10 m (moves at 9 and 11) and 50 m (45 and 55); each tier checked once a second.
		private static LeveledHotArea Area()
		{
			// Two boundaries make three tiers, one per entry in the first array.
			return new LeveledHotArea(new[] { 1f, 1f, 1f }, new[] { Boundary(10, 9, 11), Boundary(50, 45, 55) });
		}

		private static HotAreaAgent Agent(float x)
		{
			var agent = new GameObject("Agent").AddComponent<HotAreaAgent>();
			agent.transform.position = new Vector3(x, 3, 0);
			return agent;
		}

		private static int[] Tiers(LeveledHotArea area)
		{
			return new[] { area.GetCount(0), area.GetCount(1), area.GetCount(2) };
		}

		[Fact]
		public void AgentsSitInTheirTiersMoveAcrossBoundariesAndEnterAndExitTheirDistance()
		{
			Scene.StartGame();
			var area = Area();
			area.SetHotPos(Vector3.zero);
			var near = Agent(5);
			var middle = Agent(30);
			var far = Agent(80);
			// The second argument is the agent's InArea distance: near, at 5, lies inside 20 and
			// middle, at 30, lies outside it.
			area.Add(near, 20);
			area.Add(middle, 20);
			area.Add(far, 20);
			// Add sorts at once: 5 is under 10, 30 lies between 10 and 50, and 80 is past 50.
			Assert.Equal(new[] { 1, 1, 1 }, Tiers(area));
			Assert.Equal(3, area.Count);

			area.Tick(0.1f);
			Assert.True(near.InArea);
			Assert.False(middle.InArea);
			Assert.Equal(new[] { 1, 1, 1 }, Tiers(area));

			// Moving to 30 away sends near into tier 1 and outside its 20 m distance, leaving
			// counts 0, 2 and 1.
			near.transform.position = new Vector3(0, 0, 30);
			area.Tick(0.1f);
			Assert.False(near.InArea);
			Assert.Equal(new[] { 0, 2, 1 }, Tiers(area));

			// With no boundaries every agent sits in the one tier.
			var single = new LeveledHotArea(new[] { 1f }, new LevelChangeInfo[0]);
			// Middle also joins a second area, and lying at 30 within its 40 m distance it is
			// marked InArea.
			single.Add(middle, 40);
			single.Tick(0.1f);
			Assert.Equal(1, single.GetCount(0));
			Assert.True(middle.InArea);
			Startup.Terminate();
		}

		[Fact]
		public void AnAgentMovesInOnlyBelowTheMinAndOutOnlyAboveTheMax()
		{
			Scene.StartGame();
			var area = Area();
			// At height 3 and x 10.5 the agent is about 10.9 m away, so Add puts it in tier 1.
			var agent = Agent(10.5f);
			area.Add(agent, 100);
			Assert.Equal(new[] { 0, 1, 0 }, Tiers(area));

			// At 9.5 m the agent is under the 10 m boundary but still above the 9 m minimum, so it
			// stays in tier 1; at 8.5 m it moves to tier 0.
			agent.transform.position = new Vector3(9.5f, 0, 0);
			area.Tick(0.1f);
			Assert.Equal(new[] { 0, 1, 0 }, Tiers(area));
			agent.transform.position = new Vector3(8.5f, 0, 0);
			area.Tick(0.1f);
			Assert.Equal(new[] { 1, 0, 0 }, Tiers(area));

			// Back at 10.5 m it stays in tier 0 because it is under the 11 m maximum; at 11.5 m it
			// returns to tier 1.
			agent.transform.position = new Vector3(10.5f, 0, 0);
			area.Tick(0.1f);
			Assert.Equal(new[] { 1, 0, 0 }, Tiers(area));
			agent.transform.position = new Vector3(11.5f, 0, 0);
			area.Tick(0.1f);
			Assert.Equal(new[] { 0, 1, 0 }, Tiers(area));
			Startup.Terminate();
		}
	}
}
