/*
 * Declares the sand skiing screen, which returns its NewSandSkiingParty and takes a show-result
 * call.
 */
using Cyrivan.SandSkiingNs;

namespace Cyrivan.UISystemV2.UI
{
    public interface ISandSkiingControl : IUIControl
    {
        NewSandSkiingParty GetParty();
        void OnShowResult();
    }
}
