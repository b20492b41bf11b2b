/*
 * A scene item AI agent that can report whether it currently allows repair.
 */
namespace Cyrivan.NpcAI {
    public interface ISceneItemRepairTarget : ISceneItemAgent, IAiAgent {
        bool CanRepair();
    }
}
