/*
 * Something a recognizer can locate, tag, check and outline-highlight through four calls.
 */
using UnityEngine;

namespace Cyrivan.RecognizeNs {
    public interface IObj {
        Vector3 GetPos();

        string GetTag();

        bool Check();
        void ToggleOutLine(bool active);
    }
}
