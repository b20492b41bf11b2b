using UnityEngine;

namespace Cyrivan.MonsterNs
{
	/// <summary>
	/// As a struct, default(MonsterProto) leaves every array and string null and monsterType Common
	/// (0), not None.
	/// </summary>
	public struct MonsterProto 
	{
		public int              id;                // 怪物id
		public int              nameId;            // 名字id数组
		public int              actorId;           // 对应角色的ID
		public int              fovId;             // Field of View 视野
		public int              fovHearId;         // 听觉
		public int[]            attachIds;         // 挂载效果Id
		public int[]            killExps;          // 击杀经验
		public int[]            skillIds;          // 技能table
		public int[]            antiSkillIds;      // 反技能table
		/// <summary>
		/// Vector2Int holds both item id and chance as ints, so the chance has no fractional part.
		/// </summary>
		public Vector2Int[]     dropDatas;         // 掉落数据(物品id，掉落概率)
		public string           deadSoundId;       // 死亡声音id
		public int              deadFxId;		   // 死亡特效id
		public int              destroyFxId;	   // 销毁特效id
		public float            destroyTime;       // 销毁时间
		public string           battleBgm;         // 战斗音乐
		public MonsterType      monsterType;
	}
}
