using Cyrivan.SceneInfoNs;

namespace Cyrivan.LadderNs
{
	/// <summary>
	/// A registered ladder; the scene's SceneLadder of the same name gives it its Ladder.
	/// </summary>
	public class SceneLadderInst : SceneInfoInst
	{
		private Ladder ladder;

		public void SetLadder(Ladder ladder)
		{
			this.ladder = ladder;
		}
	}
}
