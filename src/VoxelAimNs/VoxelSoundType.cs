/*
 * Enumerates voxel sound kinds; None is zero and the default.
 */
namespace Cyrivan.VoxelAimNs
{
    public enum VoxelSoundType
    {
        None,
        Metal,
        Rock,
        Sand,
        Miss,
    }
}
