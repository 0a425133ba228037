/*
 * Writes a KML file of the selected, visible rows of the form's data grid, for the path carried by
 * the output event. KML styling and filter settings are read first as strings from the registry
 * singleton and turned into numbers, flags and KML colour strings. The method then writes two
 * point styles, an optional line style and a style map that joins them. After that comes a Folder
 * holding one Placemark per row that passes the filters, and optionally one path line through
 * those points in grid order. Per-row status text comes from BuildKmlFromRow, and any exception
 * ends the export in the catch block, which logs it.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using GartaLor;
using GartaLor.CALVERENRegistry;
using GartaLor.ExceptionLog;

using LanmeTix.Event;

namespace LanmeTix
{
    public partial class CALVERENDataForm : Form
    {
        #region - KML Generation -

        /// <summary>
        /// Event handler that takes the output path from oEventArgs.mszFile. It relies on the
        /// form's grid column fields to find each value in a row.
        /// </summary>
        private void WriteKmlFile(object p_oSender, OutputEventArgs oEventArgs)
        {
            try
            {
                // The writer opens the target file right away with UTF-8 encoding. Every later
                // step writes into this one writer, which is closed only at the end of the try
                // block.
                XmlTextWriter oXmlTextWriter = new XmlTextWriter(oEventArgs.mszFile, Encoding.UTF8);

                string szIconScale = string.Empty;
                CALVERENRegistry.Instance.GetKmlIconScale(ref szIconScale);

                // The registry holds the scale as an integer number of tenths, so "12" becomes
                // 1.2F. Text that is not an integer throws FormatException, which ends the export
                // in the catch block.
                float fIconScale = (float)Convert.ToInt32(szIconScale) / 10F;

                string szRed = string.Empty;
                string szGreen = string.Empty;
                string szBlue = string.Empty;

                int nRed = 0;
                int nGreen = 0;
                int nBlue = 0;

                // Icon Normal Colour
                bool bRet = CALVERENRegistry.Instance.GetKmlIconColourNormalRed(ref szRed);
                // The bool returned by each registry getter is overwritten and never tested, so
                // the string conversion alone decides whether a setting is accepted.
                nRed = Convert.ToInt32(szRed);

                bRet = CALVERENRegistry.Instance.GetKmlIconColourNormalGreen(ref szGreen);
                nGreen = Convert.ToInt32(szGreen);

                bRet = CALVERENRegistry.Instance.GetKmlIconColourNormalBlue(ref szBlue);
                nBlue = Convert.ToInt32(szBlue);

                // KML colours are aabbggrr hex: alpha first, then blue, green, red. For example,
                // red 255, green 128, blue 0 gives "ff" + "00" + "80" + "FF" = "ff0080FF". "X2"
                // pads to two digits, so values above 255 would give longer strings.
                string szIconNormalColour = "ff" + nBlue.ToString("X2") + nGreen.ToString("X2") + nRed.ToString("X2");

                // Icon Highlight Colour
                bRet = CALVERENRegistry.Instance.GetKmlIconColourHighlightRed(ref szRed);
                nRed = Convert.ToInt32(szRed);

                bRet = CALVERENRegistry.Instance.GetKmlIconColourHighlightGreen(ref szGreen);
                nGreen = Convert.ToInt32(szGreen);

                bRet = CALVERENRegistry.Instance.GetKmlIconColourHighlightBlue(ref szBlue);
                nBlue = Convert.ToInt32(szBlue);

                // Built in the same fully opaque blue-green-red order as the normal icon colour.
                // It is used only by the highlight style.
                string szIconHighlightColour = "ff" + nBlue.ToString("X2") + nGreen.ToString("X2") + nRed.ToString("X2");


                string szOpacity = string.Empty;

                // Label Normal Colour
                bRet = CALVERENRegistry.Instance.GetKmlLabelColourOpacity(ref szOpacity);
                // The opacity setting becomes the alpha byte of both label colours, while the icon
                // and line colours are fixed at "ff". For example, 128 gives "80".
                int nOpacity = Convert.ToInt32(szOpacity);

                bRet = CALVERENRegistry.Instance.GetKmlLabelColourNormalRed(ref szRed);
                nRed = Convert.ToInt32(szRed);

                bRet = CALVERENRegistry.Instance.GetKmlLabelColourNormalGreen(ref szGreen);
                nGreen = Convert.ToInt32(szGreen);

                bRet = CALVERENRegistry.Instance.GetKmlLabelColourNormalBlue(ref szBlue);
                nBlue = Convert.ToInt32(szBlue);

                string szLabelNormalColour = nOpacity.ToString("X2") + nBlue.ToString("X2") + nGreen.ToString("X2") + nRed.ToString("X2");

                // Label Highlight Colour
                bRet = CALVERENRegistry.Instance.GetKmlLabelColourHighlightRed(ref szRed);
                nRed = Convert.ToInt32(szRed);

                bRet = CALVERENRegistry.Instance.GetKmlLabelColourHighlightGreen(ref szGreen);
                nGreen = Convert.ToInt32(szGreen);

                bRet = CALVERENRegistry.Instance.GetKmlLabelColourHighlightBlue(ref szBlue);
                nBlue = Convert.ToInt32(szBlue);

                string szLabelHighlightColour = nOpacity.ToString("X2") + nBlue.ToString("X2") + nGreen.ToString("X2") + nRed.ToString("X2");

                string szDisplayLine = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlDisplayLine(ref szDisplayLine);

                // Convert.ToBoolean accepts "True" or "False" in any letter case, and any other
                // text throws. This one flag controls both the lineStyle Style and the Path
                // placemark.
                bool bDisplayLine = Convert.ToBoolean(szDisplayLine);

                string szLineRed = string.Empty;
                string szLineGreen = string.Empty;
                string szLineBlue = string.Empty;

                // Line Colour
                bRet = CALVERENRegistry.Instance.GetKmlLineColourRed(ref szLineRed);
                nRed = Convert.ToInt32(szLineRed);

                bRet = CALVERENRegistry.Instance.GetKmlLineColourGreen(ref szLineGreen);
                nGreen = Convert.ToInt32(szLineGreen);

                bRet = CALVERENRegistry.Instance.GetKmlLineColourBlue(ref szLineBlue);
                nBlue = Convert.ToInt32(szLineBlue);

                // This opaque colour is written into both LineStyle and PolyStyle of the lineStyle
                // Style.
                string szLineColour = "ff" + nBlue.ToString("X2") + nGreen.ToString("X2") + nRed.ToString("X2");


                string szLineWidth = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlLineWidth(ref szLineWidth);
                int nLineWidth = Convert.ToInt32(szLineWidth);


                string szScale = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlLabelScale(ref szScale);

                // Label scale is stored in tenths like the icon scale. For example, "10" gives
                // 1.0F.
                float fLabelScale = (float)Convert.ToInt32(szScale) / 10F;


                string szPath = string.Empty;

                CALVERENRegistry.Instance.GetKmlIconPath(ref szPath);

                string szPrecision = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlFilterPrecision(ref szPrecision);
                // Maximum FOM for a row to pass when filtering is on. It is compared as a whole
                // number against the row's float FOM.
                int nPrecision = Convert.ToInt32(szPrecision);

                string szDatalog = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlFilterDataLogs(ref szDatalog);
                // When this flag is false, the sample, satellite and precision tests are all
                // skipped and every selected, visible non-GPGGA row is written.
                bool bFilterDatalog = Convert.ToBoolean(szDatalog);

                string szSatellites = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlFilterSatellites(ref szSatellites);
                int nSatellites = Convert.ToInt32(szSatellites);

                string szSample = string.Empty;

                bRet = CALVERENRegistry.Instance.GetKmlFilterSample(ref szSample);

                // Sampling step used with the modulo test in the row loop. If filtering is on and
                // this is 0, the modulo throws DivideByZeroException, which lands in the catch
                // block.
                int nSample = Convert.ToInt32(szSample);

                // Indents nested elements by four spaces to make the output readable; this does
                // not change the KML content.
                oXmlTextWriter.Formatting = Formatting.Indented;
                oXmlTextWriter.Indentation = 4;

                oXmlTextWriter.WriteStartDocument();
                oXmlTextWriter.WriteStartElement("kml");
                // Setting "xmlns" as an attribute declares the default namespace for kml and all
                // its children. The next three attributes are written as ordinary attributes of
                // the kml element, not as parts of the XML declaration.
                oXmlTextWriter.WriteAttributeString("xmlns", "http://earth.google.com/kml/2.1");
                oXmlTextWriter.WriteAttributeString("encoding", "UTF-8");
                oXmlTextWriter.WriteAttributeString("namespace", "http://earth.google.com/kml/2.1");
                oXmlTextWriter.WriteAttributeString("standalone", "no");
                oXmlTextWriter.WriteStartElement("Document");
                // The Document name is the full output path exactly as passed in the event
                // arguments.
                oXmlTextWriter.WriteElementString("name", oEventArgs.mszFile);
                // Normal-state style. The StyleMap below refers to it by "#multiTrack_n", so the
                // id and that reference must stay the same.
                oXmlTextWriter.WriteStartElement("Style");
                oXmlTextWriter.WriteAttributeString("id", "multiTrack_n");
                oXmlTextWriter.WriteStartElement("IconStyle");
                oXmlTextWriter.WriteElementString("color", szIconNormalColour);
                oXmlTextWriter.WriteElementString("scale", fIconScale.ToString(CultureInfo.InvariantCulture.NumberFormat));
                oXmlTextWriter.WriteStartElement("Icon");
                oXmlTextWriter.WriteElementString("href", szPath);
                oXmlTextWriter.WriteEndElement();
                // Anchors the icon image 20 pixels across and 2 pixels up from its lower-left
                // corner, at the placemark position.
                oXmlTextWriter.WriteStartElement("hotSpot");
                oXmlTextWriter.WriteAttributeString("x", "20");
                oXmlTextWriter.WriteAttributeString("y", "2");
                oXmlTextWriter.WriteAttributeString("xunits", "pixels");
                oXmlTextWriter.WriteAttributeString("yunits", "pixels");
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteStartElement("LabelStyle");
                oXmlTextWriter.WriteElementString("color", szLabelNormalColour);
                oXmlTextWriter.WriteElementString("scale", fLabelScale.ToString(CultureInfo.InvariantCulture.NumberFormat));
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteStartElement("Style");
                oXmlTextWriter.WriteAttributeString("id", "multiTrack_h");
                oXmlTextWriter.WriteStartElement("IconStyle");
                // Highlighted icons are drawn 0.2 larger than normal ones. For example, a normal
                // scale of 1.2 gives 1.4.
                oXmlTextWriter.WriteElementString("scale", (fIconScale + 0.2F).ToString(CultureInfo.InvariantCulture.NumberFormat));
                oXmlTextWriter.WriteElementString("color", szIconHighlightColour);
                oXmlTextWriter.WriteStartElement("Icon");
                oXmlTextWriter.WriteElementString("href", szPath);
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteStartElement("hotSpot");
                oXmlTextWriter.WriteAttributeString("x", "20");
                oXmlTextWriter.WriteAttributeString("y", "2");
                oXmlTextWriter.WriteAttributeString("xunits", "pixels");
                oXmlTextWriter.WriteAttributeString("yunits", "pixels");
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteStartElement("LabelStyle");
                oXmlTextWriter.WriteElementString("color", szLabelHighlightColour);
                // The highlighted label grows by the same 0.2 step as the highlighted icon.
                oXmlTextWriter.WriteElementString("scale", (fLabelScale + 0.2F).ToString(CultureInfo.InvariantCulture.NumberFormat));
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();

                // The lineStyle Style is written only under the same flag that later writes the
                // Path placemark. Because of this, "#lineStyle" is only ever referenced when it
                // exists.
                if (bDisplayLine == true)
                {
                    oXmlTextWriter.WriteStartElement("Style");
                    oXmlTextWriter.WriteAttributeString("id", "lineStyle");
                    oXmlTextWriter.WriteStartElement("LineStyle");
                    oXmlTextWriter.WriteElementString("color", szLineColour);
                    oXmlTextWriter.WriteElementString("width", nLineWidth.ToString());
                    oXmlTextWriter.WriteEndElement();
                    oXmlTextWriter.WriteStartElement("PolyStyle");
                    oXmlTextWriter.WriteElementString("color", szLineColour);
                    oXmlTextWriter.WriteEndElement();
                    oXmlTextWriter.WriteEndElement();
                }

                // Pairs the normal and highlight styles under one id, so each point placemark
                // needs only the single styleUrl "#multiTrack".
                oXmlTextWriter.WriteStartElement("StyleMap");
                oXmlTextWriter.WriteAttributeString("id", "multiTrack");
                oXmlTextWriter.WriteStartElement("Pair");
                oXmlTextWriter.WriteElementString("key", "normal");
                oXmlTextWriter.WriteElementString("styleUrl", "#multiTrack_n");
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteStartElement("Pair");
                oXmlTextWriter.WriteElementString("key", "highlight");
                oXmlTextWriter.WriteElementString("styleUrl", "#multiTrack_h");
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();

                // This Folder holds every point placemark and the optional path. It is closed by
                // the first of the three WriteEndElement calls at the end.
                oXmlTextWriter.WriteStartElement("Folder");

                string szLabelFormat = string.Empty;

                // The label format decides each placemark name. "Time" and "Chainage" are matched
                // with case-sensitive string.Compare, and any other value falls through to a
                // running number.
                bool bRet1 = CALVERENRegistry.Instance.GetKmlLabelFormat(ref szLabelFormat);

                // The counter advances only when a placemark is named by number, so the names run
                // 1, 2, 3 over written points, not over grid rows.
                int nCounter = 1;

                string szCoordinates = string.Empty;
                string szPoints = string.Empty;
                int nSelectedRows = 0;

                foreach (DataGridViewRow oRow in dataGrid.Rows)
                {
                    // Rows that are hidden or not selected are ignored and do not count toward the
                    // sampling position.
                    if ((oRow.Selected == true) && (oRow.Visible == true))
                    {
                        // The sampling position counts every selected, visible row, including
                        // GPGGA rows and rows that fail the filter. With a sample of 3, only the
                        // 3rd, 6th, 9th and later such rows can pass.
                        nSelectedRows++;

                        int nSatelliteCount = Convert.ToInt32(oRow.Cells[indexColumn].Value);
                        float fFOM = Convert.ToSingle(oRow.Cells[localizedText47].Value);

                        // Rows whose type cell reads exactly "GPGGA" are never written, whatever
                        // the filter settings.
                        if (string.Compare(oRow.Cells[localizedText53].Value.ToString(), "GPGGA") != 0)
                        {
                            // With filtering on, all three tests must hold. The "!(fFOM >
                            // nPrecision)" form lets an FOM equal to the precision pass: with
                            // precision 5, a FOM of 5.0 is written and 5.1 is dropped.
                            if ((bFilterDatalog == false) || ((nSelectedRows % nSample == 0) && (nSatelliteCount >= nSatellites) && !(fFOM > nPrecision)))
                            {
                                oXmlTextWriter.WriteStartElement("Placemark");

                                if (string.Compare(szLabelFormat, "Time") == 0)
                                {
                                    // The name is the date cell and the time cell, joined by one
                                    // space.
                                    oXmlTextWriter.WriteElementString("name", oRow.Cells[firstDateColumn].Value + " " + oRow.Cells[localTimeColumn].Value);
                                }
                                else if (string.Compare(szLabelFormat, "Chainage") == 0)
                                {
                                    // The name is the text of that cell, converted with ToString.
                                    oXmlTextWriter.WriteElementString("name", "" + oRow.Cells[localizedText20].Value.ToString());
                                }
                                else
                                {
                                    oXmlTextWriter.WriteElementString("name", nCounter.ToString());
                                    nCounter++;
                                }

                                // Day, time and satellite count are written as raw cell text in
                                // extra child elements of the Placemark.
                                oXmlTextWriter.WriteElementString("day", oRow.Cells[firstDateColumn].Value.ToString());
                                oXmlTextWriter.WriteElementString("time", oRow.Cells[localTimeColumn].Value.ToString());
                                oXmlTextWriter.WriteElementString("satellites", oRow.Cells[indexColumn].Value.ToString());

                                string szStatus = string.Empty;
                                // The status text is filled in by BuildKmlFromRow through the ref
                                // parameter.
                                BuildKmlFromRow(oRow, ref szStatus);

                                oXmlTextWriter.WriteElementString("status", szStatus);

                                // The cell text is parsed with the current culture and rewritten
                                // in invariant form, so KML always gets a "." decimal separator.
                                // For example, "51,5" under a comma culture becomes "51.5".
                                double dLatitude = double.Parse(oRow.Cells[latitudeColumn].Value.ToString(), System.Globalization.CultureInfo.CurrentCulture);
                                string szLatitude = dLatitude.ToString(CultureInfo.InvariantCulture.NumberFormat);

                                double dLongitude = double.Parse(oRow.Cells[localizedText57].Value.ToString(), System.Globalization.CultureInfo.CurrentCulture);
                                string szLongitude = dLongitude.ToString(CultureInfo.InvariantCulture.NumberFormat);

                                double dHeight = double.Parse(oRow.Cells[altitudeColumn].Value.ToString(), System.Globalization.CultureInfo.CurrentCulture);
                                string szHeight = dHeight.ToString(CultureInfo.InvariantCulture.NumberFormat);

                                // Each placemark gets a fixed top-down view, with range 1000 and
                                // tilt 0, centred on the point.
                                oXmlTextWriter.WriteStartElement("LookAt");

                                oXmlTextWriter.WriteElementString("latitude", szLatitude);
                                oXmlTextWriter.WriteElementString("longitude", szLongitude);
                                oXmlTextWriter.WriteElementString("altitude", szHeight);
                                oXmlTextWriter.WriteElementString("range", "1000");
                                oXmlTextWriter.WriteElementString("tilt", "0");
                                oXmlTextWriter.WriteElementString("tessellate", "0");
                                oXmlTextWriter.WriteElementString("altitudeMode", "clampToGround");

                                oXmlTextWriter.WriteEndElement();
                                oXmlTextWriter.WriteStartElement("Point");
                                // KML coordinate order is longitude, latitude, altitude. Each
                                // written point is also added, one per line, to szPoints in grid
                                // order, and that list becomes the path line.
                                szCoordinates = szLongitude + "," + szLatitude + "," + szHeight;
                                szPoints += szCoordinates + System.Environment.NewLine;

                                oXmlTextWriter.WriteElementString("coordinates", szCoordinates);
                                oXmlTextWriter.WriteEndElement();

                                oXmlTextWriter.WriteElementString("styleUrl", "#multiTrack");

                                oXmlTextWriter.WriteEndElement();
                            }
                        }
                    }
                }

                // The path is written after all points, inside the same Folder. If no row passed
                // the filters, its coordinates element is empty.
                if (bDisplayLine == true)
                {
                    oXmlTextWriter.WriteStartElement("Placemark");
                    oXmlTextWriter.WriteElementString("name", "Path");
                    oXmlTextWriter.WriteElementString("styleUrl", "#lineStyle");
                    oXmlTextWriter.WriteStartElement("LineString");
                    oXmlTextWriter.WriteElementString("extrude", "1");
                    oXmlTextWriter.WriteElementString("coordinates", szPoints);
                    oXmlTextWriter.WriteEndElement();
                    oXmlTextWriter.WriteEndElement();
                }

                // These three calls close Folder, Document and kml, in that order.
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();
                oXmlTextWriter.WriteEndElement();

                oXmlTextWriter.WriteEndDocument();
                oXmlTextWriter.Flush();
                // Close flushes the writer and releases the output file. It runs only when no
                // exception was thrown earlier.
                oXmlTextWriter.Close();
            }
            catch (Exception ex)
            {
                // Any failure, whether a bad registry string, a missing cell value or a write
                // error, is logged here and not rethrown. The caller gets no signal, and the
                // output file may be left partly written.
                ExceptionLog.Instance.Write("Exception", ex);
            }
        }

        #endregion
    }
}
