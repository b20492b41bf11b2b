/*
 * Keys for per-NPC runtime attributes, numbered 0 to 6 in declared order.
 */
namespace Cyrivan.NpcNs
{
    public enum NpcRuntimeAttrType
    {
		S0,			//NPC不再出现在大厅，并每天刷新的剩余营业时间
		S1,			//NPC拍纪念照片的剩余次数、并随机改变一条性格数据
		S2,			//下一个恢复情绪的时间戳
        S3,
        S4,
        S5,
        S6,
    }
}
