/*
 * Declares adding and removing a buff by its integer id.
 */
namespace Cyrivan.ActorDramaNs
{
	/// <summary>
	/// 因为npc也存在怪物配置表，所以这里设置一个接口
	/// </summary>
	public interface INpcBuffRunner
	{
		void AddBuff(int id);
		void RemoveBuff(int id);
	}
}
