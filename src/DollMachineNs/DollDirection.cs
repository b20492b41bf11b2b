using System.Xml.Serialization;

namespace Cyrivan.DollMachineNs
{
    /// <summary>
    /// 按键下爪的机制
    /// Dorp button function type
    /// </summary>
    public enum DollDirection
    {
        /// <summary>
        /// BottomLToR is 0, so a default DollDirection is BottomLToR.
        /// </summary>
        BottomLToR,

        MiddleRToL,

        TopLToR
    }
}
