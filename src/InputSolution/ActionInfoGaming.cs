namespace Cyrivan.InputSolution
{
	/// <summary>
	/// The action a player target was triggered with.
	/// </summary>
	public class ActionInfoGaming
	{
		public string ActionName { get; }

		public ActionInfoGaming(string actionName)
		{
			ActionName = actionName;
		}
	}
}
