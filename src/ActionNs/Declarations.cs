/*
 * Declares IData, the marker type of the start data that each action carries.
 */
namespace Cyrivan.ActionNs
{
	public interface IData
	{
	}
}
