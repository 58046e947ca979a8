/*
 * Tests that drive the Live and Google sign-in and import windows as modal dialogs. Steps run
 * inside each form's Shown handler, private controls are reached by reflection, and message boxes
 * are closed by a timer that also records their texts. All tests share SharedLib's static state,
 * so each one first calls Reset, which clears that state. Reset also points the services at a
 * per-test temporary folder, where Accounts writes the account and contact lines. SyncPhoneTests
 * also opens a modem on the injected PhoneStandIn and, when done, deletes the phone and SIM
 * entries its test wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Google.GData.Contacts;
using Microsoft.LiveFX.Client;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>
    /// Live and Google contacts: sign-in through FrmLiveGoogleLogin and import through
    /// FrmBookSync, against the stand-ins in stubs/GoogleGData and stubs/LiveFX.
    /// </summary>
    public class SyncTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the GUID (32 hex digits, no dashes) gives
        /// every test its own folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pmsync-" + Guid.NewGuid().ToString("N"));

        public SyncTests()
        {
            // Runs before every test, because sign-in flags and contact lists in SharedLib are
            // static and would otherwise carry over from the previous test.
            SyncTestHelper.Reset(_dir);
        }

        public void Dispose()
        {
            // Recursive, so the google and live subfolders and their accounts.txt files go too.
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void GoogleLoginRefusesWrongPasswordAndAcceptsRightOne()
        {
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret");

            // Login returns the texts of the message boxes shown; a wrong password should give
            // exactly one box and leave the flag false.
            List<string> shown = SyncTestHelper.Login(PhoneStorageEnum.Goolgle, "ann@example.com", "wrong");
            Assert.False(SharedLib.GoogleIsLogin);
            Assert.Equal(new[] { "Invalid credentials" }, shown);

            // The same window type, used again in the same test, must now succeed and record the
            // user name.
            shown = SyncTestHelper.Login(PhoneStorageEnum.Goolgle, "ann@example.com", "secret");
            Assert.True(SharedLib.GoogleIsLogin);
            Assert.Equal("ann@example.com", SharedLib.GoogleUser);
            Assert.Empty(shown);
        }

        [Fact]
        public void LiveLoginRefusesWrongPasswordAndAcceptsRightOne()
        {
            // The account's password contains a space. Signing in with only "pass" fails with a
            // 401 message, so the whole text after the user name counts as the password.
            SyncTestHelper.Accounts(_dir, "live", "account bob@example.com pass word");

            List<string> shown = SyncTestHelper.Login(PhoneStorageEnum.Live, "bob@example.com", "pass");
            Assert.False(SharedLib.LiveIsLogin);
            Assert.Single(shown);
            Assert.Contains("(401)", shown[0]);

            shown = SyncTestHelper.Login(PhoneStorageEnum.Live, "bob@example.com", "pass word");
            Assert.True(SharedLib.LiveIsLogin);
            Assert.Empty(shown);
        }

        [Fact]
        public void ManualLiveSyncImportsEachNumberAndReportsTheCount()
        {
            // Two contacts give one row per number: 2 numbers + 1 number = 3 rows, which is the
            // count the report and LiveContacts must show.
            SyncTestHelper.Accounts(_dir, "live", "account bob@example.com pw",
                "contact L1|Carol|5551111:Mobile,5552222:Business", "contact L2|Dave|5553333:Personal");
            // Connects SharedLib.LiveOpeEnv directly with the account's credentials, instead of
            // going through the sign-in window.
            SharedLib.LiveOpeEnv = new LiveOperatingEnvironment();
            SharedLib.LiveOpeEnv.Connect(new System.Net.NetworkCredential("bob@example.com", "pw"), new LiveItemAccessOptions());

            FrmBookSync frm = new FrmBookSync();
            frm.TypeSync = BookSyncEnum.Live;
            string report = null;
            // The report label is already filled when Shown fires, so the import finished before
            // the window appeared; Close ends ShowDialog.
            frm.Shown += delegate { report = SyncTestHelper.Field<Label>(frm, "LblReport").Text; frm.Close(); };
            frm.ShowDialog();

            Assert.StartsWith("Import of 3 contact(s) from Live complete.", report);
            Assert.Equal(3, SharedLib.LiveContacts.Count);
            // Freshly imported rows have not been sent to the phone, so all 3 count as not synced.
            Assert.Equal(3, SharedLib.GetQtdNotSyncContacts());
            // Rows are found by service, number type and contact ID; type Business of L1 is its
            // second number, 5552222.
            LiveGooglePhoneBook c = SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Live, "Business", "L1");
            Assert.Equal("Carol", c.OriginalName);
            Assert.Equal("5552222", c.OriginalNumber);
            Assert.True(SharedLib.ShowPhoneSync);
        }

        /// <summary>
        /// A later sync keeps what was sent to the phone, marks changed numbers not synced, drops
        /// numbers gone from the account unless they are on the phone, and keeps two numbers of
        /// one type apart.
        /// </summary>
        [Fact]
        public void SilentGoogleSyncMergesWithTheRowsOfTheLastSync()
        {
            // First sync: g1 has two numbers and g2 one, so 3 rows.
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret",
                "contact g1|Ann|5551234:mobile,5550000:home", "contact g2|Bob|5559999:work");
            SyncTestHelper.GoogleSync("ann@example.com", "secret");
            Assert.Equal(3, SharedLib.GoogleContacts.Count);
            // Marks every row as sent to the phone before the second sync.
            foreach (LiveGooglePhoneBook row in SharedLib.GoogleContacts)
            {
                row.IsSync = true;
            }
            // A phone index on mobile and a SIM index on home mark those two rows as present on
            // the phone; work of g2 gets neither.
            SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "mobile", "g1").PhoneIndex = "1";
            SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "home", "g1").SIMIndex = "2";

            // Overwrites the accounts file. g1's mobile changes from 5551234 to 5551235, home
            // disappears, a second mobile appears, and g2 is gone.
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret",
                "contact g1|Ann|5551235:mobile,5557777:mobile");
            SyncTestHelper.GoogleSync("ann@example.com", "secret");

            // The changed mobile keeps its phone index "1" but is marked not synced.
            LiveGooglePhoneBook mobile = SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "mobile", "g1");
            Assert.Equal("5551235", mobile.OriginalNumber);
            Assert.Equal("1", mobile.PhoneIndex);
            Assert.False(mobile.IsSync);
            // Home is gone from the account but kept, still synced, because SIM index "2" ties it
            // to the phone.
            Assert.True(SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "home", "g1").IsSync);
            // The second number of the same type gets the key "mobile 2" rather than replacing
            // "mobile".
            Assert.Equal("5557777", SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "mobile 2", "g1").OriginalNumber);
            // Work of g2 had no phone or SIM index, so it is dropped.
            Assert.Null(SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, "work", "g2"));
            // Rows left: mobile, home and mobile 2 = 3; not synced: the changed mobile and the new
            // mobile 2 = 2.
            Assert.Equal(3, SharedLib.GoogleContacts.Count);
            Assert.Equal(2, SharedLib.GetQtdNotSyncContacts());
        }

        /// <summary>
        /// The sync window's pages hold what its filters show: the not-synced filter also lists a
        /// synced contact whose SIM entry is gone, and a letter filter stays on for the next page.
        /// </summary>
        [Fact]
        public void SyncWindowPagesThroughTheFilteredContacts()
        {
            // The page size is a saved setting, so the old value is kept and put back after the
            // dialog.
            int items = PhoneManager.Properties.Settings.Default.DefaultSyncItemsOfPage;
            PhoneManager.Properties.Settings.Default.DefaultSyncItemsOfPage = 2;
            // An empty phone book means Rui's SIM index "7" matches no SIM entry.
            SharedLib.PhonesBook = new List<PhoneBook>();
            // Five rows with one number; only Rui is synced and has a SIM index.
            foreach (string name in new[] { "Pat 1", "Pat 2", "Pat 3", "Quinn", "Rui" })
            {
                SharedLib.GoogleContacts.Add(new LiveGooglePhoneBook { OriginalID = name, OriginalName = name, OriginalNumber = "5556000",
                    OriginalFrom = BookSyncEnum.Goolgle, Name = name, Number = "5556000", IsSync = name == "Rui", SIMIndex = name == "Rui" ? "7" : "" });
            }
            string pages = null;
            List<string> last = null, letter = null;
            bool ruiSynced = true;
            FrmSyncContacts frm = new FrmSyncContacts();
            // The NotSync filter lists the four unsynced rows plus Rui, whose SIM entry is gone: 5
            // rows at 2 per page gives 3 pages.
            frm.Filter = FilterTypeEnum.NotSync;
            frm.Shown += delegate
            {
                pages = SyncTestHelper.Field<Label>(frm, "LblTotPg").Text;
                // Page 3 holds only the fifth row, Rui.
                SyncTestHelper.Field<NumericUpDown>(frm, "UpDnPag").Value = 3;
                last = SyncTestHelper.Rows(frm).ConvertAll(r => r.NameLiveGoogleContact);
                // Rui's row must report not synced, even though its stored row says synced.
                ruiSynced = SyncTestHelper.Rows(frm).TrueForAll(r => r.IsSync);
                LinkLabel p = SyncTestHelper.Field<LinkLabel>(frm, "Lnk_P");
                // Control.OnClick is protected, so it is called by reflection to click the letter
                // link as a user would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { EventArgs.Empty });
                // With the letter filter, Pat 1, Pat 2 and Pat 3 remain: 3 rows, 2 pages, and page
                // 2 holds Pat 3 alone.
                SyncTestHelper.Field<NumericUpDown>(frm, "UpDnPag").Value = 2;
                letter = SyncTestHelper.Rows(frm).ConvertAll(r => r.NameLiveGoogleContact);
                frm.Close();
            };
            frm.ShowDialog();
            PhoneManager.Properties.Settings.Default.DefaultSyncItemsOfPage = items;

            Assert.Equal(PhoneManager.LanguageText.ResourcesText.WordOf + " 3", pages);
            Assert.Equal(new[] { "Rui" }, last);
            Assert.False(ruiSynced);
            Assert.Equal(new[] { "Pat 3" }, letter);
        }

        [Fact]
        public void SilentSyncWithAPasswordChangedSinceLoginKeepsTheListAndShowsNothing()
        {
            // The first sync succeeds; then the account's password and the contact's number both
            // change.
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret", "contact g1|Ann|5551234:mobile");
            SyncTestHelper.GoogleSync("ann@example.com", "secret");
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com changed", "contact g1|Ann|5550000:mobile");

            // The second sync still uses the old password. The captured boxes show whether any
            // error message was shown to the user.
            List<string> shown = SyncTestHelper.WithDialogsClosed(delegate { SyncTestHelper.GoogleSync("ann@example.com", "secret"); });

            Assert.Empty(shown);
            // The failed sync must leave the first sync's number in place.
            Assert.Equal("5551234", SharedLib.GoogleContacts[0].OriginalNumber);
        }
    }

    /// <summary>
    /// The tests of one xUnit collection run one after another, so they do not use the shared phone
    /// at the same time.
    /// </summary>
    [Collection("phone")]
    public class SyncPhoneTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pmsync-" + Guid.NewGuid().ToString("N"));
        private readonly PhoneStandIn _phone;

        public SyncPhoneTests(PhoneStandIn phone)
        {
            _phone = phone;
            SyncTestHelper.Reset(_dir);
            // Both are closed or disposed in Dispose, in reverse order of opening.
            SharedLib.ModemGSM = phone.OpenModem();
            SharedLib.MainForm = new MDIPhoneManager();
        }

        public void Dispose()
        {
            // Deletes every entry a test wrote, so the phone's books are as before for the next
            // test; an empty index means nothing was written there.
            foreach (LiveGooglePhoneBook c in SharedLib.GoogleContacts)
            {
                if (c.PhoneIndex != "") SharedLib.ModemGSM.PBookPhoneDelete(c.PhoneIndex);
                if (c.SIMIndex != "") SharedLib.ModemGSM.PBookSimDelete(c.SIMIndex);
            }
            SharedLib.MainForm.Dispose();
            SharedLib.MainForm = null;
            SharedLib.ModemGSM.Close();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// A contact sent to the phone and to a SIM with no free slot: the phone's entry is kept
        /// and the contact stays not synced; once the SIM has room, the next save adds only the
        /// SIM's entry.
        /// </summary>
        [Fact]
        public void ImportedGoogleContactIsWrittenToThePhone()
        {
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret", "contact g7|Zoe Sync|555 7001:mobile");
            // Reads the phone's current book before the sync.
            SharedLib.ReadPhoneBook();
            SyncTestHelper.GoogleSync("ann@example.com", "secret");

            FrmSyncContacts frm = new FrmSyncContacts();
            frm.Filter = FilterTypeEnum.NotSync;
            List<string> refused = null, shown = null;
            bool syncedAfterRefusal = true;
            string phoneAfterRefusal = null;
            frm.Shown += delegate
            {
                FlowLayoutPanel panel = SyncTestHelper.Field<FlowLayoutPanel>(frm, "flowLayoutPanel");
                // The account has one contact with one number, so there is one row.
                UCSyncPhonebook row = (UCSyncPhonebook)panel.Controls[0];
                SyncTestHelper.Field<Button>(row, "BntCopy").PerformClick();
                SyncTestHelper.Field<CheckBox>(row, "ChkSendP").Checked = true;
                SyncTestHelper.Field<CheckBox>(row, "ChkSendS").Checked = true;
                // A SIM size of 0 leaves no free slot. The save should show one message naming the
                // contact, keep the phone entry, and leave IsSync false.
                SimSize(0);
                refused = SyncTestHelper.WithDialogsClosed(delegate { SyncTestHelper.Field<Button>(frm, "BntSave").PerformClick(); });
                // Restores room on the SIM before the second save.
                SimSize(250);
                syncedAfterRefusal = SharedLib.GoogleContacts[0].IsSync;
                phoneAfterRefusal = SharedLib.GoogleContacts[0].PhoneIndex;
                // The rows are read again from the panel after the first save; the second save
                // needs only the SIM box checked.
                foreach (UCSyncPhonebook again in SyncTestHelper.Rows(frm))
                {
                    SyncTestHelper.Field<CheckBox>(again, "ChkSendS").Checked = true;
                    shown = SyncTestHelper.WithDialogsClosed(delegate { SyncTestHelper.Field<Button>(frm, "BntSave").PerformClick(); });
                }
                frm.Close();
            };
            frm.ShowDialog();

            Assert.Contains(PhoneManager.LanguageText.ResourcesText.WordName + " : Zoe Sync", Assert.Single(refused));
            Assert.False(syncedAfterRefusal);
            Assert.NotEqual("", phoneAfterRefusal);
            Assert.Equal(new[] { PhoneManager.LanguageText.ResourcesText.SyncOKAct }, shown);
            LiveGooglePhoneBook c = SharedLib.GoogleContacts[0];
            Assert.True(c.IsSync);
            Assert.Equal(phoneAfterRefusal, c.PhoneIndex);
            Assert.NotEqual("", c.SIMIndex);
            // The name appears twice, once in the phone book and once on the SIM. The unchanged
            // phone index shows the second save did not write the phone entry again.
            Assert.Equal(2, Regex.Matches(_phone.State(), "Zoe Sync").Count);
            // The number was written as "555 7001"; the phone holds it without the space.
            Assert.Contains("5557001", _phone.State());
        }

        /// <summary>Sets the size of the phone's SIM book: the last "size" of its phonebooks.</summary>
        private void SimSize(int size)
        {
            string state = _phone.State();
            // Finds the first brace after the "phonebooks" key.
            int start = state.IndexOf('{', state.IndexOf("\"phonebooks\""));
            int end = start, depth = 0;
            // Counts braces until the matching close: for "{ a { b } }" depth goes 1, 2, 1, 0, and
            // end stops just past the last brace.
            do
            {
                depth += state[end] == '{' ? 1 : state[end] == '}' ? -1 : 0;
                end++;
            } while (depth > 0);
            // Whitespace is collapsed so the closing braces read "} }" whatever the layout.
            string books = Regex.Replace(state.Substring(start, end - start), @"\s+", " ");
            // Replaces the last number before the two final braces, e.g. "250 } }" becomes "0 } }"
            // for size 0, and sends the whole object back.
            _phone.Control("set phonebooks " + Regex.Replace(books, @"\d+ \} \}$", size + " } }"));
            // Pauses 300 ms after the control command, before the test goes on to the save that
            // depends on the new size.
            System.Threading.Thread.Sleep(300);
        }
    }

    internal static class SyncTestHelper
    {
        /// <summary>Points the stand-ins at a fresh folder and clears the sign-in state.</summary>
        public static void Reset(string dir)
        {
            // Both service folders must exist before Accounts writes into them.
            Directory.CreateDirectory(Path.Combine(dir, "google"));
            Directory.CreateDirectory(Path.Combine(dir, "live"));
            Environment.SetEnvironmentVariable("PHONEMANAGER_GOOGLE_DIR", Path.Combine(dir, "google"));
            Environment.SetEnvironmentVariable("PHONEMANAGER_LIVE_DIR", Path.Combine(dir, "live"));
            SharedLib.LiveIsLogin = false;
            SharedLib.GoogleIsLogin = false;
            SharedLib.LiveUser = "";
            SharedLib.GoogleUser = "";
            SharedLib.LiveContacts.Clear();
            SharedLib.GoogleContacts.Clear();
            SharedLib.ShowPhoneSync = false;
        }

        public static void Accounts(string dir, string service, params string[] lines)
        {
            // Overwrites the whole file, so a second call in a test replaces the accounts instead
            // of adding to them.
            File.WriteAllLines(Path.Combine(Path.Combine(dir, service), "accounts.txt"), lines);
        }

        /// <summary>The main window's silent sync after a Google sign-in.</summary>
        public static void GoogleSync(string user, string pwd)
        {
            // A new ContactsService with the given credentials each time, so a test can sync with
            // a password the account no longer has.
            SharedLib.Googleservice = new ContactsService("test");
            SharedLib.Googleservice.setUserCredentials(user, pwd);
            FrmBookSync frm = new FrmBookSync();
            frm.SilentMode = true;
            frm.TypeSync = BookSyncEnum.Goolgle;
            // In silent mode the form closes itself, so ShowDialog returns without a handler.
            frm.ShowDialog();
        }

        /// <summary>Clicks Login in the sign-in window; returns the texts of the message boxes shown.</summary>
        public static List<string> Login(PhoneStorageEnum type, string user, string pwd)
        {
            FrmLiveGoogleLogin frm = new FrmLiveGoogleLogin();
            frm.TypeLogin = type;
            frm.User = user;
            frm.Pwd = pwd;
            frm.SaveUser = true;
            List<string> shown = null;
            // The click runs inside the dialog's message loop; Close then ends ShowDialog and the
            // captured texts are returned.
            frm.Shown += delegate
            {
                shown = WithDialogsClosed(delegate { Field<Button>(frm, "BntLogin").PerformClick(); });
                frm.Close();
            };
            frm.ShowDialog();
            return shown;
        }

        /// <summary>
        /// Runs the action while a timer closes every message box it opens; returns their texts.
        /// </summary>
        public static List<string> WithDialogsClosed(MethodInvoker action)
        {
            List<string> shown = new List<string>();
            // The private form type used for message box windows; its private msgbox_text field
            // holds the text shown.
            Type boxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            // A Windows Forms timer ticks on the UI thread, even during the modal loop of a
            // message box, so it can close boxes while the action is blocked in one.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // OpenForms is copied first, because closing a form while enumerating that
                // collection would change it.
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                {
                    open.Add(f);
                }
                foreach (Form f in open)
                {
                    if (f.GetType() == boxType)
                    {
                        shown.Add((string)boxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even if the action throws, so it cannot close
            // boxes of a later step.
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>The contact rows the sync window shows.</summary>
        public static List<UCSyncPhonebook> Rows(FrmSyncContacts frm)
        {
            // OfType skips any panel control that is not a contact row.
            return new List<UCSyncPhonebook>(Field<FlowLayoutPanel>(frm, "flowLayoutPanel").Controls.OfType<UCSyncPhonebook>());
        }

        public static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name; if there is no such field, GetField returns
            // null and the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
