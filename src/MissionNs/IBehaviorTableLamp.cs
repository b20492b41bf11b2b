/*
 * Scene item behavior with a readable and writable integer State.
 */
namespace Cyrivan.MissionNs
{
	public interface IBehaviorTableLamp : IBehaviorSceneItem
	{
		int State
		{
			get;
			set;
		}
	}
}
