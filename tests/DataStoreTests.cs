using System;
using System.Collections.Generic;
using System.IO;
using GartaLor.CALVERENCalibrationData;
using GartaLor.CALVERENLoggingData;
using GartaLor.CALVERENOptionData;
using GartaLor.CALVERENSurveyData;
using GartaLor.CommonData;
using Xunit;
using Settings = GartaLor.CALVERENRegistry.CALVERENRegistry;
using Usb = GartaLor.USBInterface.USBInterface;
using GartaLor.USBInterface;

namespace Tests
{
    public class DataStoreTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own empty folder.
        /// </summary>
        readonly string mDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        readonly string mDataFolder = string.Empty;

        public DataStoreTests()
        {
            // Keeps the current data folder so that Dispose can put it back.
            Settings.Instance.GetDataFolder(ref mDataFolder);
            // The exception log keeps the folder it is first made in: make it in the run's data
            // folder before these tests move the data folder.
            Assert.NotNull(GartaLor.ExceptionLog.ExceptionLog.Instance);
            // Log files are written under logs in the data folder (see the SN1.log check).
            Directory.CreateDirectory(Path.Combine(mDir, "logs"));
            Settings.Instance.SetDataFolder(mDir + Path.DirectorySeparatorChar);
        }

        public void Dispose()
        {
            // Restores the setting before deleting the folder it points at.
            Settings.Instance.SetDataFolder(mDataFolder);
            Directory.Delete(mDir, true);
        }

        /// <summary>
        /// The arguments of Date are day, month and year, e.g. Log(2, 0) is 2 March 2023, 10:00:00.
        /// </summary>
        static UnitLoggingData Log(byte day, byte second)
        {
            UnitLoggingData data = new UnitLoggingData();
            data.RtcData.Date = new Date(day, 3, 2023);
            data.RtcData.Time = new Time(10, 0, second);
            return data;
        }

        [Fact]
        public void LogRecordsWrittenReadBackAndReferenceUpdated()
        {
            CALVERENLoggingData logs = new CALVERENLoggingData();
            logs.Add(new List<UnitLoggingData> { Log(1, 0), Log(2, 0) });
            string szFile = CALVERENLoggingData.FileName("SN1");
            logs.Write(szFile);
            Assert.True(File.Exists(Path.Combine(mDir, "logs", "SN1.log")));

            // Reads through the CALVERENData instance, then edits the logs that it holds.
            Assert.True(GartaLor.CALVERENData.CALVERENData.Instance.ReadLoggingFile(szFile));
            logs = GartaLor.CALVERENData.CALVERENData.Instance.LoggingData;
            Assert.Equal(2, logs.UnitLoggingData.Count);
            // Matches on date and time: only the 2 March log gets "Main St", and the other keeps
            // "".
            logs.UpdateLogReference(new List<Tuple<Date, string>> { Tuple.Create(new Date(2, 3, 2023), "10:00:00") }, "Main St");
            logs.Write(szFile);

            CALVERENLoggingData back = new CALVERENLoggingData();
            Assert.True(CALVERENLoggingData.Read(szFile, ref back));
            Assert.Equal(new[] { "", "Main St" }, back.UnitLoggingData.ConvertAll(x => x.UserData.Description));
        }

        [Fact]
        public void SurveyWrittenIsReadBackFoundAndCounted()
        {
            UnitSurveyData point = new UnitSurveyData();
            point.LocatorData.LogID = 7;
            CALVERENSurveyData survey = new CALVERENSurveyData();
            // Add returns how many points it took in: 1 here, and 0 for a duplicate.
            Assert.Equal(1, survey.Add(new List<UnitSurveyData> { point }, "Site A", new DateTime(2023, 3, 1, 9, 30, 0)));
            // Found by date, time and description, the same values that Add stored.
            survey.UpdateGpsDistance(new Date(1, 3, 2023), "09:30:00", "Site A", 12.5);
            string szFile = CALVERENSurveyData.FileName("SN 1");
            survey.Write(szFile);
            Assert.True(survey.SerialNumberExists("SN 1"));
            Assert.False(survey.SerialNumberExists("SN 2"));
            Assert.Equal(1, survey.SerialNumberCount());

            CALVERENSurveyData back = null;
            // FileName("SN 1") drops the space: the file is SN1.mrs in the data folder.
            Assert.True(CALVERENSurveyData.Read(Path.Combine(mDir, "SN1.mrs"), ref back));
            UnitSurveyData read = back.UnitSurveyData[0];
            // Assert.Equal on object arrays compares the boxed values, so the types must match:
            // 7u, not 7.
            Assert.Equal(new object[] { "Site A", 7u, 12.5, "09:30:00" }, new object[] { read.UserData.Description, read.LocatorData.LogID, read.GpsDistance, read.RtcData.Time.AsString() });
        }

