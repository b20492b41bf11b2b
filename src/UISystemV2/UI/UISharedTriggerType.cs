/*
 * Lists shared trigger UI kinds as ints 0 to 9 in declaration order, so inserting a member
 * renumbers every member after it.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum UISharedTriggerType : int
	{
        ColorConfig,
        ChoiceTip,
        ItemSubmit,
        ChoiceTipCustomChoice,
        MaskGuide,
        VideoPlayer,
        ReadingUI,
        ReadingPhoto,
        ReadingClue,
        ChoiceTipWithInputField,
    }
}
