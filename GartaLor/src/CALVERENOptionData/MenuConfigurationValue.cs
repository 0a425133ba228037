using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENOptionData
{
    /// <summary>
    /// Marked [Serializable] and implementing ISerializable, so a formatter writes through
    /// GetObjectData and rebuilds through the (info, ctxt) constructor rather than copying fields
    /// itself. Both must use the same four keys.
    /// </summary>
    [Serializable]
    public class MenuConfigurationValue : ISerializable
    {
        private string mszName;                         // Name of this setting
        private string mszRDMDisplay;                   // RDM Display setting
        /// <summary>
        /// Lookups scan this list front to back and stop at the first match. When two entries share
        /// an ID or option text, only the earlier one is ever read or changed.
        /// </summary>
        private List<MenuOptionValue> mMenuOptionValue;         // list of menu option settings
        /// <summary>
        /// Clear leaves this list as it is, so it changes only through the property or through
        /// deserialization.
        /// </summary>
        private List<CustomFrequency> mCustomFrequencies;       // list of custom frequencies

        /// <summary>
        /// Constructor.
        /// </summary>
        public MenuConfigurationValue()
        {
            // Starts both strings empty and both lists empty rather than null, so lookups on a new
            // instance find nothing and return -1 instead of throwing.
            try
            {
                mszName = string.Empty;
                mszRDMDisplay = string.Empty;
                mMenuOptionValue = new List<MenuOptionValue>();
                mCustomFrequencies = new List<CustomFrequency>();

            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue()", ex);
            }
        }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        public MenuConfigurationValue(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Each GetValue throws if its key is absent. The exception is logged, and the
                // field for the failing key and every field after it stay null. For example, data
                // lacking "CustomFrequencies" leaves name, display and options restored but the
                // frequency list null.
                mszName = (string)info.GetValue("MenuConfigurationName", typeof(string));
                mszRDMDisplay = (string)info.GetValue("RDMDisplay", typeof(string));
                mMenuOptionValue = (List<MenuOptionValue>)info.GetValue("MenuOptions", typeof(List<MenuOptionValue>));
                mCustomFrequencies = (List<CustomFrequency>)info.GetValue("CustomFrequencies", typeof(List<CustomFrequency>));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue(info, ctxt)", ex);
            }
        }

        /// <summary>
        /// Clears the name, display setting and menu options.
        /// </summary>
        public void Clear()
        {
            try
            {
                mszName = string.Empty;
                mszRDMDisplay = string.Empty;
                // Each option is cleared before the list is emptied, so any other code still
                // holding those option objects sees them cleared too.
                foreach(MenuOptionValue mov in mMenuOptionValue)
                    mov.Clear();
                mMenuOptionValue.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.Clear()", ex);
            }
        }

        /// <summary>
        /// Funtion to support serialization.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // These are the keys the serialization constructor reads back; renaming one on
                // only one side stops saved data from being read in full.
                info.AddValue("MenuConfigurationName", mszName);
                info.AddValue("RDMDisplay", mszRDMDisplay);
                info.AddValue("MenuOptions", mMenuOptionValue);
                info.AddValue("CustomFrequencies", mCustomFrequencies);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetObjectData()", ex);
            }
        }

        /// <summary>
        /// Add a MenuOption
        /// </summary>
        /// <param name="menuOptionValue">Menu Option Setting</param>
        public void AddOption(MenuOptionValue menuOptionValue)
        {
            try
            {
                // There is no check for an existing ID or option text. A duplicate added after an
                // existing match is never reached by the lookups below.
                mMenuOptionValue.Add(menuOptionValue);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.AddOption()", ex);
            }
        }

        /// <summary>
        /// Function to determine if this configuration setting uses a certain RDM Display setting
        /// </summary>
        public bool UseSetting(string szRDMDisplay)
        {
            try
            {
                // True only when this configuration has a name, has a display setting, and that
                // setting equals the argument under a case-sensitive compare. For example, with
                // name "Main" and display "X", passing "x" gives false; with an empty name, any
                // argument gives false.
                return (((!string.IsNullOrEmpty(mszName)) && (!string.IsNullOrEmpty(mszRDMDisplay)))
                    && (string.Compare(mszRDMDisplay, szRDMDisplay, false) == 0));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.UseSetting()", ex);
                return false;
            }
        }

        /// <summary>
        /// Sets the value of the first option whose ID matches. If none matches, nothing changes
        /// and nothing is reported.
        /// </summary>
        public void SetOptionValue(int ID, int Value)
        {
            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.ID == ID)
                    {
                        mov.Value = Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.SetOptionValue(int,int)", ex);
            }
        }

        /// <summary>
        /// Same as the ID form, but matches by comparing each option's Option to the argument with
        /// ==.
        /// </summary>
        public void SetOptionValue(string szOption, int Value)
        {
            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.Option == szOption)
                    {
                        mov.Value = Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.SetOptionValue(string,int)", ex);
            }
        }

        /// <summary>
        /// Changes only the availability of the first option with this ID; a missing ID is silently
        /// ignored.
        /// </summary>
        public void SetOptionAvailable(int ID, int Available)
        {
            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.ID == ID)
                    {
                        mov.Available = Available;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.SetOptionAvailable(int,int)", ex);
            }
        }

        /// <summary>
        /// Text form of the availability setter, with the same first-match rule and no effect when
        /// nothing matches.
        /// </summary>
        public void SetOptionAvailable(string szOption, int Available)
        {
            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.Option == szOption)
                    {
                        mov.Available = Available;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.SetOptionAvailable(string,int)", ex);
            }
        }

        /// <summary>
        /// Returns the value of the first option with this ID, or -1 when no option matches or the
        /// scan throws. A stored value of -1 therefore cannot be told apart from a missing option.
        /// </summary>
        public int GetOptionValue(int ID)
        {
            int Value = -1;

            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.ID == ID)
                    {
                        Value = mov.Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionValue(int)", ex);
                // Resets to -1 so an exception thrown after a match was read still reports the
                // not-found value.
                Value = -1;
            }

            return Value;
        }

        /// <summary>
        /// Text lookup using the same first-match and -1 rules as the ID form.
        /// </summary>
        public int GetOptionValue(string szOption)
        {
            int Value = -1;

            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.Option == szOption)
                    {
                        Value = mov.Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionValue(string)", ex);
                Value = -1;
            }

            return Value;
        }

        /// <summary>
        /// Reads availability the same way: the first matching ID wins, and -1 is returned when
        /// absent or on error.
        /// </summary>
        public int GetOptionAvailable(int ID)
        {
            int Available = -1;

            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.ID == ID)
                    {
                        Available = mov.Available;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionAvailable(int)", ex);
                Available = -1;
            }

            return Available;
        }

        /// <summary>
        /// Text form of the availability lookup; returns -1 when nothing matches.
        /// </summary>
        public int GetOptionAvailable(string szOption)
        {
            int Available = -1;

            try
            {
                foreach (MenuOptionValue mov in mMenuOptionValue)
                {
                    if (mov.Option == szOption)
                    {
                        Available = mov.Available;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionAvailable(string)", ex);
                Available = -1;
            }

            return Available;
        }

        /// <summary>
        /// Together with RDMDisplay, this must be non-empty for UseSetting to return true.
        /// </summary>
        public string Name
        {
            get { return mszName; }
            set { mszName = value; }
        }

        public string RDMDisplay
        {
            get { return mszRDMDisplay; }
            set { mszRDMDisplay = value; }
        }

        /// <summary>
        /// Hands out the live list, not a copy, so callers' changes show up in every lookup.
        /// Assigning null makes later lookups log an exception and return -1.
        /// </summary>
        public List<MenuOptionValue> MenuOptionValue
        {
            get { return mMenuOptionValue; }
            set { mMenuOptionValue = value; }
        }

        /// <summary>
        /// Returns the same live list that GetObjectData serializes, so edits made through it are
        /// what gets saved.
        /// </summary>
        public List<CustomFrequency> CustomFrequencies
        {
            get { return mCustomFrequencies; }
            set { mCustomFrequencies = value; }
        }
    }
}
