using Cyrivan.FrameworkNs;
using Cyrivan.SceneInfoNs;

namespace Cyrivan.LadderNs
{
	public class LadderModule : Module<LadderModule>
	{
		/// <summary>
		/// Registers a ladder that no config holds, under its name.
		/// </summary>
		public void AddRunTimeInfo(SceneLadderData sceneLadderData)
		{
			Module<SceneInfoMgr>.Self.AddInfo(sceneLadderData);
		}
	}
}
