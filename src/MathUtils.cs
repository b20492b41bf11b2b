/*
 * Static helpers for a Unity game: geometric tests on points, boxes, spheres, segments, cones and
 * rects; frame-rate-aware smoothing toward targets; decimal truncation and rounding; and a family
 * of random pickers. Most pickers use one cumulative-weight walk: sum the weights, roll in [0,
 * total), then subtract weights in order until the roll falls inside one. Plain picks draw with
 * replacement. Distinct picks remove each chosen entry and its weight, so later rolls cover only
 * what is left, and the capped pick removes an entry once its cap is used up. Wrapper overloads
 * split paired items into item and weight lists and forward them. Randomness comes from a passed
 * System.Random when one is given, and otherwise mostly from UnityEngine.Random.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MathUtils
{
	public static bool CheckInsideSphere(Vector3 spherePos, float radius, Vector3 checkPos)
	{
		// Compares squared distance with squared radius, which avoids a square root; a point
		// exactly on the surface counts as outside.
		if ((checkPos - spherePos).sqrMagnitude >= radius * radius)
		{
			return false;
		}
		return true;
	}

	public static bool CheckInsideBox(Vector3 boxPos, Vector3 bounds, Vector3 checkPos)
	{
		// Mirrored form of checkPos lying within boxPos plus or minus half of bounds on each axis;
		// bounds is the full size, and points on a face count as inside.
		if (boxPos.x > checkPos.x + bounds.x / 2f || boxPos.y > checkPos.y + bounds.y / 2f || boxPos.z > checkPos.z + bounds.z / 2f || boxPos.x < checkPos.x - bounds.x / 2f || boxPos.y < checkPos.y - bounds.y / 2f || boxPos.z < checkPos.z - bounds.z / 2f)
		{
			return false;
		}
		return true;
	}

	public static bool CheckInsideBox(int boxPosX, int boxPosY, int boxPosZ, int boundsX, int boundsY, int boundsZ, int checkPosX, int checkPosY, int checkPosZ)
	{
		// The halves use integer division, so an odd size of 5 gives a half of 2, and the box
		// spans boxPos-2 to boxPos+2.
		if (boxPosX > checkPosX + boundsX / 2 || boxPosY > checkPosY + boundsY / 2 || boxPosZ > checkPosZ + boundsZ / 2 || boxPosX < checkPosX - boundsX / 2 || boxPosY < checkPosY - boundsY / 2 || boxPosZ < checkPosZ - boundsZ / 2)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Projects the point onto the segment. dot is the dot product along the segment and lengthSqr
	/// its squared length, so t is the fraction in [0,1]. A zero-length segment gives dot 0 and
	/// takes the first branch.
	/// </summary>
	public static float PointToSegDist(float x, float y, float x1, float y1, float x2, float y2)
	{
		float dot = (x2 - x1) * (x - x1) + (y2 - y1) * (y - y1);
		if (dot <= 0f)
		{
			return Mathf.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
		}
		float lengthSqr = (x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1);
		if (dot >= lengthSqr)
		{
			return Mathf.Sqrt((x - x2) * (x - x2) + (y - y2) * (y - y2));
		}
		// Example: segment (0,0)-(4,0) and point (1,3) give dot 4, lengthSqr 16, t 0.25,
		// projection (1,0) and distance 3.
		float t = dot / lengthSqr;
		float projX = x1 + (x2 - x1) * t;
		float projY = y1 + (y2 - y1) * t;
		return Mathf.Sqrt((x - projX) * (x - projX) + (projY - y) * (projY - y));
	}

	/// <summary>
	/// Shifts by at most one turn, so inputs from -360 to 720 land in 0 to 360: -30 becomes 330,
	/// 400 becomes 40, and 360 itself is kept.
	/// </summary>
	public static float SafeAngle(float angle)
	{
		if (angle < 0f)
		{
			angle += 360f;
		}
		if (angle > 360f)
		{
			angle -= 360f;
		}
		return angle;
	}

	public static Vector3 Safe(Vector3 vec3)
	{
		return new Vector3(SafeAngle(vec3.x), SafeAngle(vec3.y), SafeAngle(vec3.z));
	}

	public static float Step(float current, float target, float omega)
	{
		// Exponential smoothing that does not depend on frame rate: the share of the gap kept each
		// frame is e^(-omega*deltaTime). With omega 10 and deltaTime 0.1 about 37% remains, so the
		// value moves about 63% of the way. Scaled time is used, so a time scale of zero freezes
		// it.
		return Mathf.Lerp(target, current, Mathf.Exp(-omega * Time.deltaTime));
	}

	public static Vector3 Step(Vector3 current, Vector3 target, float omega)
	{
		// Unity's Vector3 == is approximate, so near-equal vectors come back unchanged. Slerp
		// blends both direction and length rather than moving along a straight line.
		if (target == current)
		{
			return current;
		}
		return Vector3.Slerp(target, current, Mathf.Exp(-omega * Time.deltaTime));
	}

	public static Quaternion Step(Quaternion current, Quaternion target, float omega)
	{
		// Unity's Quaternion == compares by dot product, so nearly equal rotations snap to target.
		if (current == target)
		{
			return target;
		}
		return Quaternion.Lerp(target, current, Mathf.Exp(-omega * Time.deltaTime));
	}

	/// <summary>
	/// omega is the fraction of the gap closed per omegaTargetInterval seconds, and the exponent
	/// rescales it to the real unscaled frame time. Example: omega 0.1 with a 0.032 s frame gives 1
	/// - 0.9^2 = 0.19. Unscaled time keeps it moving while Time.timeScale is 0.
	/// </summary>
	public static float LerpByUnscaledDeltaTIme(float current, float target, float omega, float omegaTargetInterval = 0.016f)
	{
		return Mathf.Lerp(current, target, 1f - Mathf.Pow(1f - omega, Time.unscaledDeltaTime / omegaTargetInterval));
	}

	public static Vector3 LerpByUnscaledDeltaTIme(Vector3 current, Vector3 target, float omega, float omegaTargetInterval = 0.016f)
	{
		return Vector3.Lerp(current, target, 1f - Mathf.Pow(1f - omega, Time.unscaledDeltaTime / omegaTargetInterval));
	}

	/// <summary>
	/// Truncates each axis toward zero to rate decimals through an int cast, as the float overload
	/// below does.
	/// </summary>
	public static Vector3 Approach(Vector3 v3, int rate)
	{
		Vector3 result = v3;
		result.x = (int)(result.x * Mathf.Pow(10f, rate)) / Mathf.Pow(10f, rate);
		result.y = (int)(result.y * Mathf.Pow(10f, rate)) / Mathf.Pow(10f, rate);
		result.z = (int)(result.z * Mathf.Pow(10f, rate)) / Mathf.Pow(10f, rate);
		return result;
	}

	public static float Approach(float val, int rate)
	{
		// Example: 1.239 with rate 2 scales to 123.9, is cast to 123, and gives 1.23; -1.239 gives
		// -1.23, because the cast cuts toward zero rather than rounding.
		return (int)(val * Mathf.Pow(10f, rate)) / Mathf.Pow(10f, rate);
	}

	/// <summary>
	/// Finds how many times the direction fits into currentValue by dividing on the first non-zero
	/// axis of |currentValue|, checked x, then y, then z. Example: direction (0.6,0.8,0) and value
	/// (3,4,0) give 3/0.6 = 5. Signs are dropped on both vectors.
	/// </summary>
	public static float GetVectorScaleLength(Vector3 normalizedVector, Vector3 currentValue)
	{
		if (currentValue == Vector3.zero)
		{
			return 0f;
		}
		float result = 0f;
		currentValue = Abs(currentValue);
		normalizedVector = Abs(normalizedVector);
		if (currentValue.x > 0f)
		{
			result = currentValue.x / normalizedVector.x;
		}
		else if (currentValue.y > 0f)
		{
			result = currentValue.y / normalizedVector.y;
		}
		else if (currentValue.z > 0f)
		{
			result = currentValue.z / normalizedVector.z;
		}
		return result;
	}

	public static Vector3 Abs(Vector3 vector)
	{
		Vector3 result = vector;
		result.x = Mathf.Abs(vector.x);
		result.y = Mathf.Abs(vector.y);
		result.z = Mathf.Abs(vector.z);
		return result;
	}

	public static float SqrMagnitude(Vector3 v1, Vector3 v2, bool hasY = true)
	{
		Vector3 vector = v1 - v2;
		// With hasY false the y difference is ignored, which gives a ground-plane squared
		// distance.
		if (!hasY)
		{
			return vector.x * vector.x + vector.z * vector.z;
		}
		return vector.x * vector.x + vector.y * vector.y + vector.z * vector.z;
	}

	/// <summary>
	/// Builds a rect on the x-z plane from the first four transforms after sorting them, and the
	/// sort reorders the caller's list in place. The rect's position holds the centre, the average
	/// of the corners, rather than Unity's usual min corner; GetNearRect relies on this. Example:
	/// corners (4,2),(0,2),(4,0),(0,0) in x,z sort to that order and give centre (2,1), width 4 and
	/// height 2.
	/// </summary>
	public static Rect GetRect(List<Transform> points)
	{
		Rect result = default(Rect);
		points.Sort(delegate(Transform a, Transform b)
		{
			// The far row first (larger z), and in each row the right corner first (larger x),
			// so 0 and 1 share a row and 0 and 3 lie across.
			int order = 0;
			if (a.position.x > b.position.x)
			{
				order -= 5;
			}
			else if (a.position.x < b.position.x)
			{
				order += 5;
			}
			if (a.position.z > b.position.z)
			{
				order -= 10;
			}
			else if (a.position.z < b.position.z)
			{
				order += 10;
			}
			return order;
		});
		float x = (points[0].position.x + points[1].position.x + points[2].position.x + points[3].position.x) / 4f;
		float y = (points[0].position.z + points[1].position.z + points[2].position.z + points[3].position.z) / 4f;
		result.position = new Vector2(x, y);
		result.width = points[0].position.x - points[1].position.x;
		result.height = points[0].position.z - points[3].position.z;
		return result;
	}

	/// <summary>
	/// Clamps the point's x and z into the rect, reading rect.x and rect.y as its centre, as
	/// GetRect stores them; a point inside comes back with the same x,z.
	/// </summary>
	public static Vector2 GetNearRect(Rect rect, Vector3 point)
	{
		float x = Mathf.Clamp(point.x, rect.x - rect.width / 2f, rect.x + rect.width / 2f);
		float y = Mathf.Clamp(point.z, rect.y - rect.height / 2f, rect.y + rect.height / 2f);
		return new Vector2(x, y);
	}

	/// <summary>
	/// When count reaches the item total, every item is returned in source order. Otherwise each
	/// pick is removed from the working copy, so no item repeats. A count of zero or below returns
	/// an empty list.
	/// </summary>
	public static List<T> RandomPick<T>(IEnumerable<T> pickItems, int count, System.Random rand = null)
	{
		List<T> result = new List<T>();
		List<T> items = pickItems.ToList();
		if (count >= items.Count)
		{
			return items;
		}
		for (int i = 0; i < count; i++)
		{
			int index = (rand != null) ? rand.Next(items.Count) : UnityEngine.Random.Range(0, items.Count);
			result.Add(items[index]);
			items.RemoveAt(index);
		}
		return result;
	}

	/// <summary>
	/// Draws count items with replacement. A mismatch between weight and item counts logs an error
	/// and returns null.
	/// </summary>
	public static IEnumerable<T> RandomWeightPick<T>(IEnumerable<T> pickItems, IEnumerable<int> weightList, int count, System.Random rand = null)
	{
		List<T> items = pickItems.ToList();
		List<T> picked = new List<T>();
		if (weightList.Count() != items.Count())
		{
			Debug.LogError("ListCount!=WeightCount!");
			return null;
		}
		int totalWeight = 0;
		foreach (int weight in weightList)
		{
			totalWeight += weight;
		}
		for (int i = 0; i < count; i++)
		{
			// Walk example: weights [2,3,5] give a total of 10. A roll of 4 fails 4<2 and drops to
			// 2, and 2<3 picks item 1. Zero-weight entries can never be picked.
			int roll = (rand == null) ? UnityEngine.Random.Range(0, totalWeight) : rand.Next(totalWeight);
			for (int j = 0; j < weightList.Count(); j++)
			{
				if (roll < weightList.ElementAt(j))
				{
					picked.Add(items[j]);
					break;
				}
				roll -= weightList.ElementAt(j);
			}
		}
		return picked;
	}

	/// <summary>
	/// Float-weight twin of the method above; without a passed generator it creates a new
	/// System.Random instead of using UnityEngine.Random.
	/// </summary>
	public static IEnumerable<T> RandomWeightPick<T>(IEnumerable<T> pickItems, IEnumerable<float> weightList, int count, System.Random rand = null)
	{
		List<T> items = pickItems.ToList();
		List<T> picked = new List<T>();
		if (weightList.Count() != items.Count())
		{
			Debug.LogError("ListCount!=WeightCount!");
			return null;
		}
		if (rand == null)
		{
			rand = new System.Random();
		}
		float totalWeight = 0f;
		foreach (float weight in weightList)
		{
			totalWeight += weight;
		}
		for (int i = 0; i < count; i++)
		{
			float roll = (float)(rand.NextDouble() * totalWeight);
			for (int j = 0; j < weightList.Count(); j++)
			{
				if (roll < weightList.ElementAt(j))
				{
					picked.Add(items[j]);
					break;
				}
				roll -= weightList.ElementAt(j);
			}
		}
		return picked;
	}

	/// <summary>
	/// Splits the pairs into item (value0) and weight (value1) sequences and forwards them.
	/// pickItems is walked more than once, so it must yield the same pairs each time.
	/// </summary>
	public static IEnumerable<T> RandomWeightPick<T>(IEnumerable<DoubleValue<T, float>> pickItems, int count, System.Random rand = null)
	{
		IEnumerable<T> items = from it in pickItems
			select it.value0;
		List<float> weightList = (from it in pickItems
			select it.value1).ToList();
		return RandomWeightPick(items, weightList, count, rand);
	}

	/// <summary>
	/// Same split for id pairs: id0 is what gets returned and id1 is its weight.
	/// </summary>
	public static IEnumerable<int> RandomWeightPick(IEnumerable<DoubleInt> pickItems, int count, System.Random rand = null)
	{
		IEnumerable<int> items = from it in pickItems
			select it.id0;
		List<int> weightList = (from it in pickItems
			select it.id1).ToList();
		return RandomWeightPick(items, weightList, count, rand);
	}

	/// <summary>
	/// Picks without repeats. The passed weightList is changed, because each chosen weight is
	/// removed from it. A count at or above the item total returns all items before the weights are
	/// read or checked.
	/// </summary>
	public static IEnumerable<T> RandomWeightDistinctPick<T>(IEnumerable<T> pickItems, List<int> weightList, int count, System.Random rand = null)
	{
		List<T> items = pickItems.ToList();
		if (count >= items.Count)
		{
			return items;
		}
		List<T> picked = new List<T>();
		if (weightList.Count != items.Count)
		{
			Debug.LogError("ListCount!=WeightCount!");
			return null;
		}
		int totalWeight = 0;
		foreach (int weight in weightList)
		{
			totalWeight += weight;
		}
		for (int i = 0; i < count; i++)
		{
			int roll = (rand == null) ? UnityEngine.Random.Range(0, totalWeight) : rand.Next(totalWeight);
			for (int j = 0; j < weightList.Count; j++)
			{
				if (roll < weightList[j])
				{
					picked.Add(items[j]);
					items.RemoveAt(j);
					// The weight is subtracted before RemoveAt so that index j still points at it.
					// The lower total makes later rolls cover only unpicked entries.
					totalWeight -= weightList[j];
					weightList.RemoveAt(j);
					break;
				}
				roll -= weightList[j];
			}
		}
		return picked;
	}

	public static T RandomWeightPickOne<T>(IEnumerable<T> pickItems, List<int> weightList, System.Random rand = null)
	{
		// With a single item, the early return in RandomWeightDistinctPick hands that item back;
		// an empty sequence makes First throw.
		return RandomWeightDistinctPick(pickItems, weightList, 1, rand).First();
	}

	/// <summary>
	/// Returns id0 of the chosen entry. If every weight is zero, Random.Range(0, 0) yields 0, no
	/// entry matches, and the first id is returned; the list must not be empty.
	/// </summary>
	public static int RandomWeightPickInt(List<DoubleInt> idWeightList)
	{
		int totalWeight = 0;
		foreach (DoubleInt idWeight in idWeightList)
		{
			totalWeight += idWeight.id1;
		}
		int roll = UnityEngine.Random.Range(0, totalWeight);
		for (int i = 0; i < idWeightList.Count; i++)
		{
			if (roll < idWeightList[i].id1)
			{
				return idWeightList[i].id0;
			}
			roll -= idWeightList[i].id1;
		}
		return idWeightList[0].id0;
	}

	/// <summary>
	/// Index form of RandomWeightPickInt, which falls back to 0 the same way.
	/// </summary>
	public static int RandomWeightPickIndex(List<DoubleInt> idWeightList)
	{
		int totalWeight = 0;
		foreach (DoubleInt idWeight in idWeightList)
		{
			totalWeight += idWeight.id1;
		}
		int roll = UnityEngine.Random.Range(0, totalWeight);
		for (int i = 0; i < idWeightList.Count; i++)
		{
			if (roll < idWeightList[i].id1)
			{
				return i;
			}
			roll -= idWeightList[i].id1;
		}
		return 0;
	}

	/// <summary>
	/// Same walk over a plain weight array, returning the index.
	/// </summary>
	public static int RandomWeightPickIndex(int[] weights)
	{
		int totalWeight = 0;
		foreach (int weight in weights)
		{
			totalWeight += weight;
		}
		int roll = UnityEngine.Random.Range(0, totalWeight);
		for (int i = 0; i < weights.Length; i++)
		{
			if (roll < weights[i])
			{
				return i;
			}
			roll -= weights[i];
		}
		return 0;
	}

	/// <summary>
	/// Draws with replacement. The source is walked once for the total and again for every pick.
	/// </summary>
	public static List<int> RandomWeightPickIntList(IEnumerable<DoubleInt> idWeightList, int count, System.Random rand = null)
	{
		int totalWeight = 0;
		foreach (DoubleInt idWeight in idWeightList)
		{
			totalWeight += idWeight.id1;
		}
		List<int> picked = new List<int>();
		for (int i = 0; i < count; i++)
		{
			int roll = (rand != null) ? rand.Next(0, totalWeight) : UnityEngine.Random.Range(0, totalWeight);
			foreach (DoubleInt idWeight2 in idWeightList)
			{
				if (roll < idWeight2.id1)
				{
					picked.Add(idWeight2.id0);
					break;
				}
				roll -= idWeight2.id1;
			}
		}
		return picked;
	}

	/// <summary>
	/// Works on a copy, so the caller's sequence is left alone. Once every weighted entry is used,
	/// the total is 0, the roll is 0 and nothing matches, so the result can be shorter than count.
	/// </summary>
	public static List<int> RandomWeightDistinctPickIntList(IEnumerable<DoubleInt> idWeightList, int count, System.Random rand = null)
	{
		List<DoubleInt> remaining = idWeightList.ToList();
		int totalWeight = 0;
		foreach (DoubleInt item in remaining)
		{
			totalWeight += item.id1;
		}
		List<int> picked = new List<int>();
		for (int i = 0; i < count; i++)
		{
			int roll = (rand != null) ? rand.Next(0, totalWeight) : UnityEngine.Random.Range(0, totalWeight);
			for (int j = 0; j < remaining.Count; j++)
			{
				if (roll < remaining[j].id1)
				{
					picked.Add(remaining[j].id0);
					totalWeight -= remaining[j].id1;
					remaining.RemoveAt(j);
					break;
				}
				roll -= remaining[j].id1;
			}
		}
		return picked;
	}

	public static int RandomWeightPickOne(IEnumerable<DoubleInt> idWeightList, System.Random rand = null)
	{
		// Single pick with replacement; an empty sequence makes First throw.
		return RandomWeightPickIntList(idWeightList, 1, rand).First();
	}

	/// <summary>
	/// Builds a fresh weight list, so the removals inside the distinct pick do not reach the
	/// caller's pairs.
	/// </summary>
	public static IEnumerable<T> RandomWeightDistinctPick<T>(IEnumerable<DoubleValue<T, int>> pickItems, int count, System.Random rand = null)
	{
		IEnumerable<T> items = from it in pickItems
			select it.value0;
		List<int> weightList = (from it in pickItems
			select it.value1).ToList();
		return RandomWeightDistinctPick(items, weightList, count, rand);
	}

	/// <summary>
	/// Same fresh-list split as above, taking a single distinct pick; an empty input makes First
	/// throw.
	/// </summary>
	public static T RandomWeightPickOne<T>(IEnumerable<DoubleValue<T, int>> pickItems, System.Random rand = null)
	{
		IEnumerable<T> items = from it in pickItems
			select it.value0;
		List<int> weightList = (from it in pickItems
			select it.value1).ToList();
		return RandomWeightDistinctPick(items, weightList, 1, rand).First();
	}

	/// <summary>
	/// Returns distinct indices from 0 to poolCount-1; a count at or above poolCount returns all of
	/// them in order.
	/// </summary>
	public static List<int> GenRandomPickIndex(int poolCount, int count = 1)
	{
		List<int> indices = new List<int>();
		for (int i = 0; i < poolCount; i++)
		{
			indices.Add(i);
		}
		if (count >= indices.Count)
		{
			return indices;
		}
		List<int> picked = new List<int>();
		System.Random random = new System.Random();
		for (int j = 0; j < count; j++)
		{
			int index = random.Next(indices.Count);
			picked.Add(indices[index]);
			indices.RemoveAt(index);
		}
		return picked;
	}

	/// <summary>
	/// Maps each index onto the source by modulo, so with 5 items index 7 gives item 2. A null or
	/// empty source logs an error and yields one default(T) per index, which keeps the result the
	/// same length as indexList.
	/// </summary>
	public static List<T> GetIndexListObject<T>(IEnumerable<T> pickItems, List<int> indexList)
	{
		List<T> result = new List<T>();
		if (pickItems == null)
		{
			Debug.LogError("source null!");
			foreach (int item in indexList)
			{
				result.Add(default(T));
			}
			return result;
		}
		List<T> items = pickItems.ToList();
		if (items.Count == 0)
		{
			Debug.LogError("source count == 0!");
			foreach (int item2 in indexList)
			{
				result.Add(default(T));
			}
		}
		else
		{
			foreach (int index in indexList)
			{
				result.Add(items[index % items.Count]);
			}
		}
		return result;
	}

	/// <summary>
	/// Float-weight twin of the distinct pick. It also removes entries from the caller's
	/// weightList, and without a generator it uses UnityEngine.Random.Range(0f, total).
	/// </summary>
	public static IEnumerable<T> RandomWeightDistinctPick<T>(IEnumerable<T> pickItems, List<float> weightList, int count, System.Random rand = null)
	{
		List<T> items = pickItems.ToList();
		if (count >= items.Count)
		{
			return items;
		}
		List<T> picked = new List<T>();
		if (weightList.Count != items.Count)
		{
			Debug.LogError("ListCount!=WeightCount!");
			return null;
		}
		float totalWeight = 0f;
		foreach (float weight in weightList)
		{
			totalWeight += weight;
		}
		for (int i = 0; i < count; i++)
		{
			float roll = (rand != null) ? ((float)rand.NextDouble() * totalWeight) : UnityEngine.Random.Range(0f, totalWeight);
			for (int j = 0; j < weightList.Count; j++)
			{
				if (roll < weightList[j])
				{
					picked.Add(items[j]);
					items.RemoveAt(j);
					totalWeight -= weightList[j];
					weightList.RemoveAt(j);
					break;
				}
				roll -= weightList[j];
			}
		}
		return picked;
	}

	/// <summary>
	/// Draws with repeats, but item i may be drawn at most maxCountList[i] times. Both weightList
	/// and maxCountList are changed in place.
	/// </summary>
	public static IEnumerable<T> RandomWeightPick<T>(IEnumerable<T> pickItems, List<float> weightList, List<int> maxCountList, int count, System.Random rand = null)
	{
		List<T> items = pickItems.ToList();
		List<T> picked = new List<T>();
		if (weightList.Count != items.Count || weightList.Count != maxCountList.Count)
		{
			Debug.LogError("ListCount!=WeightCount! || weightCount!=maxListCount");
			return null;
		}
		for (int i = 0; i < weightList.Count; i++)
		{
			// Drops entries that can never be drawn: null items, weights at or below 0, and caps
			// at or below 0. The i-- rechecks the slot that the removal shifted down.
			if (items[i] == null || weightList[i] <= 0f || maxCountList[i] <= 0)
			{
				items.RemoveAt(i);
				weightList.RemoveAt(i);
				maxCountList.RemoveAt(i);
				i--;
			}
		}
		float totalWeight = 0f;
		foreach (float weight in weightList)
		{
			totalWeight += weight;
		}
		for (int j = 0; j < count; j++)
		{
			float roll = (rand != null) ? ((float)rand.NextDouble() * totalWeight) : UnityEngine.Random.Range(0f, totalWeight);
			for (int k = 0; k < weightList.Count; k++)
			{
				if (roll < weightList[k])
				{
					picked.Add(items[k]);
					maxCountList[k]--;
					// Example: caps [2,1] let item 0 appear twice and item 1 once. A used-up entry
					// leaves all three lists and the total, so later rolls skip it.
					if (maxCountList[k] == 0)
					{
						items.RemoveAt(k);
						totalWeight -= weightList[k];
						weightList.RemoveAt(k);
						maxCountList.RemoveAt(k);
					}
					break;
				}
				roll -= weightList[k];
			}
		}
		return picked;
	}

	public static bool IsNearerPos(Vector3 pos, Vector3 compare0, Vector3 compare1)
	{
		return (pos - compare0).sqrMagnitude < (pos - compare1).sqrMagnitude;
	}

	public static bool IsInFront(Transform refObj, Transform targetObj)
	{
		// A 90 degree half-angle accepts any target on the forward side of the plane through
		// refObj.
		return IsInAngle(refObj.forward, targetObj.position - refObj.position, 90f);
	}

	public static bool IsFaceToFace(Transform refObj, Transform targetObj)
	{
		// True only when each transform lies in front of the other.
		return IsInAngle(refObj.forward, targetObj.position - refObj.position, 90f) && IsInAngle(targetObj.forward, refObj.position - targetObj.position, 90f);
	}

	/// <summary>
	/// Compares on the ground plane only. If either direction has no horizontal part, such as
	/// straight up, it counts as within the angle, unlike IsInAngle, which returns false for zero
	/// input.
	/// </summary>
	public static bool IsInHorizontalAngle(Vector3 dir1, Vector3 dir2, float angle)
	{
		dir1.y = 0f;
		dir2.y = 0f;
		if (dir1 == Vector3.zero || dir2 == Vector3.zero)
		{
			return true;
		}
		return IsInAngle(dir1, dir2, angle);
	}

	/// <summary>
	/// angle is measured from dir to either side, so 45 gives a 90 degree fan. The radius test uses
	/// flattened distance and counts a target on the arc as inside.
	/// </summary>
	public static bool IsInHorizontalFan(Vector3 targetPos, Vector3 center, Vector3 dir, float angle, float radius)
	{
		Vector3 toTarget = targetPos - center;
		toTarget.y = 0f;
		if (toTarget.sqrMagnitude > radius * radius)
		{
			return false;
		}
		return IsInHorizontalAngle(toTarget, dir, angle);
	}

	/// <summary>
	/// angle is a half-angle in degrees; the test is dot(dir1, dir2) &gt;= cos(angle) on normalised
	/// directions. A zero direction gives false.
	/// </summary>
	public static bool IsInAngle(Vector3 dir1, Vector3 dir2, float angle)
	{
		if (angle >= 180f)
		{
			angle = 180f - Mathf.Epsilon;
		}
		if (angle <= 0f)
		{
			angle = Mathf.Epsilon;
		}
		if (dir1 == Vector3.zero)
		{
			return false;
		}
		dir1.Normalize();
		if (dir2 == Vector3.zero)
		{
			return false;
		}
		dir2.Normalize();
		return Vector3.Dot(dir1, dir2) >= Mathf.Cos(Mathf.Deg2Rad * angle);
	}

	public static float GetHorizontalAngle(Vector3 dir1, Vector3 dir2)
	{
		dir1.y = 0f;
		dir2.y = 0f;
		return GetAngle(dir1, dir2);
	}

	/// <summary>
	/// Returns radians from Acos, while the IsIn... tests take degrees; a zero direction gives 0.
	/// </summary>
	public static float GetAngle(Vector3 dir1, Vector3 dir2)
	{
		if (dir1 == Vector3.zero)
		{
			return 0f;
		}
		dir1.Normalize();
		if (dir2 == Vector3.zero)
		{
			return 0f;
		}
		dir2.Normalize();
		return Mathf.Acos(Vector3.Dot(dir1, dir2));
	}

	/// <summary>
	/// The argument order is max, min, value. min is applied last, so if min exceeds max the result
	/// is min.
	/// </summary>
	public static double Clamp(double max, double min, double value)
	{
		value = ((value > max) ? max : value);
		value = ((value < min) ? min : value);
		return value;
	}

	/// <summary>
	/// value is not clamped, so values outside 0..1 extrapolate. Example: 10 to 20 at 0.25 gives
	/// 12.5, and RoundToInt rounds halves to even, giving 12.
	/// </summary>
	public static int GetLinearInterpolationValue(int min, int max, float value)
	{
		return Mathf.RoundToInt((max - min) * value + min);
	}

	/// <summary>
	/// Keeps the items whose runtime type converts to T1 through as, and drops the rest along with
	/// nulls.
	/// </summary>
	public static List<T1> SelectClass<T1, T2>(List<T2> source) where T1 : class where T2 : class
	{
		List<T1> list = new List<T1>();
		foreach (T2 item in source)
		{
			T1 val = item as T1;
			if (val != null)
			{
				list.Add(val);
			}
		}
		return list;
	}

	/// <summary>
	/// Folds a day count onto 1 to 7, with multiples of 7 giving 7 rather than 0: 9 gives 2, 14
	/// gives 7 and 0 gives 0.
	/// </summary>
	public static int GetDayOfWeek(int day)
	{
		int weeks = day / 7;
		int remainder = day % 7;
		if (weeks > 0 && remainder == 0)
		{
			return 7;
		}
		if (day != 0 && remainder != 0)
		{
			return remainder;
		}
		return 0;
	}

	/// <summary>
	/// Computes m!/(n!(m-n)!) as a running product. If n is the smaller part it recurses with m-n,
	/// so the loop runs min(n, m-n) times. Example: C(5,2) becomes C(5,3), which gives 1*4/1 = 4
	/// and then 4*5/2 = 10. Dividing after each step keeps the double near the current partial
	/// result.
	/// </summary>
	public static int C(int m, int n)
	{
		double result = 1.0;
		if (n < m - n)
		{
			return C(m, m - n);
		}
		for (int i = 0; i < m - n; i++)
		{
			result *= n + i + 1;
			result /= i + 1;
		}
		return (int)result;
	}

	public static Rect RectTransformToWorldSpace(RectTransform rectTransform)
	{
		// Scales the local rect size by lossyScale and takes the transform's position as the
		// rect's centre to find the lower-left corner.
		Vector2 size = Vector2.Scale(rectTransform.rect.size, rectTransform.lossyScale);
		return new Rect(rectTransform.position.x - size.x / 2f, rectTransform.position.y - size.y / 2f, size.x, size.y);
	}

	/// <summary>
	/// Returns, as an offset from the rect centre, the point where the ray from the centre toward
	/// point leaves the rect, or zero if point is inside. The axis with the larger ratio to its
	/// half-size is the one hit. Example: centre (0,0), half size (2,1) and point (4,4) give ratios
	/// 2 and 4, so y is hit first and the result is (1,1).
	/// </summary>
	public static Vector2 GetBorderPositionFromCenterToPoint(Rect rect, Vector2 point)
	{
		Vector2 halfSize = rect.max - rect.center;
		Vector2 offset = point - rect.center;
		float xRatio = Mathf.Abs(offset.x / halfSize.x);
		float yRatio = Mathf.Abs(offset.y / halfSize.y);
		if (xRatio <= 1f && yRatio <= 1f)
		{
			return Vector2.zero;
		}
		if (xRatio < yRatio)
		{
			return new Vector2(offset.x / yRatio, (offset.y > 0f) ? halfSize.y : -halfSize.y);
		}
		return new Vector2((offset.x > 0f) ? halfSize.x : -halfSize.x, offset.y / xRatio);
	}

	public static void Shuffle<T>(ref List<T> data)
	{
		// Fills each slot with a random element from a copy of what remains. Remove drops one
		// equal element, so duplicates keep their counts.
		List<T> remaining = new List<T>();
		remaining.AddRange(data);
		for (int i = 0; i < data.Count; i++)
		{
			data[i] = remaining[UnityEngine.Random.Range(0, remaining.Count)];
			remaining.Remove(data[i]);
		}
	}

	/// <summary>
	/// Rounds up to attrDecimal decimals by looking only at the one digit beyond them. Example:
	/// 1.231 with 2 decimals scales by 1000 to 1231; the last digit 1 adds 10 and subtracts 1,
	/// giving 1240 and so 1.24. Further digits are floored away first, so 1.2301 stays 1.23.
	/// </summary>
	public static float GetFloatByDecimal(float value, int attrDecimal)
	{
		float scale = Mathf.Pow(10f, 1f + attrDecimal);
		int scaled = Mathf.FloorToInt(value * scale);
		int lastDigit = scaled % 10;
		if (lastDigit > 0)
		{
			scaled += 10;
		}
		scaled -= lastDigit;
		return scaled / scale;
	}

	/// <summary>
	/// One damped-spring step: acceleration = (stiffness*offset - damping*speed)/mass, and speed is
	/// updated first and then used to move. speed carries the velocity between calls. Example: 0
	/// toward 10 with mass 1, stiffness 10, damping 2, speed 0 and deltaTime 0.1 gives acceleration
	/// 100, speed 10 and next 1.
	/// </summary>
	public static Vector3 SpringLerp(Vector3 from, Vector3 to, float mass, float stiffness, float damping, ref Vector3 speed, float deltaTime)
	{
		// A zero deltaTime returns from unchanged and leaves speed as it was; the division at the
		// end needs a non-zero deltaTime.
		if (deltaTime == 0f)
		{
			return from;
		}
		Vector3 toTarget = to - from;
		Vector3 acceleration = (stiffness * toTarget - damping * speed) / mass;
		speed += acceleration * deltaTime;
		Vector3 next = from + speed * deltaTime;
		speed = (next - from) / deltaTime;
		return next;
	}

	/// <summary>
	/// Scalar form of the same spring step, with the same zero-deltaTime guard.
	/// </summary>
	public static float SpringLerp(float from, float to, float mass, float stiffness, float damping, ref float speed, float deltaTime)
	{
		if (deltaTime == 0f)
		{
			return from;
		}
		float toTarget = to - from;
		float acceleration = (stiffness * toTarget - damping * speed) / mass;
		speed += acceleration * deltaTime;
		float next = from + speed * deltaTime;
		speed = (next - from) / deltaTime;
		return next;
	}
}
