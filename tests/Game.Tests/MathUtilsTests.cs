/*
 * Tests MathUtils helpers: a lerp driven by unscaled time, angle and fan checks with and without
 * height, a rect built from corner transforms, a spring step, and weighted random picks.
 * EngineLoop resets and steps the clock for the tests that read time. The random tests pass seeded
 * System.Random instances so their counts repeat.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class MathUtilsTests
	{
		[Fact]
		public void UnscaledLerpClosesTheShareOfTheGapPerInterval()
		{
			EngineLoop.Reset();
			// With timeScale at 0 only unscaled time can move the lerp. The 0.032 s step counts as
			// two intervals here: 100 × (1 − 0.9²) = 19.
			Time.timeScale = 0f;
			EngineLoop.Step(0.032f);
			Assert.Equal(19f, MathUtils.LerpByUnscaledDeltaTIme(0f, 100f, 0.1f), 3);
			Assert.Equal(19f, MathUtils.LerpByUnscaledDeltaTIme(Vector3.zero, new Vector3(100f, 0, 0), 0.1f).x, 3);
		}

		[Fact]
		public void AngleTestsIncludeTheirEdgeAndTellZeroVectorsApart()
		{
			// Exactly 90 degrees still counts as inside, while (1, 0, -0.1), just past 90, does
			// not.
			Assert.True(MathUtils.IsInAngle(Vector3.forward, Vector3.right, 90f));
			Assert.False(MathUtils.IsInAngle(Vector3.forward, new Vector3(1, 0, -0.1f), 90f));
			// A zero vector is outside a plain angle, but up, which has no horizontal part, counts
			// as inside a horizontal angle.
			Assert.False(MathUtils.IsInAngle(Vector3.forward, Vector3.zero, 90f));
			Assert.True(MathUtils.IsInHorizontalAngle(Vector3.forward, Vector3.up, 10f));
			// Height is ignored: (0, 5, 2) lies 2 ahead, right on the 2 m edge, and is inside.
			Assert.True(MathUtils.IsInHorizontalFan(new Vector3(0, 5, 2), Vector3.zero, Vector3.forward, 30f, 2f));
			// (2, 0, 2) lies 45 degrees off forward, past the 30-degree fan, so it is outside even
			// within 5 m.
			Assert.False(MathUtils.IsInHorizontalFan(new Vector3(2, 0, 2), Vector3.zero, Vector3.forward, 30f, 5f));
			// Angles come back in radians: 90 degrees is π/2.
			Assert.Equal(Mathf.PI / 2, MathUtils.GetAngle(Vector3.forward, new Vector3(-1, 0, 0)), 4);
			// The horizontal part of (1, 7, 1) is (1, 0, 1), 45 degrees from forward, which is
			// π/4.
			Assert.Equal(Mathf.PI / 4, MathUtils.GetHorizontalAngle(new Vector3(1, 7, 1), Vector3.forward), 4);
		}

		[Fact]
		public void RectFromFourCornersInAnyOrderHasItsCentreAndPositiveSize()
		{
			EngineLoop.Reset();
			var corners = new[] { new Vector3(1, 0, 5), new Vector3(7, 0, 1), new Vector3(7, 0, 5), new Vector3(1, 0, 1) }.Select(p =>
			{
				var corner = new GameObject("Corner").transform;
				corner.position = p;
				return corner;
			}).ToList();
			// The corners span x 1 to 7 and z 1 to 5, so the rect's position is their centre (4,
			// 3) and its size is 6 by 4.
			Rect rect = MathUtils.GetRect(corners);
			Assert.Equal(new Vector2(4, 3), rect.position);
			Assert.Equal(6f, rect.width);
			Assert.Equal(4f, rect.height);
			// The nearest point clamps x 9 to 7 and z −2 to 1.
			Assert.Equal(new Vector2(7, 1), MathUtils.GetNearRect(rect, new Vector3(9, 0, -2)));
		}

		[Fact]
		public void SpringStepAcceleratesTowardTheTargetAndKeepsSpeedOnAZeroStep()
		{
			float speed = 0f;
			// First step from rest: (20 × 10 − 4 × 0) / 2 = 100, so speed 10 and position 1.
			Assert.Equal(1f, MathUtils.SpringLerp(0f, 10f, 2f, 20f, 4f, ref speed, 0.1f), 4);
			Assert.Equal(10f, speed, 4);
			// (20 * 9 - 4 * 10) / 2 = 70, so speed 17 and one more 1.7.
			Assert.Equal(2.7f, MathUtils.SpringLerp(1f, 10f, 2f, 20f, 4f, ref speed, 0.1f), 4);
			Assert.Equal(17f, speed, 3);
			// A zero time step changes neither the position nor the speed.
			Assert.Equal(2.7f, MathUtils.SpringLerp(2.7f, 10f, 2f, 20f, 4f, ref speed, 0f));
			Assert.Equal(17f, speed, 3);
			var speed3 = Vector3.zero;
			// The Vector3 version gives the float result on x.
			Assert.Equal(new Vector3(1f, 0, 0), MathUtils.SpringLerp(Vector3.zero, new Vector3(10f, 0, 0), 2f, 20f, 4f, ref speed3, 0.1f));
		}

		[Fact]
		public void WeightedPicksFollowTheWeights()
		{
			// Weights 1, 3 and 0 should give "b" about three quarters of 4000, near 3000, and
			// never "c".
			var picks = MathUtils.RandomWeightPick(new[] { "a", "b", "c" }, new[] { 1, 3, 0 }, 4000, new System.Random(7)).ToList();
			Assert.Equal(4000, picks.Count);
			Assert.DoesNotContain("c", picks);
			Assert.InRange(picks.Count(p => p == "b"), 2850, 3150);
			// With two items and one weight the pick returns null.
			Assert.Null(MathUtils.RandomWeightPick(new[] { "a", "b" }, new[] { 1 }, 1, new System.Random(7)));

			var floatPicks = MathUtils.RandomWeightPick(new[] { new DoubleValue<string, float> { value0 = "a", value1 = 0.25f }, new DoubleValue<string, float> { value0 = "b", value1 = 0.75f } }, 4000, new System.Random(7)).ToList();
			Assert.InRange(floatPicks.Count(p => p == "b"), 2850, 3150);

			// id0 is the item and id1 its weight, so 12, with weight 0, never appears.
			var ids = MathUtils.RandomWeightPickIntList(new[] { new DoubleInt { id0 = 11, id1 = 1 }, new DoubleInt { id0 = 12, id1 = 0 }, new DoubleInt { id0 = 13, id1 = 1 } }, 200, new System.Random(7));
			Assert.Equal(200, ids.Count);
			Assert.DoesNotContain(12, ids);
		}

		[Fact]
		public void DistinctAndCappedPicksNeverExceedWhatEachItemAllows()
		{
			var weights = new List<int> { 5, 1, 1, 1 };
			// The weights list passed in loses an entry for each pick: 4 weights and 3 picks leave
			// 1.
			var distinct = MathUtils.RandomWeightDistinctPick(new[] { "a", "b", "c", "d" }, weights, 3, new System.Random(3)).ToList();
			Assert.Equal(3, distinct.Distinct().Count());
			Assert.Single(weights);

			// Asking for 5 distinct ids from 2 returns just those 2.
			var distinctIds = MathUtils.RandomWeightDistinctPickIntList(new[] { new DoubleInt { id0 = 1, id1 = 9 }, new DoubleInt { id0 = 2, id1 = 1 } }, 5, new System.Random(3));
			Assert.Equal(new[] { 1, 2 }, distinctIds.OrderBy(i => i));

			// The cap of 2 holds "a" at 2 picks despite its weight of 10. "c" has weight 0, so "b"
			// takes the other 28.
			var capped = MathUtils.RandomWeightPick(new[] { "a", "b", "c" }, new List<float> { 10f, 1f, 0f }, new List<int> { 2, 50, 50 }, 30, new System.Random(3)).ToList();
			Assert.Equal(30, capped.Count);
			Assert.Equal(2, capped.Count(p => p == "a"));
			Assert.DoesNotContain("c", capped);
			// Weights below one still share the rolls in proportion.
			var fractional = MathUtils.RandomWeightPick(new[] { "a", "b" }, new List<float> { 0.25f, 0.75f }, new List<int> { 4000, 4000 }, 4000, new System.Random(3)).ToList();
			Assert.InRange(fractional.Count(p => p == "b"), 2850, 3150);
		}
	}
}
