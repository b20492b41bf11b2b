namespace Cyrivan.SocialNs
{
	/// <summary>
	/// Declares no members.
	/// </summary>
	public class DramaData
	{
	}
}
