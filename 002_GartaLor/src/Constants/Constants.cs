namespace GartaLor
{
    /// <summary>
    /// Values the library's classes share.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Names the library in its exception log entries.
        /// </summary>
        internal const string LOG_CLASS = "GartaLor";
    }
}
