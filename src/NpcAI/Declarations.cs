/*
 * Declares the serializable NpcAIConfig class and the ISceneItemAgent interface, both with empty
 * bodies.
 */
using System;

namespace Cyrivan.NpcAI
{
	[Serializable]
	public class NpcAIConfig
	{
	}

	public interface ISceneItemAgent
	{
	}
}
