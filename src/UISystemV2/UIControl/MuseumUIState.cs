/*
 * Declares internal museum UI states; Nothing is zero, the default.
 */
using Cyrivan.InputSolution;

namespace Cyrivan.UISystemV2.UIControl
{
    internal enum MuseumUIState
    {
        Nothing,
        Preview,
        Existing,
    }
}
