/*
 * Receives an AI event for one agent, with arguments passed in an untyped Hashtable.
 */
using System.Collections;

namespace Cyrivan.NpcAI {
    public interface IAiEvent {
        void OnEvent(IAiAgent aiAgent, Hashtable hashtable);
    }
}
