/*
 * By-ref float and int delegates; handlers may change the caller's value.
 */
namespace UtilNs
{
    public delegate  void   FloatAction(ref float value);
    public delegate  void   IntAction(ref int value);
}
