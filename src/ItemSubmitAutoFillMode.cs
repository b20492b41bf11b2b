namespace Cyrivan
{
	//道具交付自动补充模式
	public enum ItemSubmitAutoFillMode
	{
		//不补充：道具不足的时候不做补足的尝试
		NoFill,
		//按照品阶升序补充
		GradeLtoH,
		//按照品阶降序补充
		GradeHtoL
	}
}
