/*
 * Declares an object-pool contract with a readable, writable Pooled flag.
 */
namespace UtilNs
{
    public interface IObjectPool
    {
        bool            Pooled  { get; set; }
    }
}
