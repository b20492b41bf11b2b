// Stand-in for the Unity engine: the frame loop, Time, coroutines, Input, Random and Debug.
// Non-Unity calls: EngineLoop.Step(deltaTime) runs one frame, EngineLoop.Reset() starts afresh,
// Input.SetKey(key, down) presses or releases a key.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// The player loop, driven by the host or a test. A frame: Time advances, key changes land,
	/// Start for components not yet started, Update, coroutines, LateUpdate, then the queued
	/// Destroy calls take effect (OnDisable, OnDestroy).
	/// </summary>
	public static class EngineLoop
	{
		internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<Object> s_DestroyQueue = new List<Object>();

		public static void Step(float deltaTime = 1f / 30f)
		{
			Time.Advance(deltaTime);
			Input.NextFrame();
			MonoBehaviour[] behaviours = s_Behaviours.ToArray();
			foreach (MonoBehaviour mb in behaviours)
			{
				if (!mb.m_Destroyed && mb.m_EnableCalled && !mb.m_Started)
				{
					mb.m_Started = true;
					Lifecycle.Send(mb, "Start");
				}
			}
			foreach (MonoBehaviour mb in behaviours)
			{
				if (!mb.m_Destroyed && mb.m_EnableCalled && mb.m_Started) Lifecycle.Send(mb, "Update");
			}
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (!co.m_Done && co.m_LastFrame != Time.frameCount && co.Ready()) co.Advance();
			}
			foreach (MonoBehaviour mb in behaviours)
			{
				if (!mb.m_Destroyed && mb.m_EnableCalled && mb.m_Started) Lifecycle.Send(mb, "LateUpdate");
			}
			while (s_DestroyQueue.Count > 0)
			{
				Object[] queued = s_DestroyQueue.ToArray();
				s_DestroyQueue.Clear();
				foreach (Object obj in queued) Lifecycle.DestroyNow(obj);
			}
			s_Behaviours.RemoveAll(mb => mb.m_Destroyed);
		}

		// Drops every object without messages, and zeroes Time and Input.
		public static void Reset()
		{
			foreach (GameObject go in s_GameObjects)
			{
				foreach (Component c in go.m_Components) c.m_Destroyed = true;
				go.m_Destroyed = true;
			}
			s_GameObjects.Clear();
			s_Behaviours.Clear();
			foreach (Coroutine co in s_Coroutines) co.m_Done = true;
			s_Coroutines.Clear();
			s_DestroyQueue.Clear();
			Time.Reset();
			Input.Reset();
		}
	}

	public static class Time
	{
		// Sums are kept in double so long runs do not drift.
		private static double s_Time, s_UnscaledTime, s_Realtime;

		public static float deltaTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float time { get { return (float)s_Time; } }
		public static float unscaledTime { get { return (float)s_UnscaledTime; } }
		public static float realtimeSinceStartup { get { return (float)s_Realtime; } }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;

		internal static void Advance(float dt)
		{
			frameCount++;
			unscaledDeltaTime = dt;
			deltaTime = dt * timeScale;
			s_Time += deltaTime;
			s_UnscaledTime += dt;
			s_Realtime += dt;
		}

		internal static void Reset()
		{
			deltaTime = unscaledDeltaTime = 0f;
			s_Time = s_UnscaledTime = s_Realtime = 0;
			frameCount = 0;
			timeScale = 1f;
		}
	}

	public class YieldInstruction
	{
	}

	// An IEnumerator that keeps the coroutine waiting while keepWaiting is true.
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	public class WaitForSecondsRealtime : CustomYieldInstruction
	{
		private readonly float m_Seconds;
		private float m_WaitUntil = -1f;

		public WaitForSecondsRealtime(float time)
		{
			m_Seconds = time;
		}

		public override bool keepWaiting
		{
			get
			{
				if (m_WaitUntil < 0f) m_WaitUntil = Time.realtimeSinceStartup + m_Seconds;
				if (Time.realtimeSinceStartup < m_WaitUntil) return true;
				m_WaitUntil = -1f;
				return false;
			}
		}
	}

	public sealed class WaitUntil : CustomYieldInstruction
	{
		private readonly Func<bool> m_Predicate;

		public WaitUntil(Func<bool> predicate)
		{
			m_Predicate = predicate;
		}

		public override bool keepWaiting { get { return !m_Predicate(); } }
	}

	/// <summary>
	/// A running coroutine: a stack of enumerators, a yielded IEnumerator running to its end
	/// before the one that yielded it continues.
	/// </summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_Owner;
		private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		private object m_Wait;
		private float m_ResumeTime;
		internal int m_LastFrame = -1;
		internal bool m_Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Stack.Push(routine);
		}

		internal bool Ready()
		{
			if (m_Wait is WaitForSeconds) return Time.time >= m_ResumeTime;
			if (m_Wait is Coroutine other) return other.m_Done;
			if (m_Wait is AsyncOperation op) return op.isDone;
			return true;
		}

		internal void Advance()
		{
			m_LastFrame = Time.frameCount;
			while (!m_Done)
			{
				IEnumerator top = m_Stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch
				{
					Stop();
					throw;
				}
				if (m_Done) return;
				if (!more)
				{
					m_Stack.Pop();
					if (m_Stack.Count == 0)
					{
						Stop();
						return;
					}
					continue;
				}
				object current = top.Current;
				if (current is IEnumerator nested)
				{
					m_Stack.Push(nested);
					continue;
				}
				m_Wait = current;
				if (current is WaitForSeconds ws) m_ResumeTime = Time.time + ws.m_Seconds;
				return;
			}
		}

		// Ends the coroutine; coroutines waiting for it resume at once.
		internal void Stop()
		{
			if (m_Done) return;
			m_Done = true;
			EngineLoop.s_Coroutines.Remove(this);
			foreach (Coroutine co in EngineLoop.s_Coroutines.ToArray())
			{
				if (!co.m_Done && ReferenceEquals(co.m_Wait, this)) co.Advance();
			}
		}
	}

	public enum KeyCode
	{
		None = 0,
		Return = 13,
		Escape = 27,
		Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276,
		Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
	}

	/// <summary>
	/// Keys are set by the host or a test through SetKey; GetKeyDown is true during the one frame
	/// (Step) after a key goes down.
	/// </summary>
	public static class Input
	{
		private static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
		private static HashSet<KeyCode> s_PendingDown = new HashSet<KeyCode>();
		private static HashSet<KeyCode> s_Down = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key) { return s_Down.Contains(key); }

		// Not Unity: presses (down true) or releases a key.
		public static void SetKey(KeyCode key, bool down)
		{
			if (!down) s_Held.Remove(key);
			else if (s_Held.Add(key)) s_PendingDown.Add(key);
		}

		internal static void NextFrame()
		{
			s_Down = s_PendingDown;
			s_PendingDown = new HashSet<KeyCode>();
		}

		internal static void Reset()
		{
			s_Held.Clear();
			s_PendingDown.Clear();
			s_Down.Clear();
		}
	}

	// Xorshift128, seeded like Unity's.
	public static class Random
	{
		private static uint s_X, s_Y, s_Z, s_W;

		static Random()
		{
			InitState(Environment.TickCount);
		}

		public static void InitState(int seed)
		{
			s_X = (uint)seed;
			s_Y = s_X * 1812433253u + 1u;
			s_Z = s_Y * 1812433253u + 1u;
			s_W = s_Z * 1812433253u + 1u;
		}

		private static uint Next()
		{
			uint t = s_X ^ (s_X << 11);
			s_X = s_Y;
			s_Y = s_Z;
			s_Z = s_W;
			s_W = s_W ^ (s_W >> 19) ^ t ^ (t >> 8);
			return s_W;
		}

		// In [0, 1], both ends included.
		public static float value { get { return (Next() & 0x7FFFFFu) / 8388607f; } }

		public static float Range(float minInclusive, float maxInclusive)
		{
			return minInclusive + (maxInclusive - minInclusive) * value;
		}

		public static int Range(int minInclusive, int maxExclusive)
		{
			if (minInclusive == maxExclusive) return minInclusive;
			if (minInclusive < maxExclusive) return (int)(minInclusive + Next() % (uint)(maxExclusive - minInclusive));
			return (int)(minInclusive - Next() % (uint)(minInclusive - maxExclusive));
		}

		public static Vector2 insideUnitCircle
		{
			get
			{
				float angle = value * 2f * Mathf.PI;
				float radius = Mathf.Sqrt(value);
				return new Vector2(radius * Mathf.Cos(angle), radius * Mathf.Sin(angle));
			}
		}
	}

	public static class Debug
	{
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
	}
}
