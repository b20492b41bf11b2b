using UnityEngine;

namespace Cyrivan.ScreenMaskNs
{
	/// <summary>
	/// The full-screen mask: a fade in waits, covers the screen over its time, then keeps it covered.
	/// </summary>
	public class FadeMask
	{
		private float fadeStart;
		private float waitTime;
		private float fadeTime;
		private bool fadedIn;

		public FadeState CurState
		{
			get
			{
				if (!fadedIn)
				{
					return FadeState.WaitFadeIn;
				}
				float elapsed = Time.unscaledTime - fadeStart;
				if (elapsed < waitTime)
				{
					return FadeState.WaitFadeIn;
				}
				return elapsed < waitTime + fadeTime ? FadeState.FadeIn : FadeState.FadeKeep;
			}
		}

		public void FadeIn(float waitTime, float fadeTime)
		{
			fadeStart = Time.unscaledTime;
			this.waitTime = waitTime;
			this.fadeTime = fadeTime;
			fadedIn = true;
		}
	}
}
