/*
 * Maps between DepthFormat values, their tag strings and unit suffixes, and renders a depth given
 * in metres as display text in a chosen format. GetFormatString and GetFormat are inverses for the
 * four formats, since each tag matches its enum name, and unrecognised input falls back to
 * centimetres.
 */
using System;

namespace GartaLor.CommonData
{
    public class Depth
    {
        /// <summary>
        /// Captions of the depth formats the options offer, and the tags GetFormat reads.
        /// </summary>
        public const string Meter_HasSymbol = "1.25 (m)";
        public const string Meter_HasSymbol_Tag = "metres";
        public const string Meter_NoSymbol = "125 (cm)";
        public const string Meter_NoSymbol_Tag = "centimetres";
        public const string FeetInch_HasSymbol = "4ft 1 in";
        public const string FeetInch_HasSymbol_Tag = "feetinches";
        public const string FeetInch_NoSymbol = "49 in";
        public const string FeetInch_NoSymbol_Tag = "inches";

        public Depth()
        {

        }

        /// <summary>
        /// Returns the tag GetFormat reads back, e.g. DepthFormat.inches gives "inches"; a value
        /// outside the four named members yields "centimetres".
        /// </summary>
        public static string GetFormatString(DepthFormat format)
        {
            try
            {
                string formatString = string.Empty;

                switch (format)
                {
                    case DepthFormat.metres:
                        {
                            formatString = "metres";
                        }
                        break;

                    case DepthFormat.centimetres:
                        {
                            formatString = "centimetres";
                        }
                        break;

                    case DepthFormat.inches:
                        {
                            formatString = "inches";
                        }
                        break;

                    case DepthFormat.feetinches:
                        {
                            formatString = "feetinches";
                        }
                        break;

                    default:
                        {
                            formatString = "centimetres";
                        }
                        break;
                }

                return formatString;
            }
            catch
            {
                return "centimetres";
            }
        }

        /// <summary>
        /// Returns the unit suffix for a format; feet-and-inches reports only "ft", and unlisted
        /// values give "cm", matching the centimetres fallback of the other methods.
        /// </summary>
        public static string GetUnits(DepthFormat format)
        {
            try
            {
                string formatString = string.Empty;

                switch (format)
                {
                    case DepthFormat.metres:
                        {
                            formatString = "m";
                        }
                        break;

                    case DepthFormat.centimetres:
                        {
                            formatString = "cm";
                        }
                        break;

                    case DepthFormat.inches:
                        {
                            formatString = "in";
                        }
                        break;

                    case DepthFormat.feetinches:
                        {
                            formatString = "ft";
                        }
                        break;

                    default:
                        {
                            formatString = "cm";
                        }
                        break;
                }

                return formatString;
            }
            catch
            {
                return "cm";
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against the four tags; "Metres", null or any other text
        /// gives centimetres.
        /// </summary>
        public static DepthFormat GetFormat(string szFormat)
        {
            try
            {
                if (string.Compare(szFormat, "metres") == 0)
                {
                    return DepthFormat.metres;
                }
                else if (string.Compare(szFormat, "centimetres") == 0)
                {
                    return DepthFormat.centimetres;
                }
                else if (string.Compare(szFormat, "inches") == 0)
                {
                    return DepthFormat.inches;
                }
                else if (string.Compare(szFormat, "feetinches") == 0)
                {
                    return DepthFormat.feetinches;
                }
                else
                {
                    return DepthFormat.centimetres;
                }
            }
            catch
            {
                return DepthFormat.metres;
            }
        }

        /// <summary>
        /// fValue is taken as metres: it is shown as is for metres and scaled by 100 for
        /// centimetres. Every result except metres is floored, not rounded.
        /// </summary>
        public static string ConvertToDepthFormat(float fValue, DepthFormat format)
        {
            try
            {
                string depth = string.Empty;

                float cmdepth = fValue * 100.0F;
                float mdepth = fValue;
                // Total inches; 1.25 m gives 49.2126.
                float indepth = fValue * 39.370079F;
                float feet_inch = fValue * 39.370079F;

                // Keeps the inches left over after whole feet: 49.2126 % 12 = 1.2126.
                feet_inch = feet_inch % 12;

                // Whole feet come from a separate metres-to-feet factor, 1.25 m giving 4.10105,
                // floored to 4 below.
                float ft = fValue * 3.28084F;

                switch (format)
                {
                    case DepthFormat.metres:
                        {
                           // Two decimals with at least one integer digit, using the current
                           // culture's separator, e.g. 1.25 gives "1.25" and 0.5 gives "0.50".
                           depth = mdepth.ToString("#0.00");
                        }
                        break;

                    case DepthFormat.centimetres:
                        {
                            depth = Math.Floor(cmdepth).ToString();
                        }
                        break;

                    case DepthFormat.inches:
                        {
                            // Only the inch and feet-inch outputs carry a unit; 1.25 m gives "49
                            // in".
                            depth = Math.Floor(indepth) + " in";
                        }
                        break;

                    case DepthFormat.feetinches:
                        {
                            // 1.25 m gives "4ft 1 in", the same text as the FeetInch_HasSymbol
                            // caption.
                            depth = Math.Floor(ft) + "ft " +
                                    Math.Floor(feet_inch) + " in";
                        }
                        break;

                    default:
                        {
                            depth = Math.Floor(cmdepth).ToString();
                        }
                        break;
                }

                return depth;
            }
            catch
            {
                // Any failure yields an empty string rather than an exception.
                return string.Empty;
            }

        }
    }
}
