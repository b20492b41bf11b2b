/*
 * Kinds of visual change for repair targets, from decals to added models.
 */
namespace Cyrivan.RepairTargetNs
{
	public enum ChangeType
	{
		AddDecal,
		ModifyMesh,
		AddEffect,
		AddMat,
		AddModel
	}
}
