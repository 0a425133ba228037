/*
 * Holds one menu option record (an ID, an integer value and seven strings) and saves and restores
 * it through .NET ISerializable serialization. GetObjectData writes each field under a fixed
 * lowercase key, and the SerializationInfo constructor reads the same keys back, so the two lists
 * must change together. The parameterless constructor and Clear both set every field to zero or an
 * empty string. The nine-argument constructor stores its arguments as given. Failures while
 * writing are passed to the shared ExceptionLog singleton rather than thrown.
 */
using System;
using System.Runtime.Serialization;
using GartaLor;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENConfigData
{
	[Serializable]
	public class MenuOptionData : ISerializable
	{
		#region MEMBERS
		/// <summary>
		/// Every field below is set in the same order by each of the three constructors and by
		/// Clear; a new field must be added in all four places and in GetObjectData, or it will be
		/// lost on a save and load.
		/// </summary>
		private int mID;
		private string mszOption;
		private int mValue;
		private string mszText;
		private string mszTag;
		private string mszOptionsText;
		private string mszOptionsTag;
		private string mszDisclaimerText;
		private string mszDisclaimerTag;
		#endregion
		#region CONSTRUCTION
		//==============================================================================
		//	Constructor
		//==============================================================================
		public MenuOptionData()
		{
			// Strings start as String.Empty rather than null, so callers of a default-built object
			// can use them without a null check.
			mID = 0;
			mszOption = String.Empty;
			mValue = 0;
			mszText = String.Empty;
			mszTag = String.Empty;
			mszOptionsText = String.Empty;
			mszOptionsTag = String.Empty;
			mszDisclaimerText = String.Empty;
			mszDisclaimerTag = String.Empty;
		}
		//==============================================================================
		//	Constructor
		//==============================================================================
		public MenuOptionData(int nID, string szOption, int nValue, string szText, string szTag, string szOptionsText, string szOptionsTag, string szDisclaimerText, string szDisclaimerTag)
		{
			// Arguments are stored unchecked, so a null string passed here stays null, unlike the
			// empty defaults set by the parameterless constructor and Clear.
			mID = nID;
			mszOption = szOption;
			mValue = nValue;
			mszText = szText;
			mszTag = szTag;
			mszOptionsText = szOptionsText;
			mszOptionsTag = szOptionsTag;
			mszDisclaimerText = szDisclaimerText;
			mszDisclaimerTag = szDisclaimerTag;
		}
        /*====================================================================*/
		//	Read	Constructor
		//==============================================================================
		public	MenuOptionData(SerializationInfo info, StreamingContext ctxt)
		{
			// The keys read here must match those written in GetObjectData exactly; this
			// constructor has no catch, so a missing key makes SerializationInfo throw
			// SerializationException out to the deserializer.
			mID		=			(int)		info.GetInt32("id");
			mszOption		=	(string)	info.GetString("option");
			mValue	=			(int)		info.GetInt32("value");
			mszText			=	(string)	info.GetString("text");
			mszTag			=	(string)	info.GetString("tag");
			mszOptionsText	=	(string)	info.GetString("optionstext");
			mszOptionsTag	=	(string)	info.GetString("optionstag");
			mszDisclaimerText =	(string)	info.GetString("disclaimertext");
			mszDisclaimerTag=	(string)	info.GetString("disclaimertag");
		}
		#endregion
		#region UTILITY_FUNCTIONS
		//==============================================================================
		//	Clear
		//==============================================================================
		public void Clear()
		{
			// Resets to the same state the parameterless constructor gives, so a cleared object
			// can be reused as if newly built.
			mID = 0;
			mszOption = String.Empty;
			mValue = 0;
			mszText = String.Empty;
			mszTag = String.Empty;
			mszOptionsText = String.Empty;
			mszOptionsTag = String.Empty;
			mszDisclaimerText = String.Empty;
			mszDisclaimerTag = String.Empty;
		}
		#endregion

		#region SERIALISATION
		//==============================================================================
		//	GetObjectData
		//==============================================================================
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			// Any exception here is logged and swallowed, so serialization carries on with
			// whichever keys were added before the failure, and the read constructor would later
			// throw on the first absent key.
			try
			{
				info.AddValue("id", mID);
				info.AddValue("option", mszOption);
				info.AddValue("value", mValue);
				info.AddValue("text", mszText);
				info.AddValue("tag", mszTag);
				info.AddValue("optionstext", mszOptionsText);
				info.AddValue("optionstag", mszOptionsTag);
				info.AddValue("disclaimertext", mszDisclaimerText);
				info.AddValue("disclaimertag", mszDisclaimerTag);
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("MenuOptionData::GetObjectData", exception);
			}
		}
		#endregion

		#region PROPERTIES
		//==============================================================================
		//	ID	Property
		//==============================================================================
		public int ID
		{
			// Each property reads and writes its field directly with no validation, so a setter
			// can store null or any integer.
			get { return mID; }
			set { mID = value; }
		}
		//==============================================================================
		//	Option	Property
		//==============================================================================
		public string Option
		{
			get { return mszOption; }
			set { mszOption = value; }
		}
		//==============================================================================
		//	Value	Property
		//==============================================================================
		public int Value
		{
			get { return mValue; }
			set { mValue = value; }
		}
		//==============================================================================
		//	Text	Property
		//==============================================================================
		public string Text
		{
			get { return mszText; }
			set { mszText = value; }
		}
		//==============================================================================
		//	Tag	Property
		//==============================================================================
		public string Tag
		{
			get { return mszTag; }
			set { mszTag = value; }
		}
		//==============================================================================
		//	OptionsText	Property
		//==============================================================================
		public string OptionsText
		{
			get { return mszOptionsText; }
			set { mszOptionsText = value; }
		}
		//==============================================================================
		//	OptionsTag	Property
		//==============================================================================
		public string OptionsTag
		{
			get { return mszOptionsTag; }
			set { mszOptionsTag = value; }
		}
		//==============================================================================
		//	DisclaimerText	Property
		//==============================================================================
		public string DisclaimerText
		{
			get { return mszDisclaimerText; }
			set { mszDisclaimerText = value; }
		}
		//==============================================================================
		//	DisclaimerTag	Property
		//==============================================================================
		public string DisclaimerTag
		{
			get { return mszDisclaimerTag; }
			set { mszDisclaimerTag = value; }
		}
		#endregion
	}
}
