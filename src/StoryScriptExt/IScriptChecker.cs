using Cyrivan.StoryScript;
using System.Collections.Generic;

namespace Cyrivan.StoryScriptExt
{
    /// <summary>
    /// An internal hook that inspects the whole PsScript list at once and returns a single pass or
    /// fail result.
    /// </summary>
    internal interface IScriptChecker
    {
        bool Check(List<PsScript> allScript);
    }
}
