/*
 * Declares the shared vocabulary of the home-building system. Enums cover regions, rotations,
 * materials, unit kinds and sizes. Interfaces are implemented by combinable units, bridges between
 * combined pieces, unit data providers, power and water grid members, decoration and item
 * containers. The interfaces hold no behavior, so the implementers own all state. ProviderTypes
 * gives the int tags for the provider kinds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PEConfig;

namespace Cyrivan.HomeNs
{
	public enum AttachInOutType
	{
		Door,
		Windows
	}
	public enum AttachSize
	{
		small,
		middle,
		large
	}
	public enum BuildingEditTargetType
	{
		Room,
		Roof,
		Decoration
	}
	public enum CostType
	{
		Gold,
		Material
	}
	public enum DecorateAttachTarget
	{
		Wall,
		Roof,
		Bottom
	}
	public enum DecorateType
	{
		Default,
		Wall,
		Roof
	}
	public enum FloorType
	{
		Normal,
		Power,
		Water,
		None
	}
	public enum GrassBlockInteractType
	{
		GrassPrepare,
		GrassBlock
	}
	public enum HomeCombineStairType
	{
		DownSideFloor,
		Roof,
		UpSideFloor
	}
	public enum HomeCombineType
	{
		Root,
		Branch,
		None
	}
	public enum HomePlantType
	{
		None,
		Home,
		Wild,
		WildSpecial
	}
	public enum HomeRegionType
	{
		Farm,
		OutFloor,
		InFloor,
		InWall,
		InRoof,
		OutWall
	}
	/// <summary>
	/// A mutable value type; assigning it copies both ints, so changing the copy leaves the source
	/// unchanged.
	/// </summary>
	public struct HomeVector
	{
		public int row;

		public int column;
	}
	public interface IBuildingEditTarget
	{
		BuildingEditTargetType Type { get; }

		HomeViewerNs.IBuildingEditTargetViewer Viewer { get; }

		HomeViewerNs.IBuildingEditTargetViewer IndoorViewer { get; }
	}
	/// <summary>
	/// RePutNew takes the same arguments as RePut plus an int id.
	/// </summary>
	public interface ICombineBridge
	{
		bool Exist();

		void StartMove();

		void CancelMove();

		void RePut(ICombineUnit changedUnit, ItemPutInfo target);

		void RePutNew(ICombineUnit changedUnit, ItemPutInfo target, int id);

		void Delete();

		int GetDeleteEarn();

		Rotation GetCurrentRotation(ICombineUnit unit);

		IUnitDataProvider GetProvider();

		Vector3 GetFocusPosition();

		ItemPutInfo GetInfo(ICombineUnit unit);

		int GetId();
	}
	/// <summary>
	/// Region data is written to a SafeWriter and read from a SafeReader. Each direction also has
	/// its own Before and After hook.
	/// </summary>
	public interface ICombineUnit
	{
		RoomRegionContainer RegionContainer { get; }

		HomeCombineType CombineType { get; }

		int Key { get; }

		int Height { get; }

		bool TakeOutState { get; }

		void AddConnector(HomeCombineConnector connector);

		void RemoveConnector(HomeCombineConnector connector);

		/// <summary>
		/// The Generate methods build a group from a list of cell indices toward a target unit. The
		/// Add methods accept such groups, and the Clear methods take the same kind of target.
		/// </summary>
		BorderGroup GenerateBorderGroup(List<CellIndex> borders, ICombineUnit target, Rotation worldDir);

		void AddBorderGroup(BorderGroup group);

		void ClearBorderIndexes(ICombineUnit target);

		void AddStair(HomeCombineStair stair);

		void RemoveStair(HomeCombineStair stair);

		StairGroup GenerateStairGroup(List<CellIndex> stairs, ICombineUnit target, bool isDown);

		void AddStairGroup(StairGroup group);

		void ClearStairIndexes(ICombineUnit target);

		void ForeachConnector(Action<HomeCombineConnector> action);

		void ForeachStair(Action<HomeCombineStair> action);

		void SerializeRegion(SafeWriter w);

		void DeserializeRegion(SafeReader r);

		void BeforeSerializeRegion();

		void AfterSerializeRegion();

		void BeforeDeserializeRegion();

		void AfterDeserializeRegion();

		string GetIndoorPath();

		void ExtraIndoorProcessBeforeActive(GameObject obj, GameObject parent);

		void ExtraIndoorProcessAfterActive(GameObject obj, GameObject parent);

		HomeCombineDefaultItemSetting GetDefaultItemSetting();

		Rotation GetRotation();
	}
	public interface IDecorationContainer
	{
		void AddDecoration(HomeBuildingDecoration decoration);

		void RemoveDecoration(HomeBuildingDecoration decoration);

		void AddDecorationIndoor(HomeBuildingDecoration decoration);

		void RemoveDecorationIndoor(HomeBuildingDecoration decoration);
	}
	public interface IHomeBound
	{
		Bounds GetBounds();
	}
	public interface IHomeCombineEdit
	{
		void Select(int index);

		void SetMode(int mode);

		void Save();
	}
	public interface IItemContainer
	{
		int GetCount(int itemId);

		int Delete(int itemId, int count);
	}
	/// <summary>
	/// IPowerConsumer and IPowerProvider declare identical GetLoadCount and Tick signatures, so a
	/// class implementing both satisfies each with one implicit method per name. Tick's elapsed
	/// span is an int, so it cannot carry fractions of a minute.
	/// </summary>
	public interface IPowerConsumer : IConsumer
	{
		int GetLoadCount();

		void Tick(int deltaMinutes, int providerLoadCount, int consumerLoadCount);
	}
	public interface IPowerProvider : IProvider
	{
		int GetLoadCount();

		void Tick(int deltaMinutes, int providerLoadCount, int consumerLoadCount);
	}
	public interface IUnitDataProvider
	{
		Area GetArea(ItemPutInfo info, Region region);

		Area GetArea(CellIndex index, Rotation rot);

		bool ContainsRegionType(HomeRegionType type);

		bool FaceWallCheck();

		Unit CreateUnit(bool immobile);

		string GetInfo();

		bool TryGetItemInstance(out Cyrivan.ItemNs.ItemInstance item);

		bool IsFloor();

		string GetName();

		string GetGradeColorName();

		string GetGradeColorString(string target);

		bool CanCustom();

		UnitGroup GetUpgradeGroup();

		int GetUpgradeCurrentLevel(UnitGroup upgradableUnitGroup);

		UnitSize GetUnitSize();

		UnitType GetUnitType();

		string GetModelPath();

		string GetIconPath();

		int GetRotate();

		HomeToolRange GetToolRange();

		Color[] GetDefaultColorConfigs();

		void Serialize(SafeWriter w);

		int GetTypeId();
	}
	/// <summary>
	/// BeforeUpgrade returns object and AfterUpgrade takes an object context. An implementer can
	/// therefore hand any value from one to the other, a struct boxed, and must cast it back.
	/// </summary>
	public interface IUpgradeProcess
	{
		object BeforeUpgrade();

		void AfterUpgrade(object context);
	}
	/// <summary>
	/// Water consumers and providers both report a SeedTypeEnum and trade nutrient as a float.
	/// Consumers report their need and receive additions; providers report their surplus and accept
	/// consumption.
	/// </summary>
	public interface IWaterConsumer : IConsumer
	{
		SeedTypeEnum GetSeedType();

		float GetCurrentNeedNutrient();

		void AddNutrientByWaterGrid(float value);
	}
	public interface IWaterProvider : IProvider
	{
		float GetSurplusNutrient();

		SeedTypeEnum GetSeedType();

		void ConsumeByWaterGrid(float value);
	}
	public enum InteractFailType
	{
		Unknown,
		DirProtect
	}
	public enum LevelType
	{
		Home,
		Factory,
		Farm
	}
	public enum MaterialType
	{
		/// <summary>
		/// Because None is set to -1, Floor is 0, Wall 1, Roof 2 and RoofSloping 3, and
		/// default(MaterialType) is Floor, not None.
		/// </summary>
		None = -1,
		Floor,
		Wall,
		Roof,
		RoofSloping
	}
	[Serializable]
	public struct OffsetConfig
	{
		public Vector3 offset;

		public Vector3 direction;
	}
	/// <summary>
	/// The six provider kinds are tagged with the distinct ints 0 through 5; being const, each
	/// value is compiled into its callers.
	/// </summary>
	public static class ProviderTypes
	{
		public const int ItemInstanceProvider = 0;

		public const int PlantingUnitProvider = 1;

		public const int BuildingUnitProvider = 2;

		public const int HomeCombineConnectorUnitProvider = 3;

		public const int HomeCombineStairUnitProvider = 4;

		public const int RoomInOutConnectorUnitProvider = 5;
	}
	public enum PutDownLayer
	{
		None,
		Item,
		Floor
	}
	public enum RoofType
	{
		Quad,
		Gable
	}
	/// <summary>
	/// Up is 0, Right 1, Down 2, Left 3 and Max 4, the count of real directions. So ((int)r + 1) %
	/// 4 gives the next member in declaration order, and Left wraps to Up.
	/// </summary>
	public enum Rotation
	{
		Up,
		Right,
		Down,
		Left,
		Max
	}
	public enum SeedTypeEnum
	{
		crop,
		mineral
	}
	public enum StorageType
	{
		StorageBox,
		Cabinet,
		PartyTable
	}
	public enum UnitSize
	{
		Small,
		Middle,
		Large
	}
	/// <summary>
	/// None is 0, so a default or zeroed UnitType reads as None; RoomInOutConnector is last at 15.
	/// </summary>
	public enum UnitType
	{
		None,
		Machine,
		StorageBox,
		PartyTable,
		AnimalFarm,
		HomeCombine,
		RidableHouse,
		InDoorTeleportTarget,
		InDoorTeleportSource,
		PlantGround,
		PlantGroundGroup,
		PhotoFrame,
		PlantTank,
		PlantGroundRecycle,
		Bed,
		RoomInOutConnector
	}
}
