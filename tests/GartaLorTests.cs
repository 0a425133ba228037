using System;
using System.IO;
using GartaLor.AccessProtection;
using GartaLor.CALVERENRegistry;
using GartaLor.LanguageData;
using GartaLor.MRXLoggingData;
using Xunit;

// The library keeps its settings, language texts and logs in process-wide singletons and one
// data folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class GartaLorTests
    {
        /// <summary>
        /// GetDataFolder only gives the path, so the folder is created here. The path ends with a
        /// separator: callers append file names to it directly.
        /// </summary>
        internal static string DataFolder()
        {
            string szFolder = string.Empty;
            Assert.True(CALVERENRegistry.Instance.GetDataFolder(ref szFolder));
            Directory.CreateDirectory(szFolder);
            return szFolder;
        }

        [Fact]
        public void SettingWrittenThroughEitherNameIsReadBack()
        {
            // Written through CALVERENRegistry, read through MRXRegistry: both must reach the same
            // setting.
            Assert.True(CALVERENRegistry.Instance.SetOperatorName("Field Team 7"));
            string szName = string.Empty;
            Assert.True(GartaLor.MRXRegistry.MRXRegistry.Instance.GetOperatorName(ref szName));
            Assert.Equal("Field Team 7", szName);
        }

        [Fact]
        public void PasswordNeverWrittenIsNotRead()
        {
            // A value other than empty shows that a failed read still clears the ref argument.
            string szPassword = "unchanged";
            Assert.False(CALVERENRegistry.Instance.GetPassword(ref szPassword));
            Assert.Equal(string.Empty, szPassword);
        }

        [Fact]
        public void UnknownLanguageKeyIsAddedToTheLanguageFile()
        {
            string szConfig = Path.Combine(DataFolder(), "Config");
            Directory.CreateDirectory(szConfig);
            // A language file naming the current language, with no translations written yet.
            File.WriteAllText(Path.Combine(szConfig, "Language.xml"), "<LanguageXml><Current><![CDATA[English]]></Current></LanguageXml>");
            LanguageData.Instance.CreateDataTable("ALL", "ALL");

            // An unknown key gives back its default text and is written to the English
            // Translate.xml.
            Assert.Equal("Default text", LanguageData.Instance.GetTagFromName("Test.NewKey", "Default text"));

            string szFile = Path.Combine(szConfig, "Translations", "English", "Translate.xml");
            Assert.Contains("Test.NewKey", File.ReadAllText(szFile));

            // A text holding the list separator comes back whole from its own CSV export.
            string szCsv = Path.Combine(szConfig, "Translate.csv");
            LanguageData.Instance.GetTagFromName("Test.Comma", "One, two");
            LanguageData.Instance.WriteCSV(szCsv);
            LanguageData.Instance.ReadCSV(szCsv);
            // The default "missing" would show if the key had not been read back from the CSV.
            Assert.Equal("One, two", LanguageData.Instance.GetTagFromName("Test.Comma", "missing"));
        }

        [Fact]
        public void OldTopLevelKeyWithoutValueIsRemovedAtStart()
        {
            // Close releases the handle, so Create can remove the empty key.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("CALVEREN").Close();
            CALVERENRegistry.Instance.Create();
            Assert.Null(Microsoft.Win32.Registry.CurrentUser.OpenSubKey("CALVEREN"));
        }

        [Fact]
        public void ExceptionIsWrittenToTheLogInTheDataFolder()
        {
            GartaLor.ExceptionLog.ExceptionLog.Instance.Write("GartaLorTests: ", new InvalidOperationException("probe failure"));
            Assert.Contains("probe failure", File.ReadAllText(Path.Combine(DataFolder(), "ExceptionLog.txt")));
        }

        [Fact]
        public void LocatorRecordIsParsedFromTheUnitBytes()
        {
            byte[] bytes = new byte[UnitLoggingLocatorData.Length];
            // MrxMode is read from byte 0 and OperatingMode from byte 2.
            bytes[0] = 1;
            bytes[2] = 2;
            // LocateFrequency is read from bytes 7 to 10 as a float in the machine's byte order.
            BitConverter.GetBytes(8192.0f).CopyTo(bytes, 7);
            UnitLoggingLocatorData record = new UnitLoggingLocatorData();

            Assert.Equal(0, UnitLoggingLocatorData.ConvertToRecord(bytes, 0, ref record));
            Assert.Equal(1, record.MrxMode);
            Assert.Equal(2, record.OperatingMode);
            Assert.Equal(8192.0f, record.LocateFrequency);
            // From offset 1 the buffer is one byte short of a record; the call then returns 55,
            // not 0.
            Assert.Equal(55, UnitLoggingLocatorData.ConvertToRecord(bytes, 1, ref record));
        }

        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            string szEncrypted = string.Empty, szDecrypted = string.Empty;
            Assert.True(GartaLor.Encryption.Encryption.Encrypt("survey 42", ref szEncrypted));
            Assert.NotEqual("survey 42", szEncrypted);
            Assert.True(GartaLor.Encryption.Encryption.Decrypt(szEncrypted, ref szDecrypted));
            Assert.Equal("survey 42", szDecrypted);
            // Empty text is not encrypted: the call returns false.
            Assert.False(GartaLor.Encryption.Encryption.Encrypt(string.Empty, ref szEncrypted));
        }

        [Fact]
        public void TeaEncryptedWordsDecryptToTheOriginal()
        {
            // The TEA round constant with a fixed test key.
            GartaLor.Encryption.CEncryption.SetParameters(0x9E3779B9, new uint[] { 1, 2, 3, 4 });
            uint[] words = { 0x01020304, 0xA0B0C0D0, 7, 8 };
            // The words are encrypted in place through the ref argument.
            GartaLor.Encryption.CEncryption.DoEncryption(ref words, 16);
            Assert.NotEqual(new uint[] { 0x01020304, 0xA0B0C0D0, 7, 8 }, words);
            GartaLor.Encryption.CEncryption.DoDecryption(ref words, 16);
            Assert.Equal(new uint[] { 0x01020304, 0xA0B0C0D0, 7, 8 }, words);
        }

        [Fact]
        public void TokenNamingNoRoleGrantsNone()
        {
            string szToken = string.Empty;
            // A valid token naming no role, then text that is no token at all: neither may set a
            // role.
            GartaLor.Encryption.Encryption.Encrypt("Visitor", ref szToken);
            AccessProtection.Instance.AccessToken(szToken);
            AccessProtection.Instance.AccessToken("not a token");

            Assert.False(AccessProtection.Instance.MRXDBAdmistrator);
            Assert.False(AccessProtection.Instance.LorraBex);
            Assert.False(AccessProtection.Instance.CALVERENManager);
        }
    }
}
