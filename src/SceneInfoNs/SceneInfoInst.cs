namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// The run-time instance made from one SceneInfoData, reached by name through SceneInfoMgr.
	/// </summary>
	public abstract class SceneInfoInst
	{
	}
}
