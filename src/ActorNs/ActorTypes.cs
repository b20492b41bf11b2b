/*
 * Gathers actor-related enums and small value types. Several enums end in a Max or Length member
 * whose value equals the number of distinct values before it. AppearPart gives each part its own
 * bit so parts combine, and HpChangeEventArg bundles one health change with its source and
 * position.
 */
using UnityEngine;

namespace Cyrivan.ActorNs
{
	/// <summary>
	/// Wraps one target position; in a default instance movePos is Vector3.zero.
	/// </summary>
	public struct ActionParas
	{
		public Vector3 movePos;
	}

	public enum ActorAttrType
	{
		HpMax,
		CpMax,
		CpRecover,
		SpMax,
		ExMax,
		Att_l,
		Att_u,
		Def,
		LevelCritical,
		LevelCritiDam,
		BeatenRatio,
		AttackPreference,
		DefendPreference,
		HidePreference,
		RecoverPreference,
		Retaliate,
		ResistFireMax,
		ResistWaterMax,
		ResistAcidMax,
		ResistPoisonMax,
		ResistElectricityMax,
		ResistSwordMax,
		ResistHammerMax,
		ResistBladeMax,
		ResistLanceMax,
		ResistHandMax,
		ResistEmptyMax,
		AttackFire,
		AttackWater,
		AttackAcid,
		AttackPoison,
		AttackElectricity,
		AttackSword,
		AttackHammer,
		AttackBlade,
		AttackLance,
		AttackHand,
		AttackEmpty,
		LuckyPoint,
		/// <summary>
		/// An alias, not a new value: LevelBaseAttr equals LuckyPoint, and AttackEnhancement takes
		/// the next number, LuckyPoint + 1, so nothing after it shifts.
		/// </summary>
		LevelBaseAttr = LuckyPoint,
		AttackEnhancement,
		RemoteEnhancement,
		BrokeStoicDam,
		BrokenAttackRatio,
		BreakResistance,
		LevelThreshold,
		CrushDam,
		HpMinimal,
		LifeDrainRatio,
		CpCD,
		ExpModify,
		SpModify,
		InvincibleRatio,
		DashDisRatio,
		DodgeLevel,
		CpCostReduceRatio,
		DashDamageRatio,
		ResistTime,
		ResistNotBreakTime,
		ResistSpeed,
		/// <summary>
		/// Max is one past ResistSpeed, the last real attribute.
		/// </summary>
		Max
	}

	/// <summary>
	/// Names echo the ...Max members of ActorAttrType but the numbers do not line up: Sp is 2 while
	/// SpMax is 3, and ResistFire is 4 while ResistFireMax is 16.
	/// </summary>
	public enum ActorRunTimeAttrType
	{
		Hp,
		Cp,
		Sp,
		Ex,
		ResistFire,
		ResistWater,
		ResistAcid,
		ResistPoison,
		ResistElectricity,
		ResistSword,
		ResistHammer,
		ResistBlade,
		ResistLance,
		ResistHand,
		ResistEmpty
	}

	/// <summary>
	/// Each part is one bit, so a set of parts is their | combination and None (0) is the empty
	/// set.
	/// </summary>
	public enum AppearPart
	{
		None = 0,
		Head = 1,
		Body = 2,
		BodySkin = 4,
		Foot = 8,
		FootSkin = 16,
		HairTop = 32,
		HairSide = 64,
		HairFront = 128,
		HairBack = 256,
		/// <summary>
		/// HairTop | HairSide = 32 | 64 = 96; (part &amp; HairMain) != 0 is true for either hair
		/// bit.
		/// </summary>
		HairMain = HairTop | HairSide,
		EyeL = 512,
		EyeR = 1024,
		Shoes = 2048,
		Beard = 4096
	}

	public enum BattleMode
	{
		None,
		Passive,
		Active
	}

	public enum BattleModifierType
	{
		ActionAttack,
		SpecialState,
		Length
	}

	public enum BattleStatus
	{
		Action,
		Attack,
		Defence,
		Length
	}

	public enum BodyType
	{
		Large,
		Sturdy,
		Strong,
		Tall,
		Medium,
		Low,
		Fat,
		Short,
		Youth,
		Child,
		Baby
	}

	public enum Gender
	{
		Male,
		Female,
		Max
	}

	public struct HpChangeEventArg
	{
		public float hpChangeOrigin;

		public float hpChange;

		public bool critical;

		public bool isRangeDamage;

		/// <summary>
		/// actor is a reference field, so in default(HpChangeEventArg) it is null.
		/// </summary>
		public Actor actor;

		public int casterID;

		public Vector3 pos;

		public Vector3 dir;
	}

	public interface IPoolItem
	{
		void OnReturn();
	}
}
