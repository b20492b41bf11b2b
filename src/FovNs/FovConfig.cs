/*
 * Declares field-of-view data. Flags and loss reasons come first. Sound events record an emitter,
 * volume, lifetime and decay. Per-agent sphere data holds hearing and vision ranges and angles.
 * The agent contract supplies id, eye and ear positions, bounds and scene.
 */
using UnityEngine;
using Cyrivan.ScenarioNs;

namespace Cyrivan.FovNs
{
    public enum FovFlag
    {
        None,
        Occlusion,
    }

    /// <summary>
    /// Unknown is 0, so an unset loss reason reads as Unknown.
    /// </summary>
    public enum FovLossType
    {
        Unknown,
        Occlusion,
        DifferentScene,
        LostRadius,
        LostAngle,
        Invisible_Self,
        Invisible_Other,
    }

    public enum FovSoundFlag
    {
        None,
        Npc,
        Player,
    }

    /// <summary>
    /// Copying a FovSound copies its fovAgent reference, not the agent itself.
    /// </summary>
    public struct FovSound
    {
        public int instId;
        public int protoId;
        public int fovId;
        public float volume;
        public float time;
        public float lifeTime;
        public float weaken;
        public Vector3 pos;
        public IFovAgent fovAgent;
        public FovSoundFlag flag;
    }

    /// <summary>
    /// Holds the caller-supplied subset of sound fields: prototype, actor id, position and flag.
    /// </summary>
    public struct FovSoundArg
    {
        public int protoId;
        public int actorId;
        public Vector3 pos;
        public FovSoundFlag flag;
    }

    public struct FovSoundBehavior
    {
        public int id;
        public int soundId;
        public string behavior;
    }

    public struct FovSoundData
    {
        public int id;
        public float volume;
        public float lifeTime;
        public float weaken;
    }

    /// <summary>
    /// Vision and loss angles are Vector2 pairs, and the eye is looked up by name.
    /// </summary>
    public struct FovSphereData
    {
        public int id;
        public float hearDecibel;
        public float hearRadius;
        public float visionRadius;
        public Vector2 visionAngle;
        public float lostRadius;
        public Vector2 lostAngle;
        public Vector3 visionOffset;
        public FovFlag flag;
        public string eyeName;
    }

    public interface IFovAgent
    {
        int Id { get; }
        bool enable { get; }
        float radius { get; }
        Vector3 eyePos { get; }
        Vector3 earPos { get; }
        Vector3 pos { get; }
        Vector3 rot { get; }
        Bounds bounds { get; }
        AdditiveScene scene { get; }

        Transform GetTrans();
    }

    /// <summary>
    /// Adds a type id to the agent contract for scene items.
    /// </summary>
    public interface IFovSceneItem : IFovAgent
    {
        int TypeId { get; }
    }
}
