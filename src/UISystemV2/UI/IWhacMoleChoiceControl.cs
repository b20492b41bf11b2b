/*
 * Declares the WhacMole choice screen, which starts at a WhacMoleDifficultyType or closes.
 */
using Cyrivan.WhacMoleNs;

namespace Cyrivan.UISystemV2.UI
{
    public interface IWhacMoleChoiceControl : IUIControl
    {
        void Start(WhacMoleDifficultyType type);
        void Close();
    }
}
