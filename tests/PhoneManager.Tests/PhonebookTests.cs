/*
 * Drives the program's phonebook editor, Add dialog, backup and restore windows, and dial window
 * on the UI thread against the PhoneStandIn phone. Each test checks both the messages shown and
 * the phone's saved JSON state. The constructor records the Settings values and thread cultures
 * that tests change, then installs a fresh modem and main window in SharedLib. Dispose closes them
 * and restores everything, so static state does not carry over between tests. Windows are opened
 * modally through Open or through main-window menus. WhenShown queues steps on a WinForms timer
 * that runs them against the next visible form of a given type. Inside those steps, controls are
 * reached by field name through SyncTestHelper.Field and protected event methods are raised by
 * reflection. Phone writes are checked with regular expressions built by Entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ModemGSM;
using PhoneManager.LanguageText;
using PhoneManager.Properties;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>
    /// The phonebook editor, its Add button, backup and restore through the main window's menus,
    /// and the dial window, against the phone stand-in.
    /// </summary>
    [Collection("phone")]
    public class PhonebookTests : IDisposable
    {
        private readonly PhoneStandIn _phone;
        /// <summary>
        /// These fields are captured when the test class is constructed so Dispose can put back the
        /// charset, language, page sizes, memory-one contact and both cultures that the tests
        /// change.
        /// </summary>
        private readonly string _charSet = Settings.Default.DefaultCharSet;
        private readonly string _lastLng = Settings.Default.LastLng;
        private readonly int _pageItems = Settings.Default.DefaultBookItemsOfPage;
        private readonly int _syncPageItems = Settings.Default.DefaultSyncItemsOfPage;
        private readonly string _m1Name = Settings.Default.DefaultPhoneM1Name;
        private readonly string _m1Number = Settings.Default.DefaultPhoneM1Number;
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

        public PhonebookTests(PhoneStandIn phone)
        {
            _phone = phone;
            // Every test runs with the GSM charset and editor pages of 15 rows. An empty LastLng
            // is replaced with en-US.
            Settings.Default.DefaultCharSet = "GSM";
            Settings.Default.DefaultBookItemsOfPage = 15;
            if (Settings.Default.LastLng == "")
                Settings.Default.LastLng = "en-US";
            // Each test gets its own open modem and main window in SharedLib. timerStatus is
            // replaced by a new Timer object.
            SharedLib.ModemGSM = phone.OpenModem();
            SharedLib.MainForm = new MDIPhoneManager();
            SharedLib.MainForm.timerStatus = new System.Windows.Forms.Timer();
        }

        public void Dispose()
        {
            // SharedLib's phonebook list and ShowPhoneBook flag are reset here, so the next test
            // starts from an empty list.
            SharedLib.ModemGSM.Close();
            SharedLib.MainForm.Dispose();
            SharedLib.MainForm = null;
            SharedLib.PhonesBook = new List<PhoneBook>();
            SharedLib.ShowPhoneBook = false;
            Settings.Default.DefaultCharSet = _charSet;
            Settings.Default.LastLng = _lastLng;
            Settings.Default.DefaultBookItemsOfPage = _pageItems;
            Settings.Default.DefaultSyncItemsOfPage = _syncPageItems;
            Settings.Default.DefaultPhoneM1Name = _m1Name;
            Settings.Default.DefaultPhoneM1Number = _m1Number;
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }

        private static T Field<T>(object owner, string name)
        {
            return SyncTestHelper.Field<T>(owner, name);
        }

        /// <summary>
        /// The steps run from the Shown event inside ShowDialog's modal loop. The call returns only
        /// after the steps close the form.
        /// </summary>
        private static void Open(Form frm, MethodInvoker steps)
        {
            frm.Shown += delegate { steps(); };
            frm.ShowDialog();
        }

        /// <summary>Runs the steps on the next T the program opens, once it has been shown.</summary>
        private static void WhenShown<T>(Action<T> steps) where T : Form
        {
            // Polls every 200 ms for a visible form of type T, so steps can be queued before the
            // click or menu that opens the form.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            bool seen = false;
            timer.Tick += delegate
            {
                T found = null;
                // If several visible forms of type T are open, the last one in
                // Application.OpenForms is used.
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible)
                        found = (T)f;
                if (found == null)
                    return;
                // The first tick that finds the form only marks it as seen, and the steps run on
                // the following tick. The form therefore gets at least one more pass of the
                // message loop after it becomes visible.
                if (!seen)
                {
                    seen = true;
                    return;
                }
                // The timer is stopped and disposed before the steps run. Steps that open modal
                // dialogs keep the message loop running, and the timer would otherwise tick again
                // and repeat them.
                timer.Stop();
                timer.Dispose();
                steps(found);
            };
            timer.Start();
        }

        private static void Menu(string name)
        {
            // The tests queue their WhenShown steps before calling this, because the menu item
            // opens the window the steps act on.
            Field<ToolStripMenuItem>(SharedLib.MainForm, name).PerformClick();
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Calls a protected On... method of the control by name, raising its event without
            // real mouse or drag input.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static List<UCPhoneBook> Rows(FrmPhoneBook frm)
        {
            List<UCPhoneBook> rows = new List<UCPhoneBook>();
            // Every control in the editor's flowLayoutPanel is taken as a UCPhoneBook row. The
            // letter-filter test shows these are only the rows of the current page.
            foreach (UCPhoneBook row in Field<FlowLayoutPanel>(frm, "flowLayoutPanel").Controls)
                rows.Add(row);
            return rows;
        }

        private static string Entry(int index, string number, string name)
        {
            // Builds a pattern for one entry of the state JSON: a quoted index key, then an array
            // of number, 129 and name, with any whitespace between them. For example, Entry(5,
            // "5554009", "Ann Lee") matches "5": ["5554009", 129, "Ann Lee"]. The name is inserted
            // unescaped, so ".*" matches any name.
            return "\"" + index + "\": \\[\\s*\"" + number + "\",\\s*129,\\s*\"" + name + "\"\\s*\\]";
        }

        [Fact]
        public void PhonebookMenuWritesAnEditTheNameCaseAndADelete()
        {
            // Three contacts are set up: one in phone memory to edit, one on the SIM to delete,
            // and one in memory that the editor moves to the SIM.
            int mem = SharedLib.ModemGSM.PBookPhoneInsert("ann lee", "5554001");
            int sim = SharedLib.ModemGSM.PBookSimInsert("Drop Me", "5554002");
            SharedLib.ModemGSM.PBookPhoneInsert("Sim Bound", "5554003");
            List<string> shown = null;
            WhenShown<FrmPhoneBook>(frm =>
            {
                UCPhoneBook ann = Rows(frm).Find(r => r.NameContact == "ann lee");
                UCPhoneBook move = Rows(frm).Find(r => r.NameContact == "Sim Bound");
                // Checking ChkAddS and clearing ChkAddP on the Sim Bound row moves it. The asserts
                // below expect it to end up with only a SIM index and to appear once in the state.
                Field<CheckBox>(move, "ChkAddS").Checked = true;
                Field<CheckBox>(move, "ChkAddP").Checked = false;
                Field<CheckBox>(Rows(frm).Find(r => r.NameContact == "Drop Me"), "ChkDel").Checked = true;
                // The LnkUFL link is clicked before the number edit. The asserts expect "ann lee"
                // to be saved as "Ann Lee".
                Raise(Field<LinkLabel>(frm, "LnkUFL"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Field<TextBox>(ann, "TxtNumber").Text = "5554009";
                // WithDialogsClosed returns the texts of the message boxes the save opened.
                // Exactly one text, the save-ok message, is expected.
                shown = SyncTestHelper.WithDialogsClosed(delegate { Field<Button>(frm, "BntSave").PerformClick(); });
                frm.Close();
            });
            // The menu opens the editor, and the queued steps run once it is shown and then close
            // it.
            Menu("menuPhoneBook");

            Assert.Equal(new[] { ResourcesText.SaveOkPhonebook }, shown);
            Assert.Matches(Entry(mem, "5554009", "Ann Lee"), _phone.State());
            Assert.DoesNotMatch(Entry(sim, "5554002", ".*"), _phone.State());
            Assert.Equal("Ann Lee", SharedLib.FindPhoneByID(mem.ToString(), false).Name);
            Assert.DoesNotContain(SharedLib.PhonesBook, p => p.Number == "5554002");
            PhoneBook moved = Assert.Single(SharedLib.PhonesBook, p => p.Number == "5554003");
            Assert.Equal("", moved.PhoneIndex);
            Assert.NotEqual("", moved.SIMIndex);
            Assert.Matches(Entry(int.Parse(moved.SIMIndex), "5554003", "Sim Bound"), _phone.State());
            // The name occurring once in the whole state shows the move left no copy in phone
            // memory.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(_phone.State(), "Sim Bound"));
            SharedLib.ModemGSM.PBookPhoneDelete(mem.ToString());
            SharedLib.ModemGSM.PBookSimDelete(moved.SIMIndex);
        }

        [Fact]
        public void AddButtonStoresTheContactInPhoneMemoryAndTheEditorListsIt()
        {
            // The phonebook is read first so that the memory count before the add is known for the
            // "count/max" label.
            SharedLib.ReadPhoneBook();
            int before = SharedLib.PhonesBook.FindAll(p => p.PhoneIndex != "").Count;
            UCPhoneBook row = null;
            string count = null;
            WhenShown<FrmAddPhone>(add =>
            {
                Field<TextBox>(add, "TxtName").Text = "Memo Only";
                Field<TextBox>(add, "TxtNumber").Text = "5554200";
                Field<CheckBox>(add, "ChkPhone").Checked = true;
                Field<Button>(add, "BntSave").PerformClick();
            });
            FrmPhoneBook frm = new FrmPhoneBook();
            Open(frm, delegate
            {
                // BntAddPhone opens FrmAddPhone, where the queued steps fill and save it. When the
                // click returns, the new contact is listed as a row.
                Field<Button>(frm, "BntAddPhone").PerformClick();
                row = Rows(frm).Find(r => r.NameContact == "Memo Only");
                count = Field<Label>(frm, "LblQtdPhone").Text;
                frm.Close();
            });

            // The new row has no SIM index, is marked as sent to the phone and is not marked for
            // the SIM.
            Assert.Equal(new object[] { "", true, false }, new object[] { row.SIMID, row.SentToPhone, row.SendToSIM });
            // The label shows memory contacts before the add plus one, over the memory range
            // maximum. With 11 contacts before and a maximum of 250, it reads "12/250".
            Assert.Equal((before + 1) + "/" + SharedLib.PhoneBookMEMRanger.Max, count);
            Assert.Matches(Entry(int.Parse(row.PhoneID), "5554200", "Memo Only"), _phone.State());
            SharedLib.ModemGSM.PBookPhoneDelete(row.PhoneID);
        }

        /// <summary>
        /// Backup, then the contact is lost; the restore menu opens the editor on the pending entry,
        /// which the user sends to the SIM.
        /// </summary>
        [Fact]
        public void RestoredContactIsSavedToTheSimFromTheEditorTheRestoreMenuOpens()
        {
            // The contact is put on the SIM and backed up to an XML file in the fixture folder. It
            // is then deleted from the SIM so the restore has something to bring back.
            int sim = SharedLib.ModemGSM.PBookSimInsert("Gone Away", "5554300");
            string file = Path.Combine(_phone.Folder, "menu-book.xml");
            WhenShown<FrmBackup>(frm =>
            {
                Field<TextBox>(frm, "TxtFile").Text = file;
                // Dialogs opened by the backup are closed, and their texts are not checked.
                SyncTestHelper.WithDialogsClosed(delegate { Field<Button>(frm, "BntBackup").PerformClick(); });
            });
            Menu("menuBookBackup");
            Assert.True(SharedLib.ModemGSM.PBookSimDelete(sim.ToString()));

            bool pendingInRed = false;
            List<string> shown = null;
            // Both step sets are queued before the menu click: first the restore form is filled
            // and run, then the editor it opens is handled.
            WhenShown<FrmRestore>(frm =>
            {
                Field<TextBox>(frm, "TxtFile").Text = file;
                Field<Button>(frm, "BntRestore").PerformClick();
            });
            WhenShown<FrmPhoneBook>(frm =>
            {
                UCPhoneBook row = Rows(frm).Find(r => r.NameContact == "Gone Away");
                // The restored entry must be shown in red with IsRemove set. Checking its SIM box
                // sends it back to the SIM on save.
                pendingInRed = row.RedColor && row.IsRemove;
                Field<CheckBox>(row, "ChkAddS").Checked = true;
                shown = SyncTestHelper.WithDialogsClosed(delegate { Field<Button>(frm, "BntSave").PerformClick(); });
                frm.Close();
            });
            Menu("menuBookRestore");

            Assert.True(pendingInRed);
            Assert.Equal(new[] { ResourcesText.SaveOkPhonebook }, shown);
            PhoneBook back = SharedLib.PhonesBook.Find(p => p.Number == "5554300");
            // After the save, RestoreIndex is 0 and PhoneIndex is empty, so the entry exists on
            // the SIM only.
            Assert.Equal(new object[] { 0, "" }, new object[] { back.RestoreIndex, back.PhoneIndex });
            Assert.Matches(Entry(int.Parse(back.SIMIndex), "5554300", "Gone Away"), _phone.State());
            SharedLib.ModemGSM.PBookSimDelete(back.SIMIndex);
        }

        [Fact]
        public void MemoryOneIsStoredDialledAndHungUp()
        {
            string display = null, during = null, message = null, listed = null;
            // A single SIM contact fills the dial window's list, and its item text must read
            // "Quinn 5554700".
            SharedLib.PhonesBook = new List<PhoneBook> { new PhoneBook { Name = "Quinn", Number = "5554700", SIMIndex = "1" } };
            ActiveStatusEnum calling = ActiveStatusEnum.unknown, after = ActiveStatusEnum.unknown;
            // Text dragged in from another program is refused; a contact from the list is taken.
            List<DragDropEffects> drops = new List<DragDropEffects>();
            FrmDial frm = new FrmDial();
            Open(frm, delegate
            {
                listed = Field<ListBox>(frm, "LstAgenda").GetItemText(Field<ListBox>(frm, "LstAgenda").Items[0]);
                // A plain string and the list item are each dragged onto both targets. drops
                // collects the effects in that order, so the expected result is None, None, Copy,
                // Copy.
                foreach (object data in new[] { "5559999", Field<ListBox>(frm, "LstAgenda").Items[0] })
                    foreach (string target in new[] { "TxtNome1", "LblNumDial" })
                    {
                        DragEventArgs drag = new DragEventArgs(new DataObject(data), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                        Raise(Field<Control>(frm, target), "OnDragEnter", drag);
                        drops.Add(drag.Effect);
                    }
                // The settings panel stores the memory-one name and number in Settings.Default,
                // which the first assert reads back and Dispose restores.
                Field<Button>(frm, "BntSettings").PerformClick();
                Field<TextBox>(frm, "TxtNome1").Text = "Desk";
                Field<TextBox>(frm, "TxtNumber1").Text = "5554100";
                Field<Button>(frm, "BntOkSettings").PerformClick();
                Field<Button>(frm, "BntM1").PerformClick();
                display = Field<Label>(frm, "LblNumDial").Text;
                // The first BntCall click dials, and the button shows the end-call word. The
                // second click hangs up, leaving a message that ends with the cancel text and the
                // number.
                Field<Button>(frm, "BntCall").PerformClick();
                during = Field<Button>(frm, "BntCall").Text;
                calling = SharedLib.ModemGSM.ReadActiveStatus();
                Field<Button>(frm, "BntCall").PerformClick();
                after = SharedLib.ModemGSM.ReadActiveStatus();
                message = Field<Label>(frm, "LblMsg").Text;
                // Closing the window during a call ends the call.
                Field<Button>(frm, "BntM1").PerformClick();
                Field<Button>(frm, "BntCall").PerformClick();
                frm.Close();
            });

            Assert.Equal(new[] { "Desk", "5554100" }, new[] { Settings.Default.DefaultPhoneM1Name, Settings.Default.DefaultPhoneM1Number });
            Assert.Equal("Quinn 5554700", listed);
            Assert.Equal("5554100", display);
            Assert.Equal(ResourcesText.WordEndCalll, during);
            Assert.Equal(ActiveStatusEnum.call, calling);
            Assert.Equal(ActiveStatusEnum.Ready, after);
            Assert.EndsWith(" " + ResourcesText.MsgCancel + " 5554100", message);
            Assert.Equal(ActiveStatusEnum.Ready, SharedLib.ModemGSM.ReadActiveStatus());
            Assert.Equal(new[] { DragDropEffects.None, DragDropEffects.None, DragDropEffects.Copy, DragDropEffects.Copy }, drops.ToArray());
        }

        /// <summary>
        /// The phone's end-of-call line is acted on by the dial window's timer (Mono never raises
        /// DataReceived: the handler is run on the waiting data).
        /// </summary>
        [Fact]
        public void CallEndedByThePhoneShowsTheReasonAndResetsTheButton()
        {
            string message = null, button = null;
            FrmDial frm = new FrmDial();
            Open(frm, delegate
            {
                // 5550000 is the number the modem tests expect to end Busy.
                Field<Label>(frm, "LblNumDial").Text = "5550000";
                Field<Button>(frm, "BntCall").PerformClick();
                // The 2.8 s wait lets the busy line reach the port before the private handler
                // reads it.
                Thread.Sleep(2800);
                typeof(Modem).GetMethod("Modem_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(SharedLib.ModemGSM, new object[] { SharedLib.ModemGSM, null });
                // Messages are pumped for up to 5 s so the dial window's timer can act on the end
                // of the call and reset the button.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (Field<Button>(frm, "BntCall").Text != ResourcesText.WordCall && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                button = Field<Button>(frm, "BntCall").Text;
                message = Field<Label>(frm, "LblMsg").Text;
                frm.Close();
            });

            Assert.Equal(ResourcesText.WordCall, button);
            Assert.EndsWith(" " + ResourcesText.MsgBusy + " 5550000", message);
            // SharedLib.IsNoCallDetected must be back at None once the window has handled the call
            // ending.
            Assert.Equal(NoCallEventEnum.None, SharedLib.IsNoCallDetected);
        }

        /// <summary>
        /// Pages of the phonebook's own size; a row whose name is cleared offers no store.
        /// </summary>
        [Fact]
        public void LetterFilterPagesThroughItsOwnMatches()
        {
            // 17 memory contacts "Pat 01" to "Pat 17" and one SIM contact are created. The sync
            // page size is 10, but the editor uses the 15 rows per page set in the constructor.
            Settings.Default.DefaultSyncItemsOfPage = 10;
            SharedLib.PhoneBookMEMRanger = new RangerValue { Min = 1, Max = 500 };
            SharedLib.PhonesBook = new List<PhoneBook>();
            for (int i = 1; i <= 17; i++)
                SharedLib.PhonesBook.Add(new PhoneBook { Name = "Pat " + i.ToString("00"), Number = "55546" + i.ToString("00"), PhoneIndex = i.ToString() });
            SharedLib.PhonesBook.Add(new PhoneBook { Name = "Quinn", Number = "5554700", SIMIndex = "1" });
            string pages = null;
            List<string> names = null;
            bool[] storable = null;
            FrmPhoneBook frm = new FrmPhoneBook();
            Open(frm, delegate
            {
                // Lnk_P filters to the 17 names starting with P, and at 15 rows per page this
                // gives 2 pages. Page 2 then holds only Pat 16 and Pat 17, and Quinn is left out.
                Raise(Field<LinkLabel>(frm, "Lnk_P"), "OnClick", EventArgs.Empty);
                pages = Field<Label>(frm, "LblTotPg").Text;
                Field<NumericUpDown>(frm, "UpDnPag").Value = 2;
                names = Rows(frm).ConvertAll(r => r.NameContact);
                UCPhoneBook row = Rows(frm)[0];
                // Clearing the name must disable both store boxes, and typing a number afterwards
                // must not enable them again.
                Field<TextBox>(row, "TxtName").Text = "";
                bool afterName = Field<CheckBox>(row, "ChkAddP").Enabled || Field<CheckBox>(row, "ChkAddS").Enabled;
                Field<TextBox>(row, "TxtNumber").Text = "5554699";
                storable = new[] { afterName, Field<CheckBox>(row, "ChkAddP").Enabled || Field<CheckBox>(row, "ChkAddS").Enabled };
                frm.Close();
            });

            Assert.Equal(ResourcesText.WordOf + " 2", pages);
            Assert.Equal(new[] { "Pat 16", "Pat 17" }, names);
            Assert.Equal(new[] { false, false }, storable);
        }

        /// <summary>
        /// A write the phone refuses is reported with the contact, and the list keeps what the
        /// phone has.
        /// </summary>
        [Fact]
        public void RefusedWritesAreReportedAndLeaveTheListAsThePhoneHasIt()
        {
            // A memory contact is written while the phone still accepts writes, so there is an
            // entry to rename.
            int mem = SharedLib.ModemGSM.PBookPhoneInsert("Keep Name", "5554500");
            SharedLib.ReadPhoneBook();
            int count = SharedLib.PhonesBook.Count;
            // The phone refuses CPBW commands until it is reset in the finally block. The sleeps
            // give it time to read the control file.
            _phone.Control("set unsupported [\"CPBW\"]");
            Thread.Sleep(300);
            List<string> saveShown = null, addShown = null;
            try
            {
                WhenShown<FrmAddPhone>(add =>
                {
                    Field<TextBox>(add, "TxtName").Text = "Never Added";
                    Field<TextBox>(add, "TxtNumber").Text = "5554501";
                    Field<CheckBox>(add, "ChkSIM").Checked = true;
                    addShown = SyncTestHelper.WithDialogsClosed(delegate { Field<Button>(add, "BntSave").PerformClick(); });
                });
                FrmPhoneBook frm = new FrmPhoneBook();
                Open(frm, delegate
                {
                    Field<TextBox>(Rows(frm).Find(r => r.NameContact == "Keep Name"), "TxtName").Text = "New Name";
                    saveShown = SyncTestHelper.WithDialogsClosed(delegate { Field<Button>(frm, "BntSave").PerformClick(); });
                    Field<Button>(frm, "BntAddPhone").PerformClick();
                    frm.Close();
                });
            }
            finally
            {
                // The reset is in finally so that a failing step does not leave later tests with
                // refused writes.
                _phone.Control("set unsupported []");
                Thread.Sleep(300);
            }

            // Each refused write must produce exactly one dialog that names the contact.
            Assert.Contains(ResourcesText.WordName + " : New Name", Assert.Single(saveShown));
            Assert.Contains(ResourcesText.WordName + " : Never Added", Assert.Single(addShown));
            // The rename leaves the old name in both the list and the phone state, and the failed
            // add leaves the list count unchanged.
            Assert.Equal("Keep Name", SharedLib.FindPhoneByID(mem.ToString(), false).Name);
            Assert.Equal(count, SharedLib.PhonesBook.Count);
            Assert.Matches(Entry(mem, "5554500", "Keep Name"), _phone.State());
            SharedLib.ModemGSM.PBookPhoneDelete(mem.ToString());
        }
    }
}
