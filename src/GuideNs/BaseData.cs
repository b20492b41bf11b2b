/*
 * Declares the guide enums: guide categories, guide types and display positions. Two serializable
 * records each pair one of these category enums with an int name ID.
 */
using System;
using UnityEngine;

namespace Cyrivan.GuideNs
{
	[Serializable]
	public struct BaseTypeName
	{
		/// <summary>
		/// Unity stores serialized enum fields as their underlying int, so inserting or reordering
		/// DetialControlType members shifts the meaning of saved values; Control is 0 and Rookie is
		/// 8.
		/// </summary>
		public DetialControlType type;

		public int nameID;
	}
	public enum DetialControlType
	{
		Control,
		QuickKey,
		Mine,
		Sleep,
		Delegates,
		Fight,
		CowCar,
		Save,
		Rookie
	}
	[Serializable]
	public struct FirstTypeName
	{
		public GuideFirstType type;

		public int nameID;
	}
	public enum GuideFirstType
	{
		BaseGudie,
		Festival,
		SmallGame,
		Mine,
		Store,
		Breedfactory,
		Order,
		Fight,
		Planting,
		Machine,
		Role,
		Mission,
		Survey,
		NewsPaper,
		DateAndPlay,
		HomeBuild
	}
	public enum GuideType
	{
		SandHolding,
		Play,
		Date,
		Refine,
		CompareItem,
		ExperimentMachine,
		DollMachine,
		WhacMole,
		CookingMachine,
		Battle,
		Assembly,
		Machine,
		Voxel,
		SandFish,
		Museum,
		Adventure,
		SandClear,
		WorkBench,
		Key,
		Planting,
		HidenSeek,
		AnimalCardFight,
		PreOrder,
		DrawLine,
		Firework,
		Dance,
		BubbleDragon,
		RecycleMachine,
		SandSkiing,
		BreedStore,
		BuyAnimal,
		Actor,
		Militia,
		Lookinto,
		Newspaper,
		Homeout,
		Homein,
		Attribute,
		/// <summary>
		/// Max is 38, one past Attribute, and equals the count of the members before it.
		/// </summary>
		Max
	}
	public enum ShowType
	{
		TopLeft,
		Center,
		Subtitle
	}
}
