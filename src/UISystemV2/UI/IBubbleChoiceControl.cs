/*
 * Bubble choice contract: pick a choice by id, page left or right, and set the index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IBubbleChoiceControl : IUIControl
    {
        void ClickChoice(int id);
        void ClickLeft();
        void ClickRight();
        void SetIndex(int index);
    }
}
