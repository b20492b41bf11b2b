namespace Cyrivan.Eca
{
    /// <summary>
    /// Load takes untyped arguments and reports success as a bool; Release has no result.
    /// </summary>
    public interface IEcaScript
    {
        bool Load(object[] args);
        void Release();
    }
}
