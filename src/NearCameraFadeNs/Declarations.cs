/*
 * Declares a Handle class and an IOwner interface, both with empty bodies.
 */
namespace Cyrivan.NearCameraFadeNs
{
	public class Handle
	{
	}

	public interface IOwner
	{
	}
}
