using System;
using System.Text.RegularExpressions;

namespace GartaLor.DataValidation
{
    using ExceptionLog = GartaLor.ExceptionLog.ExceptionLog;

    public class DataValidation
    {
        public DataValidation() { }

        /// <summary>
        /// Checks if the given string matches an enumeration type.
        /// Non-case sensitive.
        /// Defined values only.
        /// </summary>
        /// <param name="enumType">An GartaLor.Parameter.Parameter derived enumeration type</param>
        /// <param name="szText">The system parameter being querieds</param>
        /// <returns>True/False</returns>
        public static bool IsEnumValid(System.Type enumType, string szText)
        {
            try
            {
                // IsDefined requires an object as a second parameter
                // so we parse the string to get one.
                // This will throw an argument exception if it
                // can not match the string, so we catch that here.
                Object iEnum = System.Enum.Parse(enumType, szText);
                // This check is needed because Parse accepts any number. For example, "99" parses
                // even when no member has the value 99, and IsDefined then rejects it.
                if (!System.Enum.IsDefined(enumType, iEnum))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (ArgumentException iE)
            {
                ExceptionLog.Instance.Write(Constants.LOG_CLASS, iE);
                return false;
            }
        }

        /// <summary>
        /// Checks if a string representation of an int is a valid int.
        /// </summary>
        /// <param name="szText">Input string</param>
        /// <returns>True/False</returns>
        public static bool IsIntValid(string szText)
        {
            int value;
            // Only the int range parses: "2147483647" passes and "2147483648" fails. Null gives
            // false.
            return int.TryParse(szText, out value);
        }

        /// <summary>
        /// Checks if the given string matches one of the supplied values.
        /// </summary>
        public static bool IsIntValid(string szText, string[] szValues)
        {
            bool found = false;
            // User string can only be validated against valid
            // comparison values.
            foreach (string szValue in szValues)
            {
                // string.Compare with two arguments uses the current culture, not an ordinal
                // comparison. Two nulls compare equal.
                if (string.Compare(szText, szValue) == 0)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        
        public static bool IsUsernameValid(string szText)
        {
            return CheckUsername(szText);
        }

        public static bool IsPasswordValid(string szText)
        {
            return CheckPassword(szText);
        }

        private static bool CheckPassword(string szText)
        {
            // The password must be 8 to 16 ASCII letters or digits: "abc12345" passes, "abc 1234"
            // and "abc1234" fail. $ also matches before one trailing newline.
            string szPattern = @"^[a-zA-Z0-9]{8,16}$";
            Regex iRegex = new Regex(szPattern);
            bool invalid = false;

            try
            {
                // Match succeeds if the regular expression finds a match within the input string.
                invalid = iRegex.IsMatch(szText);
            }
            catch (Exception iE)
            {
                // A null szText makes IsMatch throw, which is logged and returns false.
                ExceptionLog.Instance.Write(Constants.LOG_CLASS, iE);
                return false;
            }
            return invalid;
        }

        private static bool CheckUsername(string szText)
        {
            // The username must be one or more ASCII letters. Empty text, digits, spaces and
            // accented letters all fail.
            string szPattern = @"^([A-Za-z]+)$";
            Regex iRegex = new Regex(szPattern);
            bool invalid = false;

            try
            {
                // Match succeeds if the regular expression finds a match within the input string.
                invalid = iRegex.IsMatch(szText);
            }
            catch (Exception iE)
            {
                // A null szText makes IsMatch throw, which is logged and returns false.
                ExceptionLog.Instance.Write(Constants.LOG_CLASS, iE);
                return false;
            }
            return invalid;
        }
    }
}
