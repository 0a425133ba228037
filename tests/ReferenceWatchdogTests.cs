/*
 * Covers two behaviours of the main window. Entering a reference with rows selected rewrites those
 * rows' descriptions in each unit's log file, and a log rewritten while the window is open raises
 * a yes/no question that reloads the grid. xUnit makes a new instance for each test, so the
 * constructor writes logs for XYZ77701 (rows 5 and 6) and XYZ77702 (row 7) before each test, and
 * Dispose removes them after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GartaLor.CALVERENLoggingData;
using LanmeTix;
using Xunit;

namespace Tests
{
    // Reference correction from the reference drop-down, and the watchdog on the log folder. Each
    // test writes its own units' logs and removes them, so other tests see only theirs.
    public class ReferenceWatchdogTests : IDisposable
    {
        /// <summary>
        /// Column key whose cells show each row's description, such as XYZ77701/5.
        /// </summary>
        const string Reference = "3027";

        public ReferenceWatchdogTests()
        {
            Directory.CreateDirectory(Path.Combine(GartaLorTests.DataFolder(), "logs"));
            LanmeTixFormTests.WriteLog("XYZ77701", 5, 6);
            LanmeTixFormTests.WriteLog("XYZ77702", 7);
        }

        public void Dispose()
        {
            // The prefix also takes any extra files written beside a unit's log.
            foreach (string szFile in Directory.GetFiles(Path.Combine(GartaLorTests.DataFolder(), "logs"), "XYZ777*"))
            {
                File.Delete(szFile);
            }
        }

        static List<string> Descriptions(string szSerial)
        {
            CALVERENLoggingData data = new CALVERENLoggingData();
            // Reads the log back from disk, so the assertions check what was written and not only
            // what the grid shows.
            Assert.True(CALVERENLoggingData.Read(CALVERENLoggingData.FileName(szSerial), ref data));
            return data.UnitLoggingData.Select(l => l.UserData.Description).ToList();
        }

        // Selects the rows showing these descriptions and presses Enter in the reference box.
        static void ApplyReference(CALVERENDataForm form, string szReference, params string[] rows)
        {
            DataGridView grid = LanmeTixFormTests.Get<DataGridView>(form, "dataGrid");
            // Cleared first so that only the listed rows end up selected.
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Selected = rows.Contains(row.Cells[Reference].Value.ToString());
            }
            Control input = LanmeTixFormTests.Get<Control>(form, "ReferenceInput");
            input.Text = szReference;
            // Calls the private key handler directly with a null sender and Enter ('\r'), as if
            // Enter were typed in the box.
            input.GetType().GetMethod("OnReferenceKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { null, new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void ReferenceOnRowsOfTwoUnitsIsWrittenToEachUnitsLogAndShownAfterTheReload()
        {
            using (CALVERENDataForm form = LanmeTixFormTests.Open())
            {
                LanmeTixFormTests.Get<ToolStripDropDownButton>(form, "ReferenceDropDown").ShowDropDown();
                Assert.Equal(200, LanmeTixFormTests.Get<Control>(form, "ReferenceInput").Width);
                // One row from each unit is selected, so two log files must be rewritten.
                ApplyReference(form, "Pipe 4", "XYZ77701/6", "XYZ77702/7");
                // Only row 6 of XYZ77701 takes the reference; row 5 keeps its description.
                Assert.Equal(new[] { "XYZ77701/5", "Pipe 4" }, Descriptions("XYZ77701"));
                Assert.Equal(new[] { "Pipe 4" }, Descriptions("XYZ77702"));
                List<string> cells = LanmeTixFormTests.Cells(form, Reference);
                Assert.Equal(2, cells.Count(c => c == "Pipe 4"));
                Assert.Contains("XYZ77701/5", cells);
            }
        }

        [Fact]
        public void EmptyReferenceClearsTheSelectedRowsDescription()
        {
            using (CALVERENDataForm form = LanmeTixFormTests.Open())
            {
                // An empty reference still rewrites the selected row, leaving its description
                // empty.
                ApplyReference(form, string.Empty, "XYZ77701/5");
                Assert.Equal(new[] { "", "XYZ77701/6" }, Descriptions("XYZ77701"));
                Assert.Contains("", LanmeTixFormTests.Cells(form, Reference));
            }
        }

        // UpdateData's question is a message box: a timer answers Yes once it is up. Its text is
        // the change's translation, then the question's.
        [Fact]
        public void LogChangedWhileTheWindowIsOpenIsOfferedAndReloadedOnYesAndTheWatchdogEndsWithTheWindow()
        {
            // The only translation file, as the first one found decides the keys.
            string szConfig = Path.Combine(GartaLorTests.DataFolder(), "Config");
            // The old Translations folder is removed so the English file written below is the only
            // one found.
            if (Directory.Exists(Path.Combine(szConfig, "Translations")))
            {
                Directory.Delete(Path.Combine(szConfig, "Translations"), true);
            }
            Directory.CreateDirectory(Path.Combine(szConfig, "Translations", "English"));
            File.WriteAllText(Path.Combine(szConfig, "Language.xml"), "<LanguageXml><Current><![CDATA[English]]></Current></LanguageXml>");
            File.WriteAllText(Path.Combine(szConfig, "Translations", "English", "Translate.xml"), "<LanguageXml><Language><![CDATA[English]]></Language><Translations>"
                + "<Translation Tag=\"DATACOL_DATA_CHANGE_REFLECTION\"><Value><![CDATA[The logs changed.]]></Value></Translation>"
                + "<Translation Tag=\"DATACOL_DATA_CHANGE_REFLECTION_CONFIRM\"><Value><![CDATA[Show them?]]></Value></Translation></Translations></LanguageXml>");
            // Called after the files are written, so the two tags above are available for the
            // question's text.
            GartaLor.LanguageData.LanguageData.Instance.CreateDataTable("ALL", "ALL");
            string szQuestion = null;
            CALVERENDataForm form = LanmeTixFormTests.Open();
            using (form)
            {
                System.Threading.Thread.Sleep(500);
                // Rewrites XYZ77702 with rows 7 and 8, a change made while the window is open.
                LanmeTixFormTests.WriteLog("XYZ77702", 7, 8);
                Form question = null;
                // A Windows Forms timer ticks on the message loop, so it fires only while the loop
                // below pumps with DoEvents.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "GRPNAM");
                    if (question != null)
                    {
                        timer.Stop();
                        szQuestion = (string)question.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(question);
                        // Setting DialogResult on the open modal form closes it with Yes.
                        question.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                // Pumps messages every 20 ms until the question is answered or 20 seconds pass.
                for (DateTime end = DateTime.Now.AddSeconds(20); question == null && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                {
                    Application.DoEvents();
                }
                timer.Dispose();
                Assert.NotNull(question);
                Assert.Equal("The logs changed." + Environment.NewLine + Environment.NewLine + "Show them?", szQuestion);
                // The new row 8 appears only after the Yes answer reloads the grid.
                Assert.Contains("XYZ77702/8", LanmeTixFormTests.Cells(form, Reference));
            }
            // Runs after the window is disposed; WaitOne returns false if the private event is not
            // set within 2000 ms.
            Assert.True(LanmeTixFormTests.Get<System.Threading.ManualResetEvent>(form, "exportDoneEvent").WaitOne(2000));
        }
    }
}
