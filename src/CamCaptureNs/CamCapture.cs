/*
 * Declares the contracts for a capture camera controller and for stepping through option values.
 * The controller takes reset, move, rotate, pitch, zoom and per-frame update calls. Next and Prev
 * report success as a bool, and OnValueChanged carries the new value.
 */
using System;
using UnityEngine;

namespace Cyrivan.CamCaptureNs
{
    public interface ICameraController
    {
        void ResetPosition(Vector3 position);
        void ResetRotation(Quaternion rotation);
        void Move(Vector3 input);
        void Rotate(float yawInput, float pitchInput);
        void PitchUpVector(float angle);
        void Zoom(float zoomInput);
        void OnUpdate(float deltaTime);
    }

    public interface IOption<T>
    {
        event Action<T> OnValueChanged;
        T Current { get; }

        bool Next();
        bool Prev();
    }

    /// <summary>
    /// Adds a Count of selectable values to IOption.
    /// </summary>
    public interface IEnumOption<T> : IOption<T>
    {
        int Count { get; }
    }

    /// <summary>
    /// Tests whether a world point lies inside a range.
    /// </summary>
    public interface IVector3Range
    {
        bool Contains(Vector3 point);
    }
}
