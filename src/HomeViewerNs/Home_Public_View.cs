/*
 * Declares the home-editing viewer contracts: highlight and aim modes, the editor Mode list, and
 * interfaces for edit targets, camera and aim queries, item selection and material editing. The
 * selector provider and its user both expose DoInteract(Region, ItemPutInfo) and
 * PreviewTargetUnit.
 */
using UnityEngine;
using Cyrivan.HomeNs;
using Cyrivan.MaterialNs;

namespace Cyrivan.HomeViewerNs
{
	public enum HighlightMode
	{
		Ok,
		NotOk,
		TempToRemove
	}
	public enum HomeAimMode
	{
		Normal,
		Mouse,
		Custom
	}
	/// <summary>
	/// Target refers back to the HomeNs edit target, whose Viewer and IndoorViewer properties are
	/// of this type, so the two can reach each other.
	/// </summary>
	public interface IBuildingEditTargetViewer
	{
		bool CheckCollider(Collider col);

		Cyrivan.HomeNs.IBuildingEditTarget Target { get; }

		GameObject gameObject { get; }
	}
	public interface IHomeEditInfo
	{
		bool CheckRegion(PresetRegionContainerFarm container);

		Vector3 CheckCameraArea(Vector3 cameraWorldPos);

		Vector3 GetCurAimPos(HomeAimMode mode, Vector2 custom);

		Vector3 TransformDirection(Vector3 localDir);

		CellIndex GetCellIndexByWorldPos(Vector3 worldPos);

		bool IsValidIndex(CellIndex index);

		Transform CameraTrans { get; }

		float GetCameraHeight(Vector3 cameraPos);

		void StartEdit();

		void EndEdit();

		HomeEditCameraCtr CameraCtr { get; }

		void Focus(Vector3 pos);
	}
	public interface IHomeItemSelectorProvider
	{
		Mode CurMode { get; }

		Cyrivan.HomeNs.IUnitDataProvider CurUnitConfig { get; }

		Unit PreviewTargetUnit { get; }

		HomeToolRange CustomRange { get; }

		Rotation ItemRot { get; }

		Rotation LockAreaRot { get; }

		Vector3 GetEmitterPoint();

		Vector3 GetCheckPoint();

		Vector3 GetAimDirection();

		bool CameraAimMode();

		Vector3 CameraPosition();

		Vector3 CameraDirection();

		void Rotate();

		void ResetRotation();

		bool DoInteract(Region region, ItemPutInfo info);
	}
	/// <summary>
	/// Material slots are addressed by an int index that runs below MaterialTypeCount. SetMaterial
	/// and GetMaterial key on that same slot index and carry the selection as an int.
	/// </summary>
	public interface IMaterialEditTarget
	{
		int MaterialTypeCount { get; }

		MaterialType GetMaterialType(int index);

		MaterialConfig GetMaterialConfig(int index);

		void SetMaterial(int index, int selectIndex);

		int GetMaterial(int index);
	}
	public interface IPlayerHomeItemSelectorUser
	{
		bool DoInteract(Region region, ItemPutInfo info);

		Unit PreviewTargetUnit { get; }
	}
	/// <summary>
	/// Max is 11, one past EditTakeUp, and equals the count of the members before it.
	/// </summary>
	public enum Mode
	{
		PutDown,
		EditPutDown,
		TakeUp,
		PrepareGrassBlock,
		CreateGrassBlock,
		Planting,
		PlantingStandaloneMode,
		PlantAndGrassBlockInteractMode,
		Building,
		InDoorConnectEdit,
		EditTakeUp,
		Max
	}
}
