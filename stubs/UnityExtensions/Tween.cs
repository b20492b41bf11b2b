// Stand-in for the UnityExtensions store asset: a tween that runs its time from 0 to 1 while enabled.
using UnityEngine;

namespace UnityExtensions
{
	public class Tween : MonoBehaviour
	{
		[SerializeField] private float duration = 1f;

		public float normalizedTime { get; set; }

		// Plays forward from the current time; the tween disables itself at the end.
		public void ForwardEnable()
		{
			enabled = true;
		}

		private void Update()
		{
			normalizedTime = Mathf.Min(1f, normalizedTime + Time.deltaTime / duration);
			if (normalizedTime >= 1f)
			{
				enabled = false;
			}
		}
	}
}
