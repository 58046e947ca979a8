/*
 * Tests SharedLib's static helpers: per-phone report and settings files under the user data
 * folder, the password round trip, the phonebook and Google contact lookups, status translation
 * and the two sort comparers. The first class gives each test instance its own serial. Dispose can
 * then delete that test's files by name prefix and restore the LastSerial setting. The second
 * class joins xUnit's "phone" collection to share the PhoneStandIn fixture, and runs ReadPhoneBook
 * against a modem it opens per test. Tests that set static lists or the modem put them back or
 * close them at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ModemGSM;
using PhoneManager.LanguageText;
using PhoneManager.Properties;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>
    /// SharedLib: the per-phone files, the saved passwords, the lookups and the sort orders.
    /// </summary>
    public class SharedLibTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets a distinct prefix, and Dispose
        /// deletes only files whose names start with it.
        /// </summary>
        private readonly string _serial = "test" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Read when the instance is built, so Dispose can put back the value that the settings
        /// test overwrites.
        /// </summary>
        private readonly string _lastSerial = Settings.Default.LastSerial;

        public void Dispose()
        {
            Settings.Default.LastSerial = _lastSerial;
            // Directory.GetFiles throws on a missing folder, so a run that wrote nothing must skip
            // the cleanup.
            if (Directory.Exists(SharedLib.UserDataFolder))
                foreach (string f in Directory.GetFiles(SharedLib.UserDataFolder, _serial + "*"))
                    File.Delete(f);
        }

        [Fact]
        public void FilesOfAPhoneReadBackWhatWasSaved()
        {
            // A phone without reports yet reads an empty list; the time zones must come back.
            Assert.Empty(SharedLib.ReadReportFileName(SharedLib.CreateNameReport(_serial)));
            StatusSMSReport report = new StatusSMSReport { Number = "5551001", Status = -1, DateTimeSend = new DateTime(2024, 5, 1, 9, 15, 0), TimezoneSend = TimeSpan.FromHours(-3) };
            SharedLib.SaveReportFileName(new List<StatusSMSReport> { report }, SharedLib.CreateNameReport(_serial));
            StatusSMSReport readReport = SharedLib.ReadReportFileName(SharedLib.CreateNameReport(_serial))[0];
            Assert.Equal(TimeSpan.FromHours(-3), readReport.TimezoneSend);
            Assert.Equal(report.DateTimeSend, readReport.DateTimeSend);
            // The receiver zone was never set, so it must come back null rather than as a zero
            // offset.
            Assert.Null(readReport.TimezoneReceiver);
        }

        [Fact]
        public void SaveSettingsKeepsThePhonesSettingsAndLoadPutsThemBack()
        {
            string oldName = Settings.Default.DefaultPhoneM1Name;
            try
            {
                // Pointing LastSerial at the test serial makes SaveSettings write the file that
                // CreateNameDefaultSettings(_serial) names below, which Dispose then removes.
                Settings.Default.LastSerial = _serial;
                Settings.Default.DefaultPhoneM1Name = "Home";
                SharedLib.SaveSettings();

                // Cleared so the next assertion proves that loading wrote the saved name back into
                // Settings, instead of finding the old value.
                Settings.Default.DefaultPhoneM1Name = "";
                DefaultSeetings ds = SharedLib.LoadDefaultSeetingsFileName(SharedLib.CreateNameDefaultSettings(_serial), _serial);
                Assert.Equal("Home", ds.PhoneM1Name);
                Assert.Equal("Home", Settings.Default.DefaultPhoneM1Name);
            }
            finally
            {
                Settings.Default.DefaultPhoneM1Name = oldName;
            }
        }

        [Fact]
        public void PasswordsRoundTripAsText()
        {
            string secret = SharedLib.Encrypt("pass wörd");
            Assert.NotEqual("pass wörd", secret);
            // Decoding and re-encoding returns the same text only for canonical Base64, so the
            // ciphertext can be kept as a plain setting string.
            Assert.Equal(secret, Convert.ToBase64String(Convert.FromBase64String(secret)));
            Assert.Equal("pass wörd", SharedLib.Decrypt(secret));
            // Empty input must decrypt to empty rather than fail.
            Assert.Equal("", SharedLib.Decrypt(""));
        }

        [Fact]
        public void LookupsIgnoreEmptyIndexesAndUnrestoredEntries()
        {
            // Alice and Bob share a number: Alice has only a SIM slot and Bob only a phone-memory
            // slot, while Carol has only a restore index.
            PhoneBook simOnly = new PhoneBook { Name = "Alice", Number = "5551001", SIMIndex = "1" };
            PhoneBook phoneOnly = new PhoneBook { Name = "Bob", Number = "5551001", PhoneIndex = "1" };
            PhoneBook restored = new PhoneBook { Name = "Carol", Number = "5551003", RestoreIndex = 2 };
            SharedLib.PhonesBook = new List<PhoneBook> { simOnly, phoneOnly, restored };

            // The flag picks the SIM index (true) or the phone index (false), so the same id "1"
            // resolves to different contacts.
            Assert.Same(simOnly, SharedLib.FindPhoneByID("1", true));
            Assert.Same(phoneOnly, SharedLib.FindPhoneByID("1", false));
            Assert.Null(SharedLib.FindPhoneByID("", true));
            Assert.Same(phoneOnly, SharedLib.FindPhoneByNumber("5551001", false));
            // Carol has no SIM slot, so the SIM-side number lookup must not return her.
            Assert.Null(SharedLib.FindPhoneByNumber("5551003", true));
            Assert.Same(restored, SharedLib.FindPhoneByRestoreID(2));
            // A restore index of 0 matches nothing, even though Alice and Bob never set one.
            Assert.Null(SharedLib.FindPhoneByRestoreID(0));

            // The two G1 entries differ only in number type, so the lookup must match source, type
            // and ID together.
            LiveGooglePhoneBook work = new LiveGooglePhoneBook { OriginalID = "G1", OriginalNumberType = "Work", OriginalFrom = BookSyncEnum.Goolgle };
            SharedLib.GoogleContacts.Clear();
            SharedLib.GoogleContacts.Add(new LiveGooglePhoneBook { OriginalID = "G1", OriginalNumberType = "Home", OriginalFrom = BookSyncEnum.Goolgle, IsSync = true });
            SharedLib.GoogleContacts.Add(work);
            Assert.Same(work, SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "Work", "G1"));
            Assert.Null(SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Live, "Work", "G1"));
            // Only the Work entry lacks IsSync = true, giving a count of one.
            Assert.Equal(1, SharedLib.GetQtdNotSyncContacts());
            // The lists are static, so they are emptied for the tests that follow.
            SharedLib.GoogleContacts.Clear();
            SharedLib.PhonesBook = new List<PhoneBook>();
        }

        [Fact]
        public void StatusNamesAreTranslatedOrKept()
        {
            Assert.Equal(ResourcesText.MsgReady, SharedLib.TranslateStatus("Ready"));
            // Names with no translation come back unchanged.
            Assert.Equal("NoDialtone", SharedLib.TranslateStatus("NoDialtone"));
        }

        [Fact]
        public void ContactsSortByNameAndReportsNewestFirst()
        {
            List<PhoneBook> book = new List<PhoneBook> { new PhoneBook { Name = "bob" }, new PhoneBook { Name = "Alice" } };
            book.Sort(new OrderPhoneBook());
            Assert.Equal("Alice", book[0].Name);

            List<StatusSMSReport> reports = new List<StatusSMSReport> {
                new StatusSMSReport { Number = "1" },
                new StatusSMSReport { Number = "2", DateTimeSend = new DateTime(2024, 1, 1) },
                new StatusSMSReport { Number = "3", DateTimeSend = new DateTime(2024, 6, 1) } };
            // Newest send date first; the report with no date set sorts last.
            reports.Sort(new OrderReportSMSDesc());
            Assert.Equal(new[] { "3", "2", "1" }, reports.ConvertAll(r => r.Number).ToArray());
        }
    }

    /// <summary>
    /// ReadPhoneBook against the phone stand-in.
    /// </summary>
    [Collection("phone")]
    public class SharedLibPhoneTests : IDisposable
    {
        private readonly PhoneStandIn _phone;

        public SharedLibPhoneTests(PhoneStandIn phone)
        {
            _phone = phone;
            SharedLib.ModemGSM = phone.OpenModem();
        }

        public void Dispose()
        {
            SharedLib.ModemGSM.Close();
        }

        [Fact]
        public void ReadPhoneBookJoinsAContactStoredOnSimAndPhone()
        {
            // Each insert returns the slot number used; the lookups and the cleanup use it as
            // text.
            int sim = SharedLib.ModemGSM.PBookSimInsert("Both Places", "5553001");
            int mem = SharedLib.ModemGSM.PBookPhoneInsert("Both Places", "5553001");
            int simOnly = SharedLib.ModemGSM.PBookSimInsert("Sim Only", "5553002");
            try
            {
                SharedLib.ReadPhoneBook();

                Assert.True(SharedLib.PhoneBookReadSIMOK && SharedLib.PhoneBookReadMEMOK);
                PhoneBook both = SharedLib.FindPhoneByID(sim.ToString(), true);
                Assert.Equal("Both Places", both.Name);
                Assert.Equal(mem.ToString(), both.PhoneIndex);
                // A number found both on the SIM and in memory becomes one entry, carrying the SIM
                // slot and the memory slot in PhoneIndex.
                Assert.Single(SharedLib.PhonesBook.FindAll(p => p.Number == "5553001"));
                Assert.Equal("", SharedLib.FindPhoneByID(simOnly.ToString(), true).PhoneIndex);
                // ReadPhoneBook must also store the slot counts and field length limits that the
                // phone reports.
                Assert.Equal(new[] { 250, 500, 24, 40 }, new[] { SharedLib.PhoneBookSIMRanger.Max, SharedLib.PhoneBookMEMRanger.Max,
                    SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookMEMNumberMaxLength });
            }
            finally
            {
                // Deleting in finally frees the slots even when an assertion fails, so later tests
                // see the phonebook as it was.
                SharedLib.ModemGSM.PBookSimDelete(sim.ToString());
                SharedLib.ModemGSM.PBookPhoneDelete(mem.ToString());
                SharedLib.ModemGSM.PBookSimDelete(simOnly.ToString());
            }
        }
    }
}
