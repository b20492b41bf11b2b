/*
 * A fight UI control whose single member hands out its card fight part control.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IAnimalCardFightControl : IUIControl
	{
		IAnimalCardFightPartControl GetPartControl();
	}
}
