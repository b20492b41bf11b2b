/*
 * Scene item behavior that can also be repaired through Repair.
 */
namespace Cyrivan.MissionNs
{
	public interface IBehaviorRepairTarget : IBehaviorSceneItem
	{
		void Repair();
	}
}
