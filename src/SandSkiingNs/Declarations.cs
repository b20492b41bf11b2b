/*
 * Declares NewSandSkiingParty, a plain class with an empty body.
 */
namespace Cyrivan.SandSkiingNs
{
	public class NewSandSkiingParty
	{
	}
}
