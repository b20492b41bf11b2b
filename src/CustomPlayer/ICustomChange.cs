/*
 * validIndex is optional and defaults to null, so callers may omit it.
 */
using System.Collections.Generic;

namespace Cyrivan.CustomPlayer
{
    public interface ICustomChange
    {
        int GetCost(int index);
        int GetRandomIndex(bool ingame, bool isMan, List<int> validIndex = null);
    }
}
