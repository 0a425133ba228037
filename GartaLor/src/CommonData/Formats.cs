namespace GartaLor.CommonData
{
    /// <summary>
    /// Date display formats; the settings keep them as the tags Date.GetFormat reads.
    /// </summary>
    public enum DateFormat
    {
        ddmmyyyy,
        ddmmyyyy_dot,
        mmddyyyy,
        ddmmmyyyy,
        ddmmmmyyyy,
        yyyymmdd,
        yyyymmmdd,
        yyyymmmmdd,
        DateFormat_ISO8601
    }

    /// <summary>
    /// Depth display formats; the settings keep them as the strings Depth.GetFormat reads.
    /// </summary>
    public enum DepthFormat
    {
        metres,
        centimetres,
        inches,
        feetinches
    }

    /// <summary>
    /// Current display formats; the settings keep them as the strings Current.GetFormat reads.
    /// </summary>
    public enum CurrentFormat
    {
        dBmA,
        mA
    }
}
