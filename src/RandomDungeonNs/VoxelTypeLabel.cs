/*
 * Voxel type labels, from Base (0) up to Rare (3).
 */
namespace Cyrivan.RandomDungeonNs
{
	public enum VoxelTypeLabel
	{
		Base,
		Normal,
		Good,
		Rare
	}
}
