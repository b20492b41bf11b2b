namespace Cyrivan.SkillNs
{
	/// <summary>
	/// These types declare no members.
	/// </summary>
	public class CasterHandle
	{
	}

	public class ShootTargetInfo
	{
	}

	public class ShootInfo
	{
	}

	public class DamagedInfo
	{
	}
}
