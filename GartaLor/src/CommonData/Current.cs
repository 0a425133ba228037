namespace GartaLor.CommonData
{
    /// <summary>
    /// Helper class for converting data between unit and file formats
    /// </summary>
    public class Current
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Current()
        {

        }

        /// <summary>
        /// Converts a string to a CurrentFormat
        /// </summary>
        /// <param name="szFormat">The string to convert</param>
        /// <returns>The converted CurrentFormat</returns>
        public static CurrentFormat GetFormat(string szFormat)
        {
            // Matching is ordinal and case-sensitive, so "MA", "dbma", null or any other text all
            // give dBmA. Only the exact string "mA" gives the mA format.
            try
            {
                if (string.Compare(szFormat, "dBmA") == 0)
                {
                    return CurrentFormat.dBmA;
                }
                else
                {
                    if (string.Compare(szFormat, "mA") == 0)
                    {
                        return CurrentFormat.mA;
                    }
                    else
                    {
                        // Any unrecognised text falls back to dBmA, making it the default unit.
                        return CurrentFormat.dBmA;
                    }
                }

            }//*** Try
            catch
            {
                return CurrentFormat.dBmA;
            }//*** Catch

        }//*** GetFormat

        /// <summary>
        /// Converts a CurrentFormat into a string
        /// </summary>
        /// <param name="format">The CurrentFormat to convert</param>
        /// <returns>The converted string</returns>
        public static string GetFormatString(CurrentFormat format)
        {
            // Output must match what GetFormat accepts, so each format round-trips through text.
            // Values outside the enum are written as "dBmA".
            try
            {
                string szFormat = string.Empty;

                switch(format)
                {

                    case CurrentFormat.dBmA:
                        {
                            szFormat = "dBmA";
                            break;
                        }

                    case CurrentFormat.mA:
                        {
                            szFormat = "mA";
                            break;
                        }

                    default:
                        {
                            szFormat = "dBmA";
                            break;
                        }

                }//*** Switch

                return szFormat;

            }//*** Try
            catch
            {
                return "dBmA";

            }//*** Catch

        }//*** GetFormatString
    }//*** Current
}//*** namespace
