/*
 * Declares cutscene actor roles, audio modes, fade stages and a subtitle show/hide handler.
 */
namespace Cyrivan.CutsceneNs
{
    public enum ActorType
    {
        Player,
        Spouse,
        Dating,
        Other,
        Random,
    }

    public enum CutsceneAudioType
    {
        NormalOff,
        NoTransitionOff,
        On,
    }

    /// <summary>
    /// Stage values skip 1 and 4 to 6, so only the listed numbers are named members.
    /// </summary>
    public enum CutsceneStage
    {
        None = 0,
        HeadFadeStart = 2,
        HeadFadeKeep = 3,
        TailFadeKeep = 7,
        TailFadeOut = 8,
        TailFadeEnd = 9,
    }

    public interface ISubtitleHandler
    {
        void Show(int subtitleId);
        void Hide();
    }
}
