/*
 * Declares the treasure revealer gaming part: locked targets as a list, the UI camera, and begin
 * and end analysis of one target.
 */
using System.Collections.Generic;
using Cyrivan.TreasureRevealerNs;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface ITreasureRevealerGamingPartControl : IUIPartControl
    {
        IList<ITreasureRevealerTarget> GetLockedTargets();
        Camera GetUICamera();
        void BeginAnalyze(ITreasureRevealerTarget target);
        void EndAnalyze();
    }
}
