/*
 * A part control for the card fight, handling escape and rebinding.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IAnimalCardFightPartControl : IUIPartControl
	{
		void Esc();

        void SetBind();
    }
}