        [Fact]
        public void CalibrationHistoryAddedAndCertificateWritten()
        {
            UnitCalibrationData calibration = new UnitCalibrationData("Acme", "1 High St", "15/03/2023", "15/03/2024");
            calibration.FlashCalibrationData.Frequency.Add(new Frequency { Freq = "33kHz", Status = "PASS" });
            calibration.FlashCalibrationData.Frequency.Add(new Frequency { Freq = "65kHz", Status = "FAIL" });
            calibration.FlashCalibrationData.Instrument.Add(new Instrument { Model = "DMM-9" });
            calibration.MarkerCalibrationData.Add(new MarkerCalibrationData { Gain = "G40", Red = "R1" });
            UnitHeader header = new UnitHeader { SerialNumber = "MX-1" };
            CALVERENCalibrationData history = new CALVERENCalibrationData();
            history.Add(header, calibration);
            history.Add(header, new UnitValidationData { IssueDate = "16/03/2023" });
            // Write takes no path and uses this setting, so it must be set first.
            Settings.Instance.SetCalibrationFile(Path.Combine(mDir, "calibration.dat"));
            history.Write();

            CALVERENCalibrationData back = null;
            Assert.True(CALVERENCalibrationData.Read(Path.Combine(mDir, "calibration.dat"), ref back));
            UnitCalibrationHistoryData unit = back.CalibrationHistory[0];
            Assert.Equal("16/03/2023", unit.UnitValidationData[0].IssueDate);
            string szHtml = null;
            unit.UnitCalibrationData[0].SaveHtml(ref szHtml, unit.SerialNumber);
            string szText = File.ReadAllText(szHtml);
            foreach (string szPart in new[] { "MX-1", "Acme", "33kHz", "DMM-9", "G40", "R1" })
                Assert.Contains(szPart, szText);
            // The failed frequency's row says so, as does the overall result.
            string szFail = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("Fail_Calibration_Result", "Falló La Calibración");
            // Two matches split the text into three parts: the FAIL row and the overall result.
            Assert.Equal(3, szText.Split(new[] { szFail }, StringSplitOptions.None).Length);
        }

        [Fact]
        public void OptionSetupWrittenAndReadBack()
        {
            MenuConfigurationValue setup = new MenuConfigurationValue { Name = "Night", RDMDisplay = "RD8100" };
            setup.AddOption(new MenuOptionValue { ID = 3, Option = "Volume" });
            // Set by the option's name but read back by its ID 3: both address the same option.
            setup.SetOptionValue("Volume", 2);
            CALVERENOptionData options = new CALVERENOptionData();
            options.AddMenuData(setup);
            Settings.Instance.SetOptionFile(Path.Combine(mDir, "options.dat"));
            options.Write();

            CALVERENOptionData back = null;
            Assert.True(CALVERENOptionData.Read(Path.Combine(mDir, "options.dat"), ref back));
            Assert.True(back.NameExists("Night"));
            Assert.Equal(2, back.MenuData[0].GetOptionValue(3));
        }

        [Fact]
        public void BatteryTestAgainstTheDeviceStandIn()
        {
            // Limits are stored as the default value of each key under HKCU: 7.5 high, 6.0 low,
            // with the 7.0 V reading between them.
            foreach (var limit in new[] { Tuple.Create("TestHighUsbForRd8100And7100Value", "7.5"), Tuple.Create("TestLowUsbForRd8100And7100Value", "6.0") })
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\CALVEREN\" + limit.Item1).SetValue("", limit.Item2);
            Usb.ProductType = Usb.LocatorProductTypes.RD8100_7100;
            Usb.PsuAdc = new uint[] { 5, 5, 5, 5, 5, 1792, 5, 5, 5 };   // 1792 x 0.00390625 = 7.0 V
            // Starts at -9, so the later checks show that BatteryTest wrote the code.
            int nRetCode = -9;

            // The same reading fails with the first argument true and passes with false.
            Assert.False(USBMessage.BatteryTest(true, ref nRetCode));
            Assert.True(USBMessage.BatteryTest(false, ref nRetCode));
            Assert.Equal(0, nRetCode);

            Usb.Connected = false;
            Assert.False(USBMessage.BatteryTest(false, ref nRetCode));
            Assert.Equal(Usb.ERROR_NO_DEVICE, nRetCode);
            // Puts the device back for the tests that follow.
            Usb.Connected = true;
        }

        [Fact]
        public void StoresRefuseMissingFilesDuplicatesAndUnknownDates()
        {
            string szMissing = Path.Combine(mDir, "missing.dat");
            CALVERENLoggingData logs = new CALVERENLoggingData();
            CALVERENSurveyData survey = new CALVERENSurveyData();
            CALVERENCalibrationData history = new CALVERENCalibrationData();
            CALVERENOptionData options = new CALVERENOptionData();
            // Each store returns false for a missing file and does not throw.
            Assert.False(CALVERENLoggingData.Read(szMissing, ref logs));
            Assert.False(CALVERENSurveyData.Read(szMissing, ref survey));
            Assert.False(CALVERENCalibrationData.Read(szMissing, ref history));
            Assert.False(CALVERENOptionData.Read(szMissing, ref options));

            logs.Add(Log(1, 0));
            // A second log with the same date and time is not added.
            logs.Add(Log(1, 0));
            Assert.Single(logs.UnitLoggingData);
            UnitSurveyData point = new UnitSurveyData();
            point.RtcData = Log(1, 0).RtcData;
            survey.Add(new List<UnitSurveyData> { point }, "A", DateTime.Now);
            Assert.Equal(0, survey.Add(new List<UnitSurveyData> { point }, "A", DateTime.Now));

            // A date with no logs returns false and removes nothing.
            Assert.False(logs.Delete(new List<string> { "02/01/1999" }));
            Assert.Single(logs.UnitLoggingData);
            history.Add(new UnitHeader { SerialNumber = "MX-1" }, new UnitCalibrationData("", "", "15/03/2023", ""));
            // An unknown date leaves the calibration in place.
            history.DeleteCalibration("MX-1", "01/01/1999");
            Assert.Single(history.CalibrationHistory[0].UnitCalibrationData);
            survey.Delete(new List<Tuple<Date, string, string>> { Tuple.Create(new Date(2, 2, 1999), "10:00:00", "A") });
            Assert.Single(survey.UnitSurveyData);
        }
    }
}
