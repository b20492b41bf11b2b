/*
 * Lets a clash observer receive hit details and judge factions as friendly, with faction supplied
 * by a provider.
 */
namespace Cyrivan.ClashDetectNs
{
    public interface IClashObserver
    {
        void OnClashDetected(ClashTarget clashTarget, HitResult hitResult, PartInfo partInfo);
        bool IsFriend(FactionHandle faction);
    }

    public interface IFactionProvider
    {
        FactionHandle GetFaction();
    }
}
