using System.Collections;
using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// Runs coroutines on an object of its own that is kept across scene loads, so they outlive the
	/// object that started them.
	/// </summary>
	public class CoroutineMgr
	{
		private class Runner : MonoBehaviour
		{
		}

		private Runner runner;

		private Runner Host
		{
			get
			{
				if (runner == null)
				{
					var go = new GameObject("CoroutineMgr");
					Object.DontDestroyOnLoad(go);
					runner = go.AddComponent<Runner>();
				}
				return runner;
			}
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Host.StartCoroutine(routine);
		}

		public void StopCoroutine(Coroutine routine)
		{
			Host.StopCoroutine(routine);
		}
	}
}
