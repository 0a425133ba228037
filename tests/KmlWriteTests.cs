/*
 * Writes two logs of one unit and loads them into the main window. It then selects both rows,
 * calls the private WriteKmlFile through reflection, parses the KML it produces and checks names,
 * satellites, coordinates, the path and the icon style. Settings live in the registry singleton
 * shared by all tests, so the two tests that set them restore the old values in a finally block
 * through the actions Set returns. WriteSelectedRows removes its log and temporary folder however
 * the write ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using GartaLor.CALVERENLoggingData;
using GartaLor.CALVERENRegistry;
using GartaLor.CommonData;
using LanmeTix;
using LanmeTix.Event;
using Xunit;

namespace Tests
{
    // The KML file the DRAW item writes (WriteKmlFile) from the main window's selected rows, with
    // the settings the KML options dialog saves, set here through the same registry setters.
    public class KmlWriteTests
    {
        /// <summary>
        /// Matches the registry getters, which fill a string through ref and return a bool.
        /// </summary>
        delegate bool Getter(ref string szValue);

        /// <summary>
        /// Every element lookup is qualified with this namespace, so elements the writer puts in
        /// any other namespace would not be found.
        /// </summary>
        static readonly XNamespace Kml = "http://earth.google.com/kml/2.1";
        /// <summary>
        /// Settings written here persist beyond a test, which is why each change is paired with a
        /// restoring action.
        /// </summary>
        static readonly CALVERENRegistry R = CALVERENRegistry.Instance;

        // Sets one setting; the returned action puts back the value it had.
        static Action Set(Getter get, Func<string, bool> set, string szValue)
        {
            // The value read here is what the returned action writes back, so it is captured
            // before the new value is set.
            string szOld = string.Empty;
            get(ref szOld);
            set(szValue);
            return () => set(szOld);
        }

        // Logs of one unit taken with 5 and 6 satellites, loaded by the main window; both rows are
        // selected and written. Returns the file's text.
        static string WriteSelectedRows()
        {
            // The log path is derived from the serial; its folder is created because the data
            // folder may not yet have one.
            string szLog = CALVERENLoggingData.FileName("ABC33333");
            string szFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.GetDirectoryName(szLog));
            Directory.CreateDirectory(szFolder);
            CALVERENLoggingData data = new CALVERENLoggingData();
            // With n = 5 the row is 05/04/2021 09:05:00 at latitude 55, longitude -5, altitude 15
            // with 5 satellites and description kml5; with n = 6 every value is one higher.
            for (byte n = 5; n <= 6; n++)
            {
                UnitLoggingData log = new UnitLoggingData();
                log.RtcData.Date = new Date(n, 4, 2021);
                log.RtcData.Time = new Time(9, n, 0);
                log.GpsData.Latitude = 50 + n;
                log.GpsData.Longitude = -n;
                log.GpsData.Altitude = 10 + n;
                log.GpsData.NumberSatellites = n;
                log.GpsData.GPSFix = 1;
                log.UserData.Description = "kml" + n;
                data.Add(log);
            }
            data.Write(szLog);
            try
            {
                using (CALVERENDataForm form = new CALVERENDataForm(false))
                {
                    form.Show();
                    DataGridView grid = (DataGridView)typeof(CALVERENDataForm).GetField("dataGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // This column's cells hold the log description, so rows from other logs in
                        // the folder stay unselected.
                        row.Selected = row.Cells["3027"].Value.ToString().StartsWith("kml");
                    }
                    // Rows with a GPS fix enable the DRAW item.
                    Assert.True(((ToolStripMenuItem)typeof(CALVERENDataForm).GetField("importMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled);
                    string szKml = Path.Combine(szFolder, "rows.kml");
                    // WriteKmlFile is an event handler, so it gets the form as sender and the
                    // output path in OutputEventArgs.
                    typeof(CALVERENDataForm).GetMethod("WriteKmlFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new OutputEventArgs(szKml) });
                    // A failed write leaves its file open.
                    using (StreamReader reader = new StreamReader(new FileStream(szKml, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            finally
            {
                // File.Delete does not throw for a missing file, so the .bak copy is removed only
                // if one was made.
                File.Delete(szLog);
                File.Delete(szLog + ".bak");
                Directory.Delete(szFolder, true);
            }
        }

        static XElement[] Placemarks(string szKml)
        {
            // Returns every Placemark in document order, including the path placemark after the
            // points.
            return XDocument.Parse(szKml).Descendants(Kml + "Placemark").ToArray();
        }

        [Fact]
        public void TwoSelectedRowsGiveAPlacemarkEachAndThePath()
        {
            Action restore = Set(R.GetKmlDisplayLine, R.SetKmlDisplayLine, "True")
                + Set(R.GetKmlLabelFormat, R.SetKmlLabelFormat, "Time")
                + Set(R.GetKmlFilterDataLogs, R.SetKmlFilterDataLogs, "False")
                + Set(R.GetKmlIconColourNormalRed, R.SetKmlIconColourNormalRed, "255")
                + Set(R.GetKmlIconColourNormalGreen, R.SetKmlIconColourNormalGreen, "128")
                + Set(R.GetKmlIconColourNormalBlue, R.SetKmlIconColourNormalBlue, "0");
            try
            {
                string szKml = WriteSelectedRows();
                XElement[] placemarks = Placemarks(szKml);
                // The row for n = 6 comes first. With the Time label format each name is the row's
                // date and time, and the line adds a last placemark named Path.
                Assert.Equal(new[] { "06/04/2021 09:06:00", "05/04/2021 09:05:00", "Path" }, placemarks.Select(p => p.Element(Kml + "name").Value));
                Assert.Equal(new[] { "6", "5" }, placemarks.Take(2).Select(p => p.Element(Kml + "satellites").Value));
                // Coordinates are longitude, latitude, altitude: for n = 6 that is -6, 56, 16.
                Assert.Equal(new[] { "-6,56,16", "-5,55,15" }, placemarks.Take(2).Select(p => p.Element(Kml + "Point").Element(Kml + "coordinates").Value));
                Assert.Contains("kml6", placemarks[0].Element(Kml + "status").Value);
                // The path lists the same points in the same order, each followed by a newline.
                Assert.Equal("-6,56,16\n-5,55,15\n", placemarks[2].Descendants(Kml + "coordinates").Single().Value);
                Assert.Equal("#lineStyle", placemarks[2].Element(Kml + "styleUrl").Value);
                // KML colours are alpha, blue, green, red in hex: red 255, green 128, blue 0 gives
                // ff, 00, 80, FF.
                Assert.Equal("ff0080FF", XDocument.Parse(szKml).Descendants(Kml + "IconStyle").First().Element(Kml + "color").Value);
            }
            finally
            {
                restore();
            }
        }

        // The icon list shipped with the program, put into the data folder as the start does.
        [Fact]
        public void IconChosenInTheDialogsIconTabIsTheHrefOfTheWrittenIcons()
        {
            // The icon list is copied from the test output folder into the data folder,
            // overwriting any earlier copy.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "maps_icons.kml"), Path.Combine(GartaLorTests.DataFolder(), "maps_icons.kml"), true);
            using (Form form = KmlOptionsFormTests.Open())
            {
                ComboBox icons = KmlOptionsFormTests.Find<ComboBox>(form, "Icon_comboBox");
                Assert.Equal(4, icons.Items.Count);
                // Index 1 is the second of the four icons; its href is expected on the icon style
                // of both written rows.
                icons.SelectedIndex = 1;
                KmlOptionsFormTests.Find<Button>(form, "bixOk").PerformClick();
            }
            string szHref = "http://maps.google.com/mapfiles/kml/pushpin/red-pushpin.png";
            Assert.Equal(new[] { szHref, szHref }, XDocument.Parse(WriteSelectedRows()).Descendants(Kml + "IconStyle").Select(s => s.Element(Kml + "Icon").Element(Kml + "href").Value));
        }

        [Fact]
        public void FilterDropsRowsBelowTheSatelliteMinimumAndSampleZeroWritesNoPlacemark()
        {
            Action restore = Set(R.GetKmlDisplayLine, R.SetKmlDisplayLine, "False")
                + Set(R.GetKmlLabelFormat, R.SetKmlLabelFormat, "Number")
                + Set(R.GetKmlFilterDataLogs, R.SetKmlFilterDataLogs, "True")
                + Set(R.GetKmlFilterPrecision, R.SetKmlFilterPrecision, "1")
                + Set(R.GetKmlFilterSatellites, R.SetKmlFilterSatellites, "6")
                + Set(R.GetKmlFilterSample, R.SetKmlFilterSample, "1");
            try
            {
                // With at least 6 satellites required, the 5-satellite row is dropped and Single
                // fails unless exactly one placemark is left.
                XElement placemark = Placemarks(WriteSelectedRows()).Single();
                // The Number label format names the placemark by its count in the output, so the
                // one kept row is 1.
                Assert.Equal("1", placemark.Element(Kml + "name").Value);
                Assert.Equal("6", placemark.Element(Kml + "satellites").Value);

                // Sample distance 0 divides by zero at the first row: the write ends in the log.
                R.SetKmlFilterSatellites("0");
                // These are set directly and not through Set, since restore already holds the
                // values from before the test.
                R.SetKmlFilterSample("0");
                string szLog = Path.Combine(GartaLorTests.DataFolder(), "ExceptionLog.txt");
                // Only the text logged after this point is checked. File.ReadAllText needs
                // ExceptionLog.txt to exist already.
                int nLogged = File.ReadAllText(szLog).Length;
                Assert.DoesNotContain("Placemark", WriteSelectedRows());
                Assert.Contains("divide by zero", File.ReadAllText(szLog).Substring(nLogged));
            }
            finally
            {
                restore();
            }
        }
    }
}
