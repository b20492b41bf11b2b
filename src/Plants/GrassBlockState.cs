/*
 * Three grass block states, from None (0) through GrassPrepared to GrassBlock.
 */
namespace Cyrivan.Plants
{
    public enum GrassBlockState
    {
        None,
        GrassPrepared,
        GrassBlock,
    }
}
