/*
 * Test is the only real DLC, so Max is 1.
 */
namespace Cyrivan.DlcNs
{
    public enum Dlc
    {
        Test,

        Max
    }
}
