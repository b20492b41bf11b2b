/*
 * Describes the outcome of placing a stacked fruit: whether it failed, hit a fruit or hit the
 * ground, with pose and parent.
 */
using UnityEngine;
using CSUtils.Lua;			// LuaList
using StackFruitNamespace;

namespace Cyrivan.StackFruits
{
	public enum HitResultType
	{
		None,
		Fail,
		HitFruit,
		HitGround,
    }

	/// <summary>
	/// A default HitResult has type None, an all-zero rotation rather than identity, and a null
	/// parent.
	/// </summary>
	public struct HitResult
	{
		public HitResultType	type;
		public Quaternion		rotation;
		public Vector3			position;
		public StackFruitsObject			parent;
	}
}
