namespace Cyrivan
{
	/// <summary>
	/// A request token: a holder keeps the lockers added to it, and the request stands until the
	/// same instance is removed again.
	/// </summary>
	public class Locker
	{
	}
}
