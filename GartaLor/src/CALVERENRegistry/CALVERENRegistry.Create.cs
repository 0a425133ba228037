/*
 * Prepares the per-user configuration for CALVEREN at start-up. Create first resets the user's
 * data folder when the program's registry key is missing. It then moves a value out of an older
 * top-level key and walks a fixed tree of subkeys and values under
 * HKEY_CURRENT_USER\Software\CALVEREN. Each class field is passed by ref to an
 * OpenOrCreateRegistryKey overload, so the opened keys and values end up in fields shared by the
 * partial class. The calls stop at the first one that returns false, and any exception is written
 * to the exception log instead of propagating.
 */
using System;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Windows.Forms;

namespace GartaLor.CALVERENRegistry
{
	public partial class CALVERENRegistry
	{
		/// <summary>
		/// Takes no input and returns nothing; its results land in the instance fields passed by
		/// ref, so a caller can only tell how far it got by which fields were filled. Every early
		/// return, and the catch, leave the fields assigned up to that point as they are and every
		/// later field untouched. Code that reads a field set late in the sequence must allow for
		/// it still holding its earlier value.
		/// </summary>
		public void Create()
		{
			try
			{
				// All keys below live in the current user's hive, so each Windows account gets its
				// own tree and its own defaults; nothing here touches HKEY_LOCAL_MACHINE.
				RegistryKey rk = Registry.CurrentUser;

				if (rk == null)
				{
					// Returns before any file is deleted or any field is assigned, and without
					// writing to the exception log.
					return;
				}

				// progDataDir is the machine-wide application data folder shared by all users.
				// progDataCALVERENDir holds the current user's Documents (Personal) folder and is
				// the root for every per-user path built later in this method.
				String progDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				String progDataCALVERENDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				// Absence of Software\CALVEREN marks a first run for this user. The data reset
				// below must happen before OpenOrCreateRegistryKey creates that key, otherwise the check would
				// never be true again and the reset would never run.
				if (!OpenOrCreateRegistryKey(rk, "Software\\CALVEREN"))
				{
					String from = progDataDir + "\\CALVEREN\\";
					String to = progDataCALVERENDir + "\\CALVEREN\\";
					// Removes the listed files and the Results, Images and DTC folders from the
					// user's CALVEREN folder, then calls copyDirectory with the shared folder as
					// source and the user's folder as target. Several of these names reappear
					// below as defaults for PROJECTS_FILE, CIRC_HS_FILE, RESULTS_FOLDER,
					// COMPORT_DAT_FOLDER and DEVICECAPABILITIES_DAT_FOLDER, so renaming one side
					// means renaming the other.
					GartaLor.Utilities.Utilities.DeleteFile(to + "calveren.data");
					GartaLor.Utilities.Utilities.DeleteFile(to + "CircuitsHS.dat");
					GartaLor.Utilities.Utilities.DeleteFile(to + "NodesHS.dat");
					GartaLor.Utilities.Utilities.DeleteFolder(to + "Results");
					GartaLor.Utilities.Utilities.DeleteFolder(to + "Images");
					GartaLor.Utilities.Utilities.DeleteFolder(to + "DTC");
					GartaLor.Utilities.Utilities.DeleteFile(to + "trace.log");
					GartaLor.Utilities.Utilities.DeleteFile(to + "errors.log");
					GartaLor.Utilities.Utilities.DeleteFile(to + "Interfaces.dat");
					GartaLor.Utilities.Utilities.DeleteFile(to + "DeviceCapabilities.dat");
					copyDirectory(from, to);
				}

				// The parent chain must exist before any child is opened, so Software\CALVEREN,
				// then Settings, then Current and Previous are ensured in this order.
				if (!OpenOrCreateRegistryKey(rk, ref programKey, "Software\\CALVEREN"))
				{
					// Without programKey no other setting can be created, so the method stops
					// here. This failure is silent, unlike an exception, which is logged.
					return;
				}

				// Settings only gets the Current and Previous subkeys; this method writes no
				// values directly into it.
				if (!OpenOrCreateRegistryKey(programKey, ref settingsKey, "Settings"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(settingsKey, ref currentSettingsKey, "Current"))
				{
					return;
				}

				// Previous is created here, but nothing in this method writes to it.
				if (!OpenOrCreateRegistryKey(settingsKey, ref previousSettingsKey, "Previous"))
				{
					return;
				}

				RegistryKey sk2;

				// Moves the default value of an older top-level CALVEREN key into Settings\Current,
				// then deletes the old key. Current must already exist here, which is why this
				// step follows the OpenOrCreateRegistryKey calls above. Once the old key is deleted the move
				// never repeats.
				if (OpenOrCreateRegistryKey(rk, "CALVEREN"))
				{
					// The old key is reopened writable. The empty name passed to GetValue
					// addresses the key's unnamed (Default) value, which is null when none is set,
					// so an old key with no default value is deleted without anything being
					// copied.
					sk2 = rk.OpenSubKey("CALVEREN", true);

					if (sk2 != null && sk2.GetValue("") != null)
					{
						currentSettingsKey.SetValue("", sk2.GetValue(""));
					}

					// DeleteSubKeyTree also removes every subkey beneath the old key, so nothing
					// under it survives the move.
					rk.DeleteSubKeyTree("CALVEREN");
				}

				// Defaults go in with the same calls as the keys. OpenOrCreateRegistryKey writes
				// a default only when it creates the key, so a user's own settings survive each
				// start. A new setting added to this list takes effect on the next start for
				// existing users.
				if (!OpenOrCreateRegistryKey(programKey, ref isLicencedValue, "isLicenced", Boolean.FalseString))
				{
					return;
				}

				// Booleans are stored as the strings Boolean.TrueString and Boolean.FalseString,
				// that is "True" and "False", not as DWORDs. The font style flags further down use
				// "0" instead.
				if (!OpenOrCreateRegistryKey(programKey, ref showSplashFormValue, "Is Show Splash Form", Boolean.TrueString))
				{
					return;
				}

				// User Data and its three subkeys UserF, UrlF and theAppUrlF are only created
				// here; this method writes no values into them.
				if (!OpenOrCreateRegistryKey(programKey, ref userDataKey, "User Data"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(userDataKey, ref userFKey, "UserF"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(userDataKey, ref urlFKey, "UrlF"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(userDataKey, ref appUrlFKey, "theAppUrlF"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(programKey, ref reportParametersKey, "Report Parameters"))
				{
					return;
				}

				// MainBrandName1 is written to Report Parameters itself, while MainBrandName2,
				// SubBrandName1 and SubBrandName2 go into its Report Content subkey. Code reading
				// these names must open the matching key.
				if (!OpenOrCreateRegistryKey(reportParametersKey, ref mainBrandName1Value, "MainBrandName1", "ECM"))
				{
					return;
				}

				// reportContentKey must be assigned before any of the calls below, because most of
				// them use it as their parent.
				if (!OpenOrCreateRegistryKey(reportParametersKey, ref reportContentKey, "Report Content"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref askBrand1Value, "AskBrand1", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref askBrand2Value, "AskBrand2", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref askBrand3Value, "AskBrand3", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref showDTCSValue, "ShowDTCS", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayAxisColoursValue, "DisplayAxisColours", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleRegistrationValue, "DisplayVehicleRegistration", Boolean.TrueString))
				{
					return;
				}

				// AskBrand4 defaults to False, while AskBrand1 to AskBrand3 default to True.
				if (!OpenOrCreateRegistryKey(reportContentKey, ref askBrand4Value, "AskBrand4", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref showNotExecutedValue, "ShowNotExecuted", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref showAllDTCStatusValue, "ShowAllDTCStatus", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayActuateDetailsValue, "DisplayActuateDetails", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayMeasureDetailsValue, "DisplayMeasureDetails", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref brandReadingValue, "BrandReading", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayFaultsFolderValue, "DisplayFaultsFolder", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayNewBrandName4Value, "DisplayNewBrandName4", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleModelValue, "DisplayVehicleModel", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleBodyNumberValue, "DisplayVehicleBodyNumber", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleEngineNumberValue, "DisplayVehicleEngineNumber", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleCVNValue, "DisplayVehicleCVN", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleVanValue, "DisplayVehicleVan", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleDoorsValue, "DisplayVehicleDoors", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleInternalPartValue, "DisplayVehicleInternalPart", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayCustomerAddressValue, "DisplayCustomerAddress", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayCustomerCityValue, "DisplayCustomerCity", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayCustomerPostcodeValue, "DisplayCustomerPostcode", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayCustomerOfficeTelephoneValue, "DisplayCustomerOfficeTelephone", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayFaxNumberValue, "DisplayFaxNumber", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayOtherNumber1Value, "DisplayOtherNumber1", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayOtherNumber2Value, "DisplayOtherNumber2", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayCustomerEMailValue, "DisplayCustomerEMail", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayAdvisorNameValue, "DisplayAdvisorName", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayJobNumberValue, "DisplayJobNumber", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleMileageValue, "DisplayVehicleMileage", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleMOTDueDateValue, "DisplayVehicleMOTDueDate", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleMOTTestDateValue, "DisplayVehicleMOTTestDate", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayTestDateTimeValue, "DisplayTestDateTime", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayBatteryVoltageValue, "DisplayBatteryVoltage", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayBatteryCCAValue, "DisplayBatteryCCA", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayActuatorDescriptionValue, "DisplayActuatorDescription", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVCITypeValue, "DisplayVCIType", Boolean.TrueString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref reportTitleValue, "ReportTitle", "Software Report"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref reportSubTitleValue, "ReportSubTitle", "Vehicle Systems Diagnostic Overview"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref reportFontValue, "ReportFont", "Verdana"))
				{
					return;
				}

				// Title Style and Table Style reuse the value names Bold, Italic, Colour,
				// Underline, Strikeout and BackColour. Only the parent key tells them apart, so
				// each call must pass the right parent field.
				if (!OpenOrCreateRegistryKey(reportContentKey, ref titleStyleKey, "Title Style"))
				{
					return;
				}

				// Font style flags default to the string "0", and colours default to an empty
				// string rather than a colour value.
				if (!OpenOrCreateRegistryKey(titleStyleKey, ref titleBoldValue, "Bold", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(titleStyleKey, ref titleItalicValue, "Italic", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(titleStyleKey, ref titleColourValue, "Colour", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(titleStyleKey, ref titleUnderlineValue, "Underline", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(titleStyleKey, ref titleStrikeoutValue, "Strikeout", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(titleStyleKey, ref titleBackColourValue, "BackColour", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref tableFontValue, "TableFont", "Verdana"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref tableHeaderValue, "TableHeader", "Test Results"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref tableStyleKey, "Table Style"))
				{
					return;
				}

				// Only Table Style carries a Font value, which defaults to empty. It sits
				// alongside the TableFont value of "Verdana" one level up in Report Content.
				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableFontNameValue, "Font", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableBoldValue, "Bold", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableItalicValue, "Italic", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableColourValue, "Colour", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableUnderlineValue, "Underline", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableStrikeoutValue, "Strikeout", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(tableStyleKey, ref tableBackColourValue, "BackColour", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleManufacturerValue, "DisplayVehicleManufacturer", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref subBrandName1Value, "SubBrandName1", "ECM"))
				{
					return;
				}

				// Brand1 to Brand4 share one layout: Value1 and Value2 default to "0" and Value3
				// to an empty string. FooterText sits between Brand1 and Brand2 only in call
				// order; it belongs to Report Content, not to a brand key.
				if (!OpenOrCreateRegistryKey(reportContentKey, ref brand1Key, "Brand1"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand1Key, ref brand1Value1, "Value1", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand1Key, ref brand1Value2, "Value2", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand1Key, ref brand1Value3, "Value3", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref footerTextValue, "FooterText", "Generated Report"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref brand2Key, "Brand2"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand2Key, ref brand2Value1, "Value1", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand2Key, ref brand2Value2, "Value2", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand2Key, ref brand2Value3, "Value3", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref brand3Key, "Brand3"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand3Key, ref brand3Value1, "Value1", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand3Key, ref brand3Value2, "Value2", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand3Key, ref brand3Value3, "Value3", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref brand4Key, "Brand4"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand4Key, ref brand4Value1, "Value1", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand4Key, ref brand4Value2, "Value2", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(brand4Key, ref brand4Value3, "Value3", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleYearValue, "DisplayVehicleYear", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref displayVehicleEngineSizeValue, "DisplayVehicleEngineSize", Boolean.FalseString))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref mainBrandName2Value, "MainBrandName2", "ECM"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref labourRateValue, "LabourRate", "0.0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(reportContentKey, ref subBrandName2Value, "SubBrandName2", "ECM"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(programKey, ref graphSettingsKey, "Graph Settings"))
				{
					return;
				}

				// Trace1 to Trace3 each hold three numeric strings under the same names, Value1 to
				// Value3, with different defaults for each trace.
				if (!OpenOrCreateRegistryKey(graphSettingsKey, ref trace1Key, "Trace1"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace1Key, ref trace1Value1, "Value1", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace1Key, ref trace1Value2, "Value2", "1"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace1Key, ref trace1Value3, "Value3", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(graphSettingsKey, ref trace2Key, "Trace2"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace2Key, ref trace2Value1, "Value1", "255"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace2Key, ref trace2Value2, "Value2", "128"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace2Key, ref trace2Value3, "Value3", "64"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(graphSettingsKey, ref trace3Key, "Trace3"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace3Key, ref trace3Value1, "Value1", "1"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace3Key, ref trace3Value2, "Value2", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(trace3Key, ref trace3Value3, "Value3", "0"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(programKey, ref captureSettingsKey, "Capture Settings"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(captureSettingsKey, ref sortingValue, "Sorting", ""))
				{
					return;
				}

				// ColumnWidths is one comma-separated string of thirteen numbers, stored as a
				// single value rather than one value per column.
				if (!OpenOrCreateRegistryKey(captureSettingsKey, ref columnWidthsValue, "ColumnWidths", "8,8,8,15,8,8,8,8,8,8,8,8,8"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(captureSettingsKey, ref visibleColumnsValue, "VisibleColumns", "--VDSV-V"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(captureSettingsKey, ref sortOrderValue, "SortOrder", "Ascending"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(captureSettingsKey, ref filterValue, "Filter", ""))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(captureSettingsKey, ref rowHeightValue, "RowHeight", "20"))
				{
					return;
				}

				// Downloads is created with no values. The download location is kept in the
				// separate Download Folder value on programKey.
				if (!OpenOrCreateRegistryKey(programKey, ref downloadsKey, "Downloads"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(programKey, ref displayDiagnosticProtocolsCheckboxesValue, "DisplayDiagnosticProtocolsCheckboxes", Boolean.FalseString))
				{
					return;
				}

				// Unlike the other folder defaults, this one is a fixed path on drive C and is not
				// built from an Environment folder.
				if (!OpenOrCreateRegistryKey(programKey, ref downloadFolderValue, "Download Folder", "C:\\CALVEREN\\Downloads"))
				{
					return;
				}

				// The default depth unit is the format string for centimetres. It is computed on
				// every call, before the value is opened.
				String calveren = GartaLor.CommonData.Depth.GetFormatString(GartaLor.CommonData.DepthFormat.centimetres);
				if (!OpenOrCreateRegistryKey(programKey, ref depthUnitsValue, "Depth_Units", calveren))
				{
					return;
				}

				// TimeZoneInfo.Local.Id gives the system's time zone identifier, such as "GMT
				// Standard Time", not an offset.
				String timezone = TimeZoneInfo.Local.Id;
				if (!OpenOrCreateRegistryKey(programKey, ref timeZoneValue, "Time_Zone", timezone))
				{
					return;
				}

				// SpecialFolder.ProgramFiles follows the process bitness, so a 32-bit process on
				// 64-bit Windows gets the Program Files (x86) folder. The result gets a trailing
				// separator, as PROJECTS_FOLDER does.
				String datFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
				datFolder += "\\CALVEREN\\";

				if (!OpenOrCreateRegistryKey(programKey, ref datFilesFolderValue, "DAT_FILES_FOLDER", datFolder))
				{
					return;
				}

				String projFolder = progDataCALVERENDir + "\\CALVEREN\\";

				if (!OpenOrCreateRegistryKey(programKey, ref projectsFolderValue, "PROJECTS_FOLDER", projFolder))
				{
					return;
				}

				// This path uses "CALVEREN.data", while the first-run reset deletes "calveren.data".
				// Windows file names ignore case, so both refer to the same file.
				String projFile = progDataCALVERENDir + "\\CALVEREN\\CALVEREN.data";

				if (!OpenOrCreateRegistryKey(programKey, ref projectsFileValue, "PROJECTS_FILE", projFile))
				{
					return;
				}

				// RESULTS_FOLDER has no trailing separator, unlike DAT_FILES_FOLDER and
				// PROJECTS_FOLDER, so code joining a file name to it must add one.
				String resFolder = progDataCALVERENDir + "\\CALVEREN\\Results";

				if (!OpenOrCreateRegistryKey(programKey, ref resultsFolderValue, "RESULTS_FOLDER", resFolder))
				{
					return;
				}

				String CHS = progDataCALVERENDir + "\\CALVEREN\\CircuitsHS.dat";

				if (!OpenOrCreateRegistryKey(programKey, ref circuitsHSFileValue, "CIRC_HS_FILE", CHS))
				{
					return;
				}

				// Despite the FOLDER suffix, both defaults are bare file names with no directory.
				// They match the names deleted from the user's CALVEREN folder when
				// Software\CALVEREN is absent.
				if (!OpenOrCreateRegistryKey(programKey, ref comPortDatFolderValue, "COMPORT_DAT_FOLDER", "Interfaces.dat"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(programKey, ref deviceCapabilitiesDatFolderValue, "DEVICECAPABILITIES_DAT_FOLDER", "DeviceCapabilities.dat"))
				{
					return;
				}

				if (!OpenOrCreateRegistryKey(programKey, ref isServerValue, "Is_Server", Boolean.FalseString))
				{
					return;
				}
			}
			catch (Exception ex)
			{
				// Any exception from the registry or file calls is logged and swallowed. Create
				// then returns normally, so the caller cannot tell this outcome from success.
				ExceptionLog.ExceptionLog.Instance.Write("Error in Reg Create ", ex);
			}
		}
	}
}
