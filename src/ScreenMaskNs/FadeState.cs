/*
 * Screen fade phases in declared order, from waiting to fade in through fade out; Max (5) counts
 * them.
 */
namespace Cyrivan.ScreenMaskNs
{
	public enum FadeState
	{
		WaitFadeIn,
		FadeIn,
		FadeKeep,
		WaitFadeOut,
		FadeOut,
        Max
	}
}
