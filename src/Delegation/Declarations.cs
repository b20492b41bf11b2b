/*
 * Declares DelegationData and DelegationPlayerData, two classes with no members.
 */
namespace Cyrivan.Delegation
{
	public class DelegationData
	{
	}

	public class DelegationPlayerData
	{
	}
}
