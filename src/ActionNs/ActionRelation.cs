namespace Cyrivan.ActionNs
{
	/// <summary>
	/// 状态Action关系
	/// Parallel:并行
	/// Blocking:阻塞:阻塞状态关系
	/// Interrupt:普通打断
	/// Interrupt_Imme:立即打断
	/// </summary>
	public enum ActionRelation
	{
		/// <summary>
		/// Parallel is 0, the value of an unset relation.
		/// </summary>
		Parallel,
		Blocking,
		Interrupt,
		Interrupt_Imme
	}
}
