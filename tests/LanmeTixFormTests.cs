using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GartaLor.CALVERENLoggingData;
using GartaLor.CommonData;
using LanmeTix;
using Xunit;

namespace Tests
{
    // The main window as the program starts it, on logs written by the GartaLor logging store.
    public partial class LanmeTixFormTests
    {
        /// <summary>
        /// Column names as the grid names its columns.
        /// </summary>
        const string Serial = "2987", Reference = "3027", LocalDate = "3054", GpsDate = "3989";

        /// <summary>
        /// Runs once, before the class is first used, so the logs exist before any window opens,
        /// also when other test classes call Open.
        /// </summary>
        static LanmeTixFormTests()
        {
            Directory.CreateDirectory(Path.Combine(GartaLorTests.DataFolder(), "logs"));
            // Three logs: ABC11111 on 1 and 2 March 2021, ABC22222 on 3 March, all at 12:00.
            WriteLog("ABC11111", 1, 2);
            WriteLog("ABC22222", 3);
        }

        internal static void WriteLog(string szSerial, params byte[] days)
        {
            CALVERENLoggingData data = new CALVERENLoggingData();
            foreach (byte day in days)
            {
                UnitLoggingData log = new UnitLoggingData();
                log.RtcData.Date = new Date(day, 3, 2021);
                log.RtcData.Time = new Time(12, 0, 0);
                // The GPS date matches the RTC date, so both date columns show the same day.
                log.GpsData.Day = day;
                log.GpsData.Month = 3;
                log.GpsData.Year = 2021;
                log.UserData.Description = szSerial + "/" + day;
                data.Add(log);
            }
            data.Write(CALVERENLoggingData.FileName(szSerial));
        }

        internal static T Get<T>(object o, string szName)
        {
            // Reads a private instance field by name.
            return (T)o.GetType().GetField(szName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Showing the window runs its Load: the captions and the first load of the logs.
        internal static CALVERENDataForm Open()
        {
            CALVERENDataForm form = new CALVERENDataForm(false);
            form.Show();
            return form;
        }

        internal static List<string> Cells(CALVERENDataForm form, string szColumn)
        {
            return Get<DataGridView>(form, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[szColumn].Value.ToString()).ToList();
        }

        [Fact]
        public void LogsOfTwoUnitsLoadNewestFirst()
        {
            using (CALVERENDataForm form = Open())
            {
                // Newest first: the 3 March log of ABC22222, then 2 and 1 March of ABC11111.
                // Serial ABC22222 shows as "22-222".
                Assert.Equal(new[] { "22-222", "11-111", "11-111" }, Cells(form, Serial));
                Assert.Equal(new[] { "ABC22222/3", "ABC11111/2", "ABC11111/1" }, Cells(form, Reference));
            }
        }

        [Fact]
        public void QuickFilterKeepsMatchingRowsAndResetBringsAllBack()
        {
            using (CALVERENDataForm form = Open())
            {
                Get<ToolStripComboBox>(form, "FilterColumnComboBox").SelectedItem = Reference;
                ToolStripButton refresh = Get<ToolStripButton>(form, "columnChooserButton");
                refresh.PerformClick();
                // With empty filter text all three rows stay.
                Assert.Equal(3, Cells(form, Serial).Count);

                // Matches only the references of ABC11111.
                Get<ToolStripTextBox>(form, "FilterTextBox").Text = "11111/";
                refresh.PerformClick();
                Assert.Equal(new[] { "ABC11111/2", "ABC11111/1" }, Cells(form, Reference));

                // filterButton2 resets the filter and brings every row back.
                Get<ToolStripButton>(form, "filterButton2").PerformClick();
                Assert.Equal(3, Cells(form, Serial).Count);
            }
        }

        [Fact]
        public void FieldChooserSelectionDropsAndOrdersColumns()
        {
            using (CALVERENDataForm form = Open())
            {
                LanmeTix.FieldChooserForm.FieldChooserForm chooser = Get<LanmeTix.FieldChooserForm.FieldChooserForm>(form, "fieldChooser");
                chooser.Populate();
                LanmeTix.ExtCheckedListBox.ExtCheckedListBox list = Get<LanmeTix.ExtCheckedListBox.ExtCheckedListBox>(chooser, "_extCheckedListBox");
                // Rebuilt with Reference and Serial checked, in that order, and every other column
                // unchecked.
                list.Items.Clear();
                list.AddItem(Reference, true);
                list.AddItem(Serial, true);
                foreach (string szName in MRXDataFormDefs.ColumnTag.All.Except(new[] { Reference, Serial }))
                {
                    list.AddItem(szName, false);
                }
                try
                {
                    chooser.GetType().GetMethod("OnOK", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chooser, new object[] { null, EventArgs.Empty });
                    DataGridView grid = Get<DataGridView>(form, "dataGrid");
                    // Unchecked columns leave the grid; checked ones take the order of the list.
                    Assert.Equal(new[] { Reference, Serial }, grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
                    // The choice is saved to LanmeTixData.xml, with the unchecked local date
                    // column marked not visible.
                    Assert.Contains("Name=\"" + LocalDate + "\" Visible=\"False\"", File.ReadAllText(GartaLorTests.DataFolder() + "LanmeTixData.xml"));
                }
                finally
                {
                    // The column settings are shared, so they are put back for the other tests.
                    LanmeTix.DataCollectionData.DataCollectionData.Instance.Reset();
                }
            }
        }

        [Fact]
        public void DateFormatChosenInOptionsShowsInTheDateColumn()
        {
            using (CALVERENDataForm form = Open())
            {
                Form options = Get<Form>(form, "optionsDialog");
                options.Show();
                try
                {
                    ComboBox dateFormats = Get<ComboBox>(options, "comboDateFormat");
                    // The format is chosen by its item text.
                    dateFormats.SelectedItem = dateFormats.Items.Cast<object>().First(i => i.ToString() == Date.jyyyy_jk_jjmm_jk_jdd);
                    // Row 0 is the log of 3 March 2021.
                    Assert.Equal("2021/03/03", Cells(form, LocalDate)[0]);
                    Assert.Equal("2021/03/03", Cells(form, GpsDate)[0]);
                }
                finally
                {
                    options.Close();
                    // DD/MM/YYYY is put back; the KML test expects names like "06/04/2021".
                    GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.SetDateFormat(Date.szTagDateFormat_DDslashMMslashYYYY);
                }
            }
        }

        [Fact]
        public void UnreadableLogFileAndMissingLogFolderLoadWithoutFailing()
        {
            string szLogs = Path.Combine(GartaLorTests.DataFolder(), "logs");
            // A file that is not a log must be skipped; the three good rows still load.
            File.WriteAllText(Path.Combine(szLogs, "ABC00000.log"), "not a log");
            try
            {
                using (CALVERENDataForm form = Open())
                {
                    Assert.Equal(3, Cells(form, Serial).Count);
                }
            }
            finally
            {
                File.Delete(Path.Combine(szLogs, "ABC00000.log"));
            }
            // With no logs folder the window opens with an empty grid.
            Directory.Move(szLogs, szLogs + ".away");
            try
            {
                using (CALVERENDataForm form = Open())
                {
                    Assert.Empty(Get<DataGridView>(form, "dataGrid").Rows);
                }
            }
            finally
            {
                // Moved back so the other tests find their logs.
                Directory.Move(szLogs + ".away", szLogs);
            }
        }
    }
}
