/*
 * Declares RidableData and RideIKData, two plain classes with empty bodies.
 */
namespace Cyrivan.RideNs
{
	public class RidableData
	{
	}

	public class RideIKData
	{
	}
}
