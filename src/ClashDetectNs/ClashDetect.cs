namespace Cyrivan.ClashDetectNs
{
    public interface IClashObserver
    {
        void OnClashDetected(ClashTarget clashTarget, HitResult hitResult, PartInfo partInfo);
        /// <summary>
        /// Takes a FactionHandle, the same type that IFactionProvider.GetFaction returns.
        /// </summary>
        bool IsFriend(FactionHandle factionId);
    }

    public interface IFactionProvider
    {
        FactionHandle GetFaction();
    }
}
