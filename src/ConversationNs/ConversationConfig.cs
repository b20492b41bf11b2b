/*
 * Declares conversation, dialog and loop states with explicit values. None and Segment use -1 so
 * the real entries start at 0. A default-initialized field reads as value 0 (Talking, Talk or
 * Ready), not None.
 */
namespace Cyrivan.ConversationNs
{
    public enum ConversationState
    {
        None = -1,
        Talking = 0,
        Wait = 1,
    }

    public enum DialogDataType
    {
        Segment = -1,
        Talk = 0,
        Translation = 1,
        SegmentBase = 2,
        LoopTalk = 3,
    }

    public enum DialogOneState
    {
        None = -1,
        Ready = 0,
        Running = 1,
        End = 2,
    }

    public enum LoopType
    {
        EveryOneClick,
        LastQuit,
    }
}
