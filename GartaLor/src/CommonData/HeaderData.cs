using System;

namespace GartaLor.CommonData
{
    /// <summary>
    /// Names a data file's content and its version; stored at the head of each data file.
    /// </summary>
    [Serializable]
    public class HeaderData
    {
        private string mszName;
        private uint mMajorVersion;
        private uint mMinorVersion;

        public HeaderData(string szName, uint majorVersion, uint minorVersion)
        {
            mszName = szName;
            mMajorVersion = majorVersion;
            mMinorVersion = minorVersion;
        }
    }
}
