namespace GartaLor.MRXRegistry
{
    /// <summary>
    /// The settings class is CALVERENRegistry. This name is kept so callers of
    /// MRXRegistry.Instance reach the same single instance.
    /// </summary>
    public static class MRXRegistry
    {
        public static CALVERENRegistry.CALVERENRegistry Instance
        {
            get { return CALVERENRegistry.CALVERENRegistry.Instance; }
        }
    }
}
