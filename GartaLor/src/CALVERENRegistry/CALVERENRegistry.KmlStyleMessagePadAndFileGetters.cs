using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace GartaLor.CALVERENRegistry {
	public partial class CALVERENRegistry {
		/// <summary>
		/// Icon colour highlight red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlIconColourHighlightRed(ref string szValue ) {

			try {
				// A null field means its key was not opened. This returns false without logging,
				// and the caller's szValue is left as it was passed in.
				if( m_pKmlIconColourHighlightRed == null ) {
					return false;
				}
				// The value name is ScaleKey for colours, widths, filters and thresholds alike.
				// Each setting is told apart by its own opened key, so the same value name can be
				// read from each of them.
				szValue = Convert.ToString(m_pKmlIconColourHighlightRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				// Any registry error (closed or deleted key, access denied) is logged with an
				// empty message and reported as false. szValue keeps the caller's value, since the
				// assignment never completed.
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Icon colour highlight green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlIconColourHighlightGreen(ref string szValue ) {

			try {
				if( m_pKmlIconColourHighlightGreen == null ) {
					return false;
				}
				// The colour channel is returned as the stored text, without parsing or range
				// checking. A value outside 0 .. 255 reaches the caller unchanged.
				szValue = Convert.ToString(m_pKmlIconColourHighlightGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Icon colour highlight blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlIconColourHighlightBlue(ref string szValue ) {

			try {
				if( m_pKmlIconColourHighlightBlue == null ) {
					return false;
				}
				szValue = Convert.ToString(m_pKmlIconColourHighlightBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Kml label scale Rd8100 only
		/// </summary>
		/// <param name="szScale"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelScale(ref string szScale ) {

			try {
				if( m_pKmlLabelScale == null ) {
					return false;
				}

				// The scale is returned as text. The caller parses it and must handle an empty
				// string when the value is absent.
				szScale = Convert.ToString(m_pKmlLabelScale.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label format Rd8100 only
		/// </summary>
		/// <param name="szFormat"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelFormat(ref string szFormat ) {
			try {
				if( m_pKmlLabelFormat == null ) {
					return false;
				}

				// Format settings are read under FormatKey rather than ScaleKey. This is the only
				// thing separating them from the numeric getters.
				szFormat = Convert.ToString(m_pKmlLabelFormat.GetValue(FormatKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour opacity (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourOpacity(ref string szValue ) {

			try {
				if( m_pKmlLabelColourOpacity == null ) {
					return false;
				}

				// Opacity is returned unparsed. An empty string means the value was absent, and
				// the caller has to choose a default.
				szValue = Convert.ToString(m_pKmlLabelColourOpacity.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourNormalRed(ref string szValue ) {

			try {
				if( m_pKmlLabelColourNormalRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlLabelColourNormalRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourNormalGreen(ref string szValue ) {
			try {
				if( m_pKmlLabelColourNormalGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlLabelColourNormalGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourNormalBlue(ref string szValue ) {

			try {
				if( m_pKmlLabelColourNormalBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlLabelColourNormalBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour highlight red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourHighlightRed(ref string szValue ) {

			try {
				if( m_pKmlLabelColourHighlightRed == null ) {
					return false;
				}
				szValue = Convert.ToString(m_pKmlLabelColourHighlightRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour highlight green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourHighlightGreen(ref string szValue ) {

			try {
				if( m_pKmlLabelColourHighlightGreen == null ) {
					return false;
				}
				szValue = Convert.ToString(m_pKmlLabelColourHighlightGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Label colour highlight blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLabelColourHighlightBlue(ref string szValue ) {

			try {
				if( m_pKmlLabelColourHighlightBlue == null ) {
					return false;
				}
				szValue = Convert.ToString(m_pKmlLabelColourHighlightBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Display line
		/// </summary>
		/// <param name="szDisplay"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlDisplayLine(ref string szDisplay ) {
			try {
				if( m_pKmlDisplayLine == null ) {
					return false;
				}

				// The display-line flag is stored under FormatKey, like the label and tag formats,
				// not under ScaleKey like the other line settings.
				szDisplay = Convert.ToString(m_pKmlDisplayLine.GetValue(FormatKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Line width value (0 .. 255)
		/// </summary>
		/// <param name="szWidth"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLineWidth(ref string szWidth ) {

			try {
				if( m_pKmlLineWidth == null ) {
					return false;
				}

				// The width is returned as text with no range check. Values outside 0 .. 255 are
				// passed through as stored.
				szWidth = Convert.ToString(m_pKmlLineWidth.GetValue(ScaleKey));
				return true;

			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Line colour red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLineColourRed(ref string szValue ) {

			try {
				if( m_pKmlLineColourRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlLineColourRed.GetValue(ScaleKey));
				return true;

			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Line colour Green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLineColourGreen(ref string szValue ) {

			try {
				if( m_pKmlLineColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlLineColourGreen.GetValue(ScaleKey));
				return true;

			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Line colour Blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlLineColourBlue(ref string szValue ) {

			try {
				if( m_pKmlLineColourBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlLineColourBlue.GetValue(ScaleKey));
				return true;

			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Tag format Rd8100 only
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagFormat(ref string szValue ) {

			try {
				if( m_pKmlTagFormat == null ) {
					return false;
				}

				// The tag format uses FormatKey, while the tag colour getters below use ScaleKey.
				szValue = Convert.ToString(m_pKmlTagFormat.GetValue(FormatKey));
				return true;

			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// The tag header red channel follows the same rules as the other colour getters: null key
		/// gives false, missing value gives an empty string and true.
		/// </summary>
		public bool GetKmlTagHeaderColourRed(ref string szValue ) {
			try {
				if( m_pKmlTagHeaderColourRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagHeaderColourRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// The tag header green channel is read under ScaleKey from its own key. The caller parses
		/// the text.
		/// </summary>
		public bool GetKmlTagHeaderColourGreen(ref string szValue ) {

			try {
				if( m_pKmlTagHeaderColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagHeaderColourGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// The tag header blue channel is read under ScaleKey from its own key. The caller parses
		/// the text.
		/// </summary>
		public bool GetKmlTagHeaderColourBlue(ref string szValue ) {

			try {
				if( m_pKmlTagHeaderColourBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagHeaderColourBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Locate point data colour red
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagLocateDataColourRed(ref string szValue ) {

			try {
				if( m_pKmlTagLocateDataColourRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagLocateDataColourRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Locate point data colour green
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagLocateDataColourGreen(ref string szValue ) {

			try {
				if( m_pKmlTagLocateDataColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagLocateDataColourGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Locate point data colour blue
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagLocateDataColourBlue(ref string szValue ) {

			try {
				if( m_pKmlTagLocateDataColourBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagLocateDataColourBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Marker point data colour red
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagMarkerDataColourRed(ref string szValue ) {

			try {
				if( m_pKmlTagMarkerDataColourRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagMarkerDataColourRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Marker point data colour green
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagMarkerDataColourGreen(ref string szValue ) {

			try {
				if( m_pKmlTagMarkerDataColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagMarkerDataColourGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Marker point data colour blue
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlTagMarkerDataColourBlue(ref string szValue ) {

			try {
				if( m_pKmlTagMarkerDataColourBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pKmlTagMarkerDataColourBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Filter out datalog kml entries
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlFilterDataLogs(ref string szValue ) {

			try {
				if( m_pKmlFilterDataLogs == null ) {
					return false;
				}

				// The filter flag is returned as raw text. How it is read as on or off is up to
				// the caller, and empty means absent.
				szValue = Convert.ToString(m_pKmlFilterDataLogs.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Filter out measurements
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlFilterSurveyMeasurements(ref string szValue ) {

			try {
				if( m_pKmlFilterSurveyMeasurements == null ) {
					return false;
				}

				// The survey measurement filter is raw text. An empty string means the value was
				// not stored.
				szValue = Convert.ToString(m_pKmlFilterSurveyMeasurements.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Filter out satellites
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlFilterSatellites(ref string szValue ) {

			try {
				if( m_pKmlFilterSatellites == null ) {
					return false;
				}

				// The satellite filter is raw text. An empty string means the value was not
				// stored.
				szValue = Convert.ToString(m_pKmlFilterSatellites.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Filter out precision
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlFilterPrecision(ref string szValue ) {

			try {
				if( m_pKmlFilterPrecision == null ) {
					return false;
				}

				// The precision filter is raw text. An empty string means the value was not
				// stored.
				szValue = Convert.ToString(m_pKmlFilterPrecision.GetValue(ScaleKey));
				return true;

			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Filter out sample
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetKmlFilterSample(ref string szValue ) {

			try {
				if( m_pKmlFilterSample == null ) {
					return false;
				}

				// The sample filter is raw text. An empty string means the value was not stored.
				szValue = Convert.ToString(m_pKmlFilterSample.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad information text colour red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadInformationColourRed(ref string szValue ) {

			try {
				if( m_pMessagePadInformationColourRed == null ) {
					return false;
				}

				// Message pad colours are read one channel at a time. Each call can fail on its
				// own, so a caller may get some channels and not others.
				szValue = Convert.ToString(m_pMessagePadInformationColourRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad information text colour green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadInformationColourGreen(ref string szValue ) {

			try {
				if( m_pMessagePadInformationColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadInformationColourGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad information text colour blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadInformationColourBlue(ref string szValue ) {

			try {
				if( m_pMessagePadInformationColourBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadInformationColourBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad warning text colour red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadWarningColourRed(ref string szValue ) {

			try {
				if( m_pMessagePadWarningColourRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadWarningColourRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad warning text colour green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadWarningColourGreen(ref string szValue ) {

			try {
				if( m_pMessagePadWarningColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadWarningColourGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad warning text colour blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadWarningColourBlue(ref string szValue ) {

			try {
				if( m_pMessagePadWarningColourBlue == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadWarningColourBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad error text colour red value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadErrorColourRed(ref string szValue ) {

			try {
				if( m_pMessagePadErrorColourRed == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadErrorColourRed.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad error text colour green value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadErrorColourGreen(ref string szValue ) {

			try {
				if( m_pMessagePadErrorColourGreen == null ) {
					return false;
				}

				szValue = Convert.ToString(m_pMessagePadErrorColourGreen.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// All receivers battery test high alkaline value
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetBatteryTestHighAlkalineValue(ref string szValue ) {

			try {
				if( m_pBatteryTestHighAlkalineValue == null ) {
					return false;
				}

				// The threshold is returned as text with no numeric check. The caller compares it
				// after parsing, and an empty string means absent.
				szValue = Convert.ToString(m_pBatteryTestHighAlkalineValue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// All receivers battery test high lithium ion value
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetBatteryTestHighLithiumIonValue(ref string szValue ) {

			try {
				if( m_pBatteryTestHighLithiumIonValue == null ) {
					return false;
				}

				// The lithium ion high threshold is returned as text. No ordering against the low
				// threshold is enforced here.
				szValue = Convert.ToString(m_pBatteryTestHighLithiumIonValue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// RD8100 and 7100 only USB test high value
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetTestHighUsbForRd8100And7100Value(ref string szValue ) {

			try {
				if( m_pTestHighUsbForRd8100And7100Value == null ) {
					return false;
				}

				// The USB high threshold is returned as text. No ordering against the USB low
				// threshold is enforced here.
				szValue = Convert.ToString(m_pTestHighUsbForRd8100And7100Value.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// All receivers battery test low alkaline value
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetBatteryTestLowAlkalineValue(ref string szValue ) {

			try {
				if( m_pBatteryTestLowAlkalineValue == null ) {
					return false;
				}

				// The alkaline low threshold is returned as text. Nothing here checks that it is
				// below the high value.
				szValue = Convert.ToString(m_pBatteryTestLowAlkalineValue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// All receivers battery test low lithium ion value
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetBatteryTestLowLithiumIonValue(ref string szValue ) {

			try {
				if( m_pBatteryTestLowLithiumIonValue == null ) {
					return false;
				}

				// The lithium ion low threshold is returned as text. Nothing here checks that it
				// is below the high value.
				szValue = Convert.ToString(m_pBatteryTestLowLithiumIonValue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// RD8100 and 7100 only USB test low value
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetTestLowUsbForRd8100And7100Value(ref string szValue ) {

			try {
				if( m_pTestLowUsbForRd8100And7100Value == null ) {
					return false;
				}

				// The USB low threshold is returned as text. Nothing here checks that it is below
				// the USB high value.
				szValue = Convert.ToString(m_pTestLowUsbForRd8100And7100Value.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Message pad error text colour blue value (0 .. 255)
		/// </summary>
		/// <param name="szValue"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetMessagePadErrorColourBlue(ref string szValue ) {

			try {
				if( m_pMessagePadErrorColourBlue == null ) {
					return false;
				}

				// The error blue channel follows the same rules as the other message pad colours:
				// raw text, empty when absent.
				szValue = Convert.ToString(m_pMessagePadErrorColourBlue.GetValue(ScaleKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Program Folder
		/// </summary>
		/// <param name="szProgram"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetProgramFolder(ref string szProgram ) {

			try {
				if( m_pProgramFolder == null ) {
					return false;
				}

				// The folder and file locations each use their own value name (ProgramKey,
				// DataKey, ConfigKey, OptionKey, CalibFile). Renaming one constant changes which
				// registry value is read.
				szProgram = Convert.ToString(m_pProgramFolder.GetValue(ProgramKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Data Folder
		/// </summary>
		/// <param name="szData"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetDataFolder(ref string szData ) {
			try {
				if( m_pDataFolder == null ) {
					return false;
				}

				// The data folder path is returned as stored, with no check that the folder
				// exists.
				szData = Convert.ToString(m_pDataFolder.GetValue(DataKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Config file
		/// </summary>
		/// <param name="szFile"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetConfigFile(ref string szFile ) {

			try {
				if( m_pConfigFile == null ) {
					return false;
				}

				// The config file path is returned as stored, with no check that the file exists.
				szFile = Convert.ToString(m_pConfigFile.GetValue(ConfigKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Option file
		/// </summary>
		/// <param name="szFile"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetOptionFile(ref string szFile ) {

			try {
				if( m_pOptionFile == null ) {
					return false;
				}

				// The option file path is returned as stored, with no check that the file exists.
				szFile = Convert.ToString(m_pOptionFile.GetValue(OptionKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Calibration file
		/// </summary>
		/// <param name="szFile"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetCalibrationFile(ref string szFile ) {

			try {
				if( m_pCalibrationFile == null ) {
					return false;
				}

				// The value name here is CalibFile, unlike the other file getters, which use names
				// ending in Key.
				szFile = Convert.ToString(m_pCalibrationFile.GetValue(CalibFile));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}

		/// <summary>
		/// Shipping Manifest Delivery Address field
		/// </summary>
		/// <param name="szDeliveryAddress"></param>
		/// <returns>true if value found; otherwise false</returns>
		public bool GetDeliveryAddress(ref string szDeliveryAddress ) {

			try {
				if( m_pDeliveryAddress == null ) {
					return false;
				}

				// This is read under DeliveryKey with the same null-key and missing-value rules as
				// the other getters. A missing value yields an empty string and true.
				szDeliveryAddress = Convert.ToString(m_pDeliveryAddress.GetValue(DeliveryKey));
				return true;
			}
			catch( Exception e ) {
				ExceptionLog.ExceptionLog.Instance.Write("",e);
				return false;
			}
		}
	}
}
