namespace Cyrivan.SceneInfoNs
{
	public class SceneInfoData
	{
	}
}
