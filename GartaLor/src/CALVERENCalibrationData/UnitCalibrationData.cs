/*
 * Holds one unit's calibration record and writes it out as a printable HTML certificate. The
 * record has the customer name and address, issue and expiry date strings, a list of marker
 * calibration entries and one flash calibration object. It round-trips through the ISerializable
 * pattern: GetObjectData writes six named values and the serialization constructor reads the same
 * six keys back, so the two key sets must stay in step. SaveHtml takes the data folder and date
 * format from the registry singleton and localized labels from the language singleton, then writes
 * a new timestamp-named file and returns its path through a ref argument. The constructors, Clear,
 * GetObjectData and SaveHtml catch every exception and log it instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;

using GartaLor.ExceptionLog;
using GartaLor.CALVERENRegistry;
using GartaLor.CommonData;
using GartaLor.LanguageData;

namespace GartaLor.CALVERENCalibrationData
{
	/// <summary>
	/// [Serializable] together with ISerializable means a formatter calls GetObjectData to save and
	/// the (SerializationInfo, StreamingContext) constructor to load, instead of copying fields one
	/// by one.
	/// </summary>
	[Serializable]
	public class UnitCalibrationData : ISerializable
	{
		/// <summary>
		/// Customer name and address are written into the certificate exactly as stored, inside
		/// font tags under the customer label.
		/// </summary>
		private string mszCustomer;
		private string mszCustomerAddress;
		/// <summary>
		/// Issue and expiry dates are kept as plain strings; SaveHtml treats them as day-month-year
		/// text (DateFormat.ddmmyyyy) and converts them to the registry's display format before
		/// printing.
		/// </summary>
		private string mszIssueDate;
		private string mszExpiryDate;

		/// <summary>
		/// Marker entries fill the marker table of the certificate, which SaveHtml writes only for
		/// serial numbers that pass its substring test.
		/// </summary>
		private List<MarkerCalibrationData> mMarkerCalibrationData;
		/// <summary>
		/// Supplies the product, calibration conditions, instrument list and frequency rows of the
		/// certificate; the Status of its frequency rows decides the overall pass or fail line.
		/// </summary>
		private FlashCalibrationData mFlashCalibrationData;

		/// <summary>
		/// Starts with empty strings and a fresh empty list and flash object, so Clear and SaveHtml
		/// can run on a new instance without meeting null references.
		/// </summary>
		public UnitCalibrationData()
		{
			try
			{
	            mszCustomer = string.Empty;
				mszCustomerAddress = string.Empty;
				mszIssueDate = string.Empty;
				mszExpiryDate = string.Empty;


				mMarkerCalibrationData = new List<MarkerCalibrationData>();
				mFlashCalibrationData = new FlashCalibrationData();	

			}
			catch (Exception objException)
			{
				// A failure is only logged; the constructor still completes and any field not yet
				// assigned stays null.
				GartaLor.ExceptionLog.ExceptionLog.Instance.Write(@"UnitCalibrationData.UnitCalibrationData()", objException);
			}
		}

		/// <summary>
		/// Stores the four strings as given, null included, and creates empty marker and flash
		/// containers that are filled afterwards through the properties.
		/// </summary>
		public UnitCalibrationData(string szCustomer, string szCustomerAddress, string szIssueDate, string szExpiryDate)
		{
			try
			{
				mszCustomer = szCustomer;
				mszCustomerAddress = szCustomerAddress;
				mszIssueDate = szIssueDate;
				mszExpiryDate = szExpiryDate;


				mMarkerCalibrationData = new List<MarkerCalibrationData>();
				mFlashCalibrationData = new FlashCalibrationData();	

			}
			catch (Exception objException)
			{
				GartaLor.ExceptionLog.ExceptionLog.Instance.Write(@"UnitCalibrationData.UnitCalibrationData()", objException);
			}
		}

		/// <summary>
		/// Serialization constructor: reads back the six values GetObjectData stores, and each cast
		/// must match the type written under the same key.
		/// </summary>
		public UnitCalibrationData(SerializationInfo info, StreamingContext ctxt)
		{
			try
			{
				// GetValue throws when a key is absent; the catch below absorbs that, so every
				// field after the missing key keeps its default null while the object is still
				// produced.
				mszCustomer = (string)info.GetValue(@"mszCustomer", typeof(string));
				mszCustomerAddress = (string)info.GetValue(@"mszCustomerAddress", typeof(string));
				mszIssueDate = (string)info.GetValue(@"mszIssueDate", typeof(string));
				mszExpiryDate = (string)info.GetValue(@"mszExpiryDate", typeof(string));
				// These two keys differ from the field names; renaming either key here or in
				// GetObjectData stops data saved under the old name from being read back.
				mMarkerCalibrationData = (List<MarkerCalibrationData>)info.GetValue(@"Marker_Calibration_Data", typeof(List<MarkerCalibrationData>));
				mFlashCalibrationData = (FlashCalibrationData)info.GetValue(@"Flash_Calibration_Data", typeof(FlashCalibrationData));

			}
			catch (Exception objException)
			{
				GartaLor.ExceptionLog.ExceptionLog.Instance.Write(@"UnitCalibrationData.UnitCalibrationData()", objException);
			}
		}

		/// <summary>
		/// Empties the record in place: the existing list and flash object are cleared rather than
		/// replaced, so references obtained earlier through the properties see the emptied state.
		/// </summary>
		public void Clear()
		{
			try
			{
	            mszCustomer = string.Empty;
				mszCustomerAddress = string.Empty;
	
				mszIssueDate = string.Empty;
				mszExpiryDate = string.Empty;

				// If a property setter put null here, this line throws; the exception is logged
				// and the strings above stay reset while the flash object is left untouched.
				mMarkerCalibrationData.Clear();
				mFlashCalibrationData.Clear();
			}
			catch (Exception objException)
			{
				GartaLor.ExceptionLog.ExceptionLog.Instance.Write(@"UnitCalibrationData.Clear", objException);
			}
		}


		/// <summary>
		/// Writes the six values under fixed keys that the serialization constructor reads; the
		/// list and flash object are stored as nested objects, so their element and object types
		/// must be serializable too.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			try
			{				
				info.AddValue(@"mszCustomer", mszCustomer);
				info.AddValue(@"mszCustomerAddress", mszCustomerAddress);
				info.AddValue(@"mszIssueDate", mszIssueDate);

				info.AddValue(@"mszExpiryDate", mszExpiryDate);
				info.AddValue(@"Marker_Calibration_Data", mMarkerCalibrationData);
				info.AddValue(@"Flash_Calibration_Data", mFlashCalibrationData);
			
			}
			catch (Exception objException)
			{
				GartaLor.ExceptionLog.ExceptionLog.Instance.Write(@"UnitCalibrationData.GetObjectData", objException);
			}
		}

		/// <summary>
		/// Builds the certificate page and writes it to the data folder as &lt;seconds&gt;.html,
		/// returning the full path in szFile. szSerialNumber is printed in the header table and
		/// also decides whether the marker table appears. The writer opens with append set to
		/// false, so an existing file of the same name is overwritten.
		/// </summary>
		public void SaveHtml(ref string szFile, string szSerialNumber)
		{
			try
			{
				string szData = string.Empty;
				// The data folder comes back through the ref argument, which starts as an empty
				// string; the file path is built by appending a backslash and the name.
				CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szData);
				// Display format used for every date on the page; all stored dates are converted
				// from ddmmyyyy into it.
				DateFormat _DateFormat = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

				// The file name is the whole number of seconds from the 1970 epoch to now. The
				// cast truncates, so 1,600,000,000.9 seconds gives 1600000000.html, and two saves
				// within the same second target the same file.
				DateTime dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				TimeSpan span = DateTime.Now - dt1970;
				ulong uTimeSpan = (ulong)span.TotalSeconds;

				// szFile is assigned before anything is written, so the caller receives this path
				// even when a later step throws and is logged.
				szFile = szData + @"\" + uTimeSpan.ToString() + ".html";

				StreamWriter swr = new StreamWriter(szFile, false);

				swr.WriteLine(@"<!DOCTYPE HTML>");
				swr.WriteLine(@"<html>");
				swr.WriteLine(@"<head>");


				swr.WriteLine(@"<style> ");
				swr.WriteLine(@"<!-- ");
				swr.WriteLine(@"-->");
				swr.WriteLine(@"</style>");
				swr.WriteLine(@"</head>");
				swr.WriteLine(@"<body>");
				// Overall result is pass unless some frequency row's Status differs from PASS,
				// ignoring case. An empty frequency list counts as pass. A null Status compares as
				// unequal, so it counts as fail.
				bool bPass = true;
				for (int idx = 0; idx < FlashCalibrationData.Frequency.Count; idx++)
				{
					if (string.Compare(FlashCalibrationData.Frequency[idx].Status, @"PASS", true) != 0)
					{
						bPass = false;
						break;
					}
				}
				string szCalibrationResult = @"<b>Calibration Result</b>";
				// Labels are looked up by tag name, with the Spanish text passed as the second
				// argument; the pass and fail texts are reused later for the per-frequency status
				// column.
				string info = LanguageData.LanguageData.Instance.GetTagFromName(@"Flash_Calibration_Result", @"Información de Flash");
				string szPassCalibrationResult = LanguageData.LanguageData.Instance.GetTagFromName(@"Pass_Calibration_Result", @"PASS");
				string szFailCalibrationResult = LanguageData.LanguageData.Instance.GetTagFromName(@"Fail_Calibration_Result", @"Falló La Calibración");
				string szCalibrationResultNote = bPass ? szPassCalibrationResult : szFailCalibrationResult;
				
				// Header block: a fixed bold English heading, then the localized pass or fail line
				// and the flash result title.
				swr.WriteLine(@"	<font face=""Lucida Calligraphy"" size=""4"">");
				swr.Write(@"	<p>{0}</p>", szCalibrationResult);
				swr.WriteLine(@"<p>{0}</p>", szCalibrationResultNote);
				swr.Write(@"	<tr><td align=""center""><p><b>{0}", info);
				swr.WriteLine(@"</b></p></td></tr>");
				swr.WriteLine(@"</font>");

				swr.WriteLine(@"	<br>");
					
				string szProduct = LanguageData.LanguageData.Instance.GetTagFromName(@"Product_Tag", @"Producto");
				string szSerialNumberText = LanguageData.LanguageData.Instance.GetTagFromName(@"Serial_Number_Tag", @"Número De Serie");
				string szCalibrationDate = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Date_Tag", @"Fecha De Calibración");
				string szPartNumber = LanguageData.LanguageData.Instance.GetTagFromName(@"Part_Number_Tag", @"Número De Parte");
				string szCalibrationDue = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Due_Tag", @"Fecha De La Expiración Del Calibración");

				// Both stored dates are converted from ddmmyyyy to the display format before any
				// parsing or printing.
				string IssueDate = Date.ConvertStringDateFormat(mszIssueDate, DateFormat.ddmmyyyy, _DateFormat);
				string ExpiryDate = Date.ConvertStringDateFormat(mszExpiryDate, DateFormat.ddmmyyyy, _DateFormat);
				DateTime dtIssueDate;
				// If the converted issue date parses under the current culture, the printed due
				// date becomes exactly one year later and the stored expiry is not used. For
				// example, issue 15/03/2020 prints due 15/03/2021, and 29/02/2020 gives 28/02/2021
				// because AddYears clamps to the month's last day. If parsing fails, the converted
				// stored expiry is shown.
				if (DateTime.TryParse(IssueDate, out dtIssueDate ))
				{
					dtIssueDate = dtIssueDate.AddYears(1);
					Date _Date = new Date(dtIssueDate);
					ExpiryDate = _Date.ConvertDateToString(_DateFormat);
				}

				// First table: product and serial number on the left, calibration date and due
				// date on the right; the part-number value cell is always a single space.
				swr.WriteLine(@"	<table border=""4"" cellpadding=""3"" cellspacing=""0"" width=""820"">");
				swr.Write(@"	<tr><td align=""left"" width=""150""><p><b>{0}</b></p></td><td align=""left"" width=""150""><p><b><font size=""2"">{1}</font></b></p></td>", szProduct, this.FlashCalibrationData.Product);
				swr.WriteLine(@"	<td align=""left"" width=""315"">{0}&nbsp;</td><td align=""left"" width=""148"">{1}&nbsp;</td></tr>", @"", @"");
				swr.Write(@"	<tr><td align=""left"" width=""150""><p><b>{0}</b></p></td><td align=""left"" width=""150""><p><b><font size=""2"">{1}</font></b></p></td>", szSerialNumberText, szSerialNumber);
				swr.WriteLine(@"	<td align=""left"" width=""315""><p><b>{0}</b></p></td><td align=""left"" width=""148""><p><b><font size=""2"">{1}</font></b></p></td></tr>", szCalibrationDate, IssueDate);
				swr.Write(@"	<tr><td align=""left"" width=""150""><p><b>{0}</b></p></td><td align=""left"" width=""150""><p><b><font size=""2"">{1}</font></b></p></td>", szPartNumber, @" ");
				swr.WriteLine(@"	<td align=""left"" width=""315""><p><b>{0}</b></p></td><td align=""left"" width=""148""><p><b><font size=""2"">{1}</font></b></p></td></tr>", szCalibrationDue, ExpiryDate);
				swr.WriteLine(@"	</table>");

				string szCustomer = LanguageData.LanguageData.Instance.GetTagFromName(@"Customer_Tag", @"mszCustomer");
				// Customer name and address share one paragraph, separated by a line break, after
				// the localized customer label.
				swr.WriteLine(@"	<p><font size=""2""><b>{0}: </b></font><font size=""2"">{1}<br>{2}</font></p>", szCustomer, Customer, CustomerAddress);

				swr.WriteLine(@"	<hr>");
				// Second table: flash calibration date, location taken from FullAddress, then
				// temperature, humidity, sequence file and ITCC version, each printed as the flash
				// object returns it.
				string szCalibrationLocation = FlashCalibrationData.FullAddress;
				string szCalibrationInformationText = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Information_Text_Tag", @"Información De Calibración");
				string szCalibrationDateText = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Date_Text_Tag", @"Fecha De Calibración");
				string szCalibrationLocationText = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Location_Tag", @"Ubicación Calibración");
				string szTemperatureText = LanguageData.LanguageData.Instance.GetTagFromName(@"Temperature_Text_Tag", @"Temperatura");
				string szHumdityText = LanguageData.LanguageData.Instance.GetTagFromName(@"Humidity_Text_Tag", "Humedad");
				string szSequenceFileText = LanguageData.LanguageData.Instance.GetTagFromName(@"Sequence_File_Text_Tag", @"Archivo De Secuencia");
				string szITCCVersionText = LanguageData.LanguageData.Instance.GetTagFromName(@"ITCC_Version_Text_Tag", @"Versión ITCC");

				// The flash calibration date is converted from ddmmyyyy, the same way as the
				// unit's own dates.
				string szInjectionEDate = Date.ConvertStringDateFormat(FlashCalibrationData.CalibrationDate, DateFormat.ddmmyyyy, _DateFormat);
				

				swr.WriteLine(@"	<table border=""4"" cellpadding=""3"" cellspacing=""0"" width=""820"">");
				swr.WriteLine(@"		<tr><td align=""left""><b>{0}</b></td><td align=""left""><b>{1}</b></td><td align=""left"" width=""200""><b><font size=""2"">{2}</font></b></td></tr>", szCalibrationInformationText, szCalibrationDateText, szInjectionEDate);
				swr.WriteLine(@"		<tr><td align=""left""><b>{0}</b></td><td align=""left"" colspan=""2""><b><font size=""2"">{1}</font></b></td></tr>", szCalibrationLocationText, szCalibrationLocation);
				swr.Write(@"	    <tr><td align=""left""><b>{0}</b></td><td align=""left""><b><font size=""2"">&nbsp;{1}</font></b></td><td>&nbsp;</td></tr>", szTemperatureText, FlashCalibrationData.Temperature);
				swr.WriteLine(@"    <tr><td align=""left""><b>{0}</b></td><td align=""left""><b><font size=""2"">&nbsp;{1}</font></b></td><td>&nbsp;</td></tr>", szHumdityText, FlashCalibrationData.RelativeHumidity);
				swr.Write(@"	    <tr><td align=""left""><b>{0}</b></td><td align=""left""><b><font size=""2"">&nbsp;{1}</font></b></td><td>&nbsp;</td></tr>", szSequenceFileText, FlashCalibrationData.SequenceFile);
				swr.WriteLine(@"    <tr><td align=""left""><b>{0}</b></td><td align=""left""><b><font size=""2"">&nbsp;{1}</font></b></td><td>&nbsp;</td></tr>", szITCCVersionText, FlashCalibrationData.ITCCVersion);
				swr.WriteLine(@"	</table>");

				string szTechnician = LanguageData.LanguageData.Instance.GetTagFromName(@"Technician_ID_Text_Tag", @"Id De Técnico");
				swr.WriteLine(@"<p><font size=""2"">{0}</font></p>", szTechnician);

				string szTechnicianText = LanguageData.LanguageData.Instance.GetTagFromName(@"Technician_Text_Tag", @"ID");
				// Technician table: one row holding the label and the flash object's TechnicianID.
				swr.WriteLine(@"	<table border=""4"" cellpadding=""3"" cellspacing=""0"" height=""57"" width=""820""><tr><td align=""left"" height=""21""><b>{0}</b></td><td align=""left"" height=""21""><b><font size=""2"">{1}</font></b></td></tr></table>", szTechnicianText, FlashCalibrationData.TechnicianID);

				string szCertefifedEquipmentToBeWrittenOnBoth = LanguageData.LanguageData.Instance.GetTagFromName(@"Certified_Equipment_To_Be_Written_On_Both_Side_By_Both_Lines_Text_Tag", @"El equipo certificado de Laboratorio Ejemplo será calibrado utilizando:");
				swr.WriteLine(@"  <hr><p align=""center""><b><font face=""Lucida Calligraphy"" size=""4"">{0}</font></b></p>", szCertefifedEquipmentToBeWrittenOnBoth);

				string szModelText = LanguageData.LanguageData.Instance.GetTagFromName(@"Model_Text_Tag", @"Modelo");
				string szDescription = LanguageData.LanguageData.Instance.GetTagFromName(@"Description_Text", @"Descripción");
				string szCalDate = LanguageData.LanguageData.Instance.GetTagFromName(@"Cal_Date_Text_Tag", @"Fecha De Cal.");
				string szCalDue = LanguageData.LanguageData.Instance.GetTagFromName(@"Cal_Due_Text_Tag", @"Vencimiento De Cal.");

				// Instrument table: five header cells, then one row per flash instrument in list
				// order; an empty list leaves only the header row.
				swr.WriteLine(@"	<table border=""4"" cellpadding=""3"" cellspacing=""0"" width=""820"">");
				swr.WriteLine(@"	<tr>");
				swr.WriteLine(@"	<td align=""center"" height=""33"" width=""200""><b><font face=""Lucida Calligraphy"" size=""4"">{0}</font></b></td>" +
					@"	<td align=""center"" height=""33"" width=""150""><b><font face=""Lucida Calligraphy"" size=""4"">{1}</font></b></td>" +
					@"	<td align=""center"" height=""33"" width=""150""><b><font face=""Lucida Calligraphy"" size=""4"">{2}</font></b></td>" +
					@"	<td align=""center"" height=""33"" width=""150""><b><font face=""Lucida Calligraphy"" size=""4"">{3}</font></b></td>" +
					@"	<td align=""center"" height=""33"" width=""170""><b><font face=""Lucida Calligraphy"" size=""4"">{4}</font></b></td></tr>",
					szModelText, szDescription, szSerialNumberText, szCalDate, szCalDue);
				for (int idx = 0; idx < FlashCalibrationData.Instrument.Count; idx++)
				{
					// Each instrument's calibration and due dates are converted from ddmmyyyy to
					// the display format, the same way as the unit's dates.
					string szInstrumentCalDate = Date.ConvertStringDateFormat(FlashCalibrationData.Instrument[idx].CalDate, DateFormat.ddmmyyyy, _DateFormat);
					string szInstrumentCalDue = Date.ConvertStringDateFormat(FlashCalibrationData.Instrument[idx].CalDue, DateFormat.ddmmyyyy, _DateFormat);

					swr.Write(@"	<tr><td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Instrument[idx].Model);
					swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Instrument[idx].Description);
					swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Instrument[idx].Serial);
					swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", szInstrumentCalDate);
					swr.WriteLine(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td></tr>", szInstrumentCalDue); 
				}
				swr.WriteLine(@"	</table>");

				// Frequency table: nine columns whose header labels run in the same order as the
				// row values written below.
				string szCalibrationToFixtureMarkerSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Marker_Section_to_Fixture_Title_Tag", @"Sección Del Marcador Por Plachar Calibración");
				swr.WriteLine(@"	<p align=""center""><b><font face=""Lucida Calligraphy"" size=""4"">{0}</font></b></p>", szCalibrationToFixtureMarkerSection);

				string szFrequencyText = LanguageData.LanguageData.Instance.GetTagFromName(@"Frequency_Text_Tag", @"Frecuencia");
				string szHorizontalTopBottomHighText = LanguageData.LanguageData.Instance.GetTagFromName(@"Horizontal_Top_Bottom_High_Text_Tag", @"Horizontal Arriba/Abajo Alto");
				string szHorizontalTopBottomLowText = LanguageData.LanguageData.Instance.GetTagFromName(@"Horizontal_Top_Bottom_Low_Text_Tag", @"Horizontal Arriba/Abajo Bajo");
				string szVerticalTopBottomHighText = LanguageData.LanguageData.Instance.GetTagFromName(@"Vertical_Top_Bottom_High_Text_Tag", @"Vertical Arriba/Abajo Alto");
				string szVerticalTopBottomLowText = LanguageData.LanguageData.Instance.GetTagFromName(@"Vertical_Top_Bottom_Low_Text_Tag", @"Vertical Arriba/Abajo Bajo");
				string szUncertaintyText = LanguageData.LanguageData.Instance.GetTagFromName(@"Uncertainty_Text_Tag", @"Incertidumbre");
				string szHighLimitText = LanguageData.LanguageData.Instance.GetTagFromName(@"High_Limit_Text_Tag", @"Límite Alto");
				string szLowLimitText = LanguageData.LanguageData.Instance.GetTagFromName(@"Low_Limit_Text_Tag", @"Límite Bajo");
				string szStatusText = LanguageData.LanguageData.Instance.GetTagFromName(@"Status_Text_Tag", @"Estado");

				string szCalibrationToFixtureMarkerText = LanguageData.LanguageData.Instance.GetTagFromName(@"Marker_Text_to_Fixture_Title_Tag", @"Marcador");
				string szCalibrationToFixtureRedSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Red_Text_Tag", @"Rojo");
				string szCalibrationToFixtureBlueSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Blue_Text_Tag", @"Azul");
				string szCalibrationToFixtureRedBlueSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Red_Blue_Text_Tag", @"Azul Rojo");
				string szCalibrationToFixtureGreenSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Green_Text_Tag", @"Verde");
				string szCalibrationToFixtureOrangeSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Orange_Text_Tag", @"Naranja");
				string szCalibrationToFixtureYellowSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Yellow_Text_Tag", @"Amarillo");
				string szCalibrationToFixtureBlackOrangeSection = LanguageData.LanguageData.Instance.GetTagFromName(@"BlackOrange_Text_Tag", @"Negro Naranja");
				string szCalibrationToFixturePurpleSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Purple_Text_Tag", @"Púrpura");
				string szCalibrationToFixtureNaturalSection = LanguageData.LanguageData.Instance.GetTagFromName(@"Natural_Text_Tag", @"Natural");

				swr.WriteLine(@"	<font face=""Lucida Calligraphy"" size=""4"">");
				swr.WriteLine(@"	<table border=""4"" cellpadding=""3"" cellspacing=""0"" height=""15"" width=""820"">");
				swr.WriteLine(@"		<tr><td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{0}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{1}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{2}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{3}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{4}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{5}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{6}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{7}</font></b></td>" +
					@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{8}</font></b></td></tr>",
					szFrequencyText, szHorizontalTopBottomHighText, szHorizontalTopBottomLowText, szVerticalTopBottomHighText, szVerticalTopBottomLowText,
					szUncertaintyText, szHighLimitText, szLowLimitText, szStatusText);

				// One row per frequency entry; the status cell repeats the case-insensitive PASS
				// test used for the overall result, so rows and header line always agree.
				for (int idx = 0; idx < FlashCalibrationData.Frequency.Count; idx++)
				{
                    swr.Write(@"	<tr><td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].Freq);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].HorizontalTopBottomHigh);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].HorizontalTopBottomLow);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].VerticalTopBottomHigh);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].VerticalTopBottomLow);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].Uncertainty);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].HighLimit);
                    swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", FlashCalibrationData.Frequency[idx].LowLimit);
                    swr.WriteLine(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td></tr>", string.Compare(FlashCalibrationData.Frequency[idx].Status, @"PASS", true) == 0 ? szPassCalibrationResult : szFailCalibrationResult);
                }

				swr.WriteLine(@"	</table>");

				// The marker table is written only when the serial number contains one of these
				// substrings. Contains is ordinal and case-sensitive and matches anywhere, so
				// ABMX12 qualifies but mx12 does not. A null serial number makes this call throw,
				// which skips the rest of the output and is logged.
				if (szSerialNumber.Contains(@"TX-") ||
					szSerialNumber.Contains(@"TXG") ||
					szSerialNumber.Contains(@"MX") ||
					szSerialNumber.Contains(@"MX6"))
				{
					swr.WriteLine(@"	<font face=""Lucida Calligraphy"" size=""4"">");
					swr.WriteLine(@"	<p align=""center""><table border=""4"" cellpadding=""3"" cellspacing=""0"" height=""15"" width=""820"">");
					swr.WriteLine(@"	<tr><td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{0}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{1}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{2}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{3}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{4}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{5}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{6}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{7}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{8}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{9}</font></b></td>" +
						@"<td align=""center"" height=""33""><b><font face=""Lucida Calligraphy"" size=""4"">{10}</font></b></td></tr>",
						szCalibrationToFixtureMarkerText, szCalibrationToFixtureRedSection, szCalibrationToFixtureBlueSection, szCalibrationToFixtureRedBlueSection,
						szCalibrationToFixtureGreenSection, szCalibrationToFixtureOrangeSection, szCalibrationToFixtureYellowSection, szCalibrationToFixtureBlackOrangeSection,
						szCalibrationToFixturePurpleSection, szCalibrationToFixtureNaturalSection, szStatusText);

					// Each marker entry gives eleven cells: gain, nine colour readings, then a
					// status cell that always shows the pass text whatever the readings are.
					for (int idx = 0; idx < MarkerCalibrationData.Count; idx++)
					{
						swr.Write(@"	<tr><td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Gain);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Red);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Blue);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].RedBlue);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Green);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Orange);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Yellow);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].BlackOrange);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Purple);
						swr.Write(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td>", MarkerCalibrationData[idx].Natural);
						swr.WriteLine(@"	<td align=""center"" height=""16""><font size=""2"">{0}</font></td></tr>", szPassCalibrationResult);
					}

					swr.WriteLine(@"	</table>");
				}
				swr.WriteLine(@"</font>");

				// Fixed statement on measurement traceability, looked up by tag with the Spanish
				// text passed as the second argument; Environment.NewLine separators collapse to
				// spaces when the page is rendered.
				string szAllEquipmentMeetsStandard = LanguageData.LanguageData.Instance.GetTagFromName(@"All_Equipment_Meets_Standard_Text_Tag",
					@"TODOS LOS EQUIPOS DE MEDICIÓN Y PRUEBAS QUE SE USAN PARA CALIBRAR EQUIPO CUMPLEN CON LA TRAZABILIDAD DEL NIST Y/O CON LAS NORMAS NACIONALES O INTERNACIONALES." + Environment.NewLine +
					@"LA CALIBRACIÓN SE REALIZÓ UTILIZANDO EQUIPO TRAZABLE AL NIST Y CUMPLE LAS ESPECIFICACIONES DE LA NORMA ANSI/NCSL Z540-1-1994/ISO 25 17025;" + Environment.NewLine +
					@"LA DOCUMENTACIÓN DE PRUEBA Y CALIBRACIÓN QUE DEMUESTRA TRAZABILIDAD AL NIST, SE RESPALDA POR UN ARCHIVO QUE SE ENCUENTRA EN Laboratorio Ejemplo." + Environment.NewLine +
					@"SE REALIZÓ LA CALIBRACIÓN DEL DISPOSITIVO DESPUÉS DE REPARARLO O MODIFICARLO Y SE PROBÓ PARA VERIFICAR QUE ESTUVIERA DE ACUERDO CON LAS ESPECIFICACIONES DE Fabricante Ejemplo.");
				swr.WriteLine(@"	<div align=""center"">");
				swr.WriteLine(@"		<p><b>{0}</b></p>", szAllEquipmentMeetsStandard);

				// Labels for the signature block; the underscore strings are blank lines left for
				// handwriting the date and signature.
				string szCalibrationDateLineTitle = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Date_Line_Title_tag", @"CALIBRACIÓN");
				string szCalibrationDueLineTitle = LanguageData.LanguageData.Instance.GetTagFromName(@"Calibration_Due_Line_Title_tag", @"FECHA DE VENCIMIENTO PARA LA CALIBRACIÓN DATE:");
				string szDateBlankLine = @"__________";
				string szCalibrationWasPerformedOnThisDateTitle = LanguageData.LanguageData.Instance.GetTagFromName(@"This_Calibration_Was_Performed_On_This_Date_Line_Title_tag", @"CALIBRACIÓN REALIZADA EN ESTA FECHA:");
				string szTechnicianSignatureLineTitle = LanguageData.LanguageData.Instance.GetTagFromName(@"Technician_Signature_Line_Title_tag", @"FIRMA DEL TÉCNICO");
				string szTechnicianNameLineTitle = LanguageData.LanguageData.Instance.GetTagFromName(@"Technician_Name_Line_Title_tag", @"NOMBRE DEL TÉCNICO");
				string szSignatureBlankLine = @"____________________";

				swr.WriteLine(@"	</div><center>");
				// Signature table: a title row, a row of blank lines for date and signature, and a
				// row of labels beneath them.
				swr.WriteLine(@"        <table border=""4"" cellpadding=""1"" cellspacing=""0"" height=""92"" width=""986""><tr><td colspan=""4""><p align=""center""><b><font face=""Lucida Calligraphy"" size=""4"" color=""#0000ff"">{0}</font></b></p></td></tr>", szCalibrationWasPerformedOnThisDateTitle);
				swr.WriteLine(@"          <tr><td colspan=""2"" align=""center"">{0}</td><td colspan=""2"" align=""center"">{1}</td></tr>", szDateBlankLine, szSignatureBlankLine);
				swr.WriteLine(@"          <tr><td align=""center""><font color=""#ff0000"">{0}</font></td><td align=""center""><font color=""#ff0000"">{1}</font></td><td align=""center"">{2}</td><td align=""center""><p><b>{3}",
                                                                                                               szCalibrationDateLineTitle,
                                                                                                               szCalibrationDueLineTitle,
                                                                                                               szTechnicianSignatureLineTitle,
                                                                                                               szTechnicianNameLineTitle);
				swr.WriteLine(@"</b></p></td></tr>");
				swr.WriteLine(@"</b></p></td></tr>");
				swr.WriteLine(@"</font>");
				swr.WriteLine(@"        </table>");
				swr.WriteLine(@"	<hr>");
				swr.WriteLine(@"        </center>");

				swr.WriteLine(@"		<p align=""center"">");
				// Closing italic note under the signature block, looked up by a tag name that
				// differs from the earlier equipment heading by one letter.
				string szCertefifedEquipmentToBeWritten = LanguageData.LanguageData.Instance.GetTagFromName(@"Certified_Equipment_To_Be_Written_On_Both_Side_By_Both_Line_Text_Tag", @"Equipo Certificado Se Escribirá por Ambos Lados de Ambas Líneas");
				swr.WriteLine(@"		<i><font face=""Lucida Calligraphy"" size=""4"">{0}</font></i>", szCertefifedEquipmentToBeWritten);
				swr.WriteLine(@"		</p>");
				swr.WriteLine(@"		<br>");
				swr.WriteLine(@"</font>");
				
				swr.WriteLine(@"	</body>");
				swr.WriteLine(@"	</html>");

				// Flush and Close write out and release the file; they run only when no earlier
				// step threw.
				swr.Flush();
				swr.Close();

			}
			catch (Exception objException)
			{
				// Any failure in building or writing the page is logged and swallowed, so the
				// caller gets no exception.
				GartaLor.ExceptionLog.ExceptionLog.Instance.Write(@"UnitCalibrationData.SaveHtml", objException);
			}
		}

		public string Customer
		{
			get { return mszCustomer; }
			set { mszCustomer = value; }
		}
		public string CustomerAddress
		{
			get { return mszCustomerAddress; }
			set { mszCustomerAddress = value; }
		}
		/// <summary>
		/// Raw stored string with no validation on set; SaveHtml reads it as ddmmyyyy text.
		/// </summary>
		public string IssueDate
		{
			get { return mszIssueDate; }
			set { mszIssueDate = value; }
		}
		public string ExpiryDate
		{
			get { return mszExpiryDate; }
			set { mszExpiryDate = value; }
		}
		/// <summary>
		/// The setter replaces the list reference; Clear and SaveHtml use whatever list is set
		/// here, and a null value makes both throw into their log handlers.
		/// </summary>
		public List<MarkerCalibrationData> MarkerCalibrationData
		{
			get { return mMarkerCalibrationData; }
			set { mMarkerCalibrationData = value; }
		}
		/// <summary>
		/// The setter replaces the flash object; SaveHtml reads product, conditions, instruments
		/// and frequencies through this property, so a null value makes it throw and log.
		/// </summary>
		public FlashCalibrationData FlashCalibrationData
		{
			get { return mFlashCalibrationData; }
			set { mFlashCalibrationData = value; }
		}
	}
}
