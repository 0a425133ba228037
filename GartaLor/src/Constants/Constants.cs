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

        /// <summary>
        /// KML tag formats the KML options dialog stores: KML_TAG_1 when its first format is
        /// ticked, else KML_TAG_0, which writes the placemark details with MRX (HTML) tags.
        /// </summary>
        internal const string KML_TAG_1 = "FireFox";
        internal const string KML_TAG_0 = "MRX";

        /// <summary>
        /// KML label formats the KML options dialog stores: a placemark is named by its time, its
        /// chainage (log id) or a running number.
        /// </summary>
        internal const string KML_LABEL_1 = "Time";
        internal const string KML_LABEL_2 = "Chainage";
        internal const string KML_LABEL_3 = "Number";
    }
}
