namespace Cyrivan.ExperimentNs
{
    /// <summary>
    /// Mutable value struct: id, a float rate, and a note flag.
    /// </summary>
    public struct ExperimentResultData
    {
        public int id;
        public float rate;
        public bool haveNote;
    }
}
