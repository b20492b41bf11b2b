/*
 * Production queue addressed by entry index. It reports the count, the remaining minutes and the
 * remaining count of each entry, and entries can be cleared, moved or removed.
 */
namespace Cyrivan.MachineNs
{
    public interface IProducitonQueue
    {
        int Count
        {
            get;
        }

        float GetRemainingMinutes();

        int GetProductionRemainingCount(int proIndex);

        void ClearProductions();

        void MoveProductions(int fromProIndex, int toProIndex);
        
        void RemoveProduct(int proIndex);
    }
}
