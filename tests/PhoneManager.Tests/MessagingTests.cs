using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ModemGSM;
using PhoneManager.Properties;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>
    /// SMS, storages, delivery reports, alarms and the incoming call as the main window joins
    /// them: its modem events (attached by its Load), its status pass and its menus, against the
    /// phone stand-in. Mono never raises DataReceived, so the unsolicited lines are handled by
    /// running the modem's handler on the data waiting on the port.
    /// </summary>
    [Collection("phone")]
    public class MessagingTests : IDisposable
    {
        private readonly PhoneStandIn _phone;
        private readonly MDIPhoneManager _main;
        private readonly string _imei;
        /// <summary>
        /// Order is DefaultCharSet, DefaultSMSCharSet, LastLng, then the read/delete, write/send
        /// and receive storages; Dispose restores them by index.
        /// </summary>
        private readonly string[] _settings = { Settings.Default.DefaultCharSet, Settings.Default.DefaultSMSCharSet, Settings.Default.LastLng,
            Settings.Default.DefaultSMSReadDelete, Settings.Default.DefaultSMSWriteSend, Settings.Default.DefaultSMSReceiver };
        private readonly DefaultModem _modemConfig = SharedLib.ModemConfig;
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;
        /// <summary>
        /// Per-phone files absent at the start, deleted by Dispose.
        /// </summary>
        private readonly List<string> _newFiles = new List<string>();

        public MessagingTests(PhoneStandIn phone)
        {
            _phone = phone;
            Settings.Default.DefaultCharSet = "GSM";
            Settings.Default.DefaultSMSCharSet = "GSM";
            if (Settings.Default.LastLng == "")
                Settings.Default.LastLng = "en-US";
            SharedLib.ModemGSM = phone.OpenModem();
            _imei = SharedLib.ModemGSM.ReadIMEI();
            foreach (string name in new[] { SharedLib.CreateNameReport(_imei), SharedLib.CreateNameRegisterPhone(_imei) })
                if (!SharedLib.ExistUserFileName(name))
                    _newFiles.Add(Path.Combine(SharedLib.UserDataFolder, name));
            // All off, so a status pass does only what a test asks: the first test sets
            // ReadInfoModem, and the SMS test checks that Drive sets ReadInfoSMS.
            SharedLib.ReadInfoModem = SharedLib.ReadInfoSMS = SharedLib.ReadInfoLive = SharedLib.ReadInfoGoogle = false;
            SharedLib.MainForm = _main = new MDIPhoneManager();
            // As FormsTests: the main window's own polling is not under test.
            _main.timerStatus = new System.Windows.Forms.Timer();
            // Called directly because the window is never shown; Load attaches the window to the
            // modem's events.
            Call(_main, "MDIPhoneManager_Load", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            SharedLib.ModemGSM.Close();
            _main.Dispose();
            SharedLib.MainForm = null;
            SharedLib.ModemConfig = _modemConfig;
            SharedLib.PhonesBook = new List<PhoneBook>();
            foreach (string f in _newFiles)
                File.Delete(f);
            Settings.Default.DefaultCharSet = _settings[0];
            Settings.Default.DefaultSMSCharSet = _settings[1];
            Settings.Default.LastLng = _settings[2];
            Settings.Default.DefaultSMSReadDelete = _settings[3];
            Settings.Default.DefaultSMSWriteSend = _settings[4];
            Settings.Default.DefaultSMSReceiver = _settings[5];
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }

        private static object Call(object owner, string method, params object[] args)
        {
            // Finds non-public instance methods only, by name on the runtime type; returns null
            // for a void method.
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        private static T Field<T>(object owner, string name)
        {
            return SyncTestHelper.Field<T>(owner, name);
        }

        private static void Open(Form frm, MethodInvoker steps)
        {
            frm.Shown += delegate { steps(); };
            frm.ShowDialog();
        }

        private static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Runs the modem's DataReceived handler on what the phone has sent.</summary>
        private static void Drive()
        {
            Thread.Sleep(800);
            // The modem is passed as sender with no event arguments.
            Call(SharedLib.ModemGSM, "Modem_DataReceived", SharedLib.ModemGSM, null);
        }

        /// <summary>One pass of the main window's status thread; returns the errors it showed.</summary>
        private List<string> StatusPass()
        {
            return SyncTestHelper.WithDialogsClosed(delegate { Call(_main, "GetStatusModem", _main); });
        }

        private static bool WaitFor(Func<bool> done)
        {
            // Up to 100 tries 50 ms apart, about 5 seconds, pumping messages so timers and invokes
            // from other threads run; the result is the last check.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        private string Cpms()
        {
            // The three storages joined by commas with quotes and spaces removed, e.g. [ "ME",
            // "SM", "SM" ] gives ME,SM,SM.
            return Regex.Replace(Regex.Match(_phone.State(), "\"cpms\": \\[([^\\]]*)\\]").Groups[1].Value, "[\\s\"]", "");
        }

        private static List<string> Rows(FrmReport rep, int filter)
        {
            // Setting the filter refills the panel; the numbers are returned in display order.
            Field<ComboBox>(rep, "CboFilter").SelectedIndex = filter;
            List<string> rows = new List<string>();
            foreach (UCReport uc in Field<FlowLayoutPanel>(rep, "flowLayoutPanelReport").Controls)
                rows.Add(uc.Number);
            return rows;
        }

        /// <summary>
        /// The first status pass after the start finds the port's status unknown and reopens it;
        /// the phone's IMEI, which names its files, and the reports saved before must survive.
        /// </summary>
        [Fact]
        public void FirstStatusPassReopensThePortAndKeepsThePhonesIdentityAndReports()
        {
            // A tested port and the phone's serial, with a 3000 open timeout, as a saved config
            // would give them.
            SharedLib.ModemConfig = new DefaultModem { PortTested = PhoneStandIn.PortName, Serial = _imei, OpenTimeOut = 3000 };
            // A register that allows sending SMS and reading the active status.
            SharedLib.SaveRegisterPhoneFileName(new ModelATCommands { SMSSendMessageCMD = true, ActiveStatusCMD = true }, SharedLib.CreateNameRegisterPhone(_imei));
            SharedLib.SaveReportFileName(new List<StatusSMSReport> { new StatusSMSReport { Number = "5557900", Status = -1, MessageSend = "Sent before", DateTimeSend = new DateTime(2024, 5, 3, 8, 0, 0) } },
                SharedLib.CreateNameReport(_imei));
            // Asks the status pass to read the modem's information as well.
            SharedLib.ReadInfoModem = true;

            Assert.Empty(StatusPass());

            // The reopened port answers Ready, and the IMEI and the earlier saved report are still
            // there.
            Assert.Equal(ActiveStatusEnum.Ready, SharedLib.ModemGSM.ActiveStatus);
            Assert.Equal(_imei, SharedLib.ModemGSM.IMEI);
            Assert.Contains(SharedLib.ModemGSM.SMSStatusReport, r => r.MessageSend == "Sent before");
        }

        [Fact]
        public void IncomingSmsIsListedByTheStatusPassThenReadAndDeleted()
        {
            // Only listing is marked supported, so the status pass can list the stored messages.
            SharedLib.ModemGSM.SetValidsAtCommand(new ModelATCommands { SMSListMessageCMD = true });
            _phone.Control("sms 5557501 Walk in hello");
            Drive();
            Assert.True(SharedLib.ReadInfoSMS);
            Assert.Empty(StatusPass());
            SMSStorage sms = SharedLib.ModemGSM.SMSMessages.Find(s => s.Message == "Walk in hello");
            // Not yet read, which the inbox shows in bold.
            Assert.Equal(LocationSMS.UnRead, sms.Location);

            FrmSMS frm = new FrmSMS();
            bool bold = false;
            string read = null;
            Open(frm, delegate
            {
                ListViewItem item = null;
                // The row whose Tag is the very SMS object from the modem's list.
                foreach (ListViewItem i in Field<ListView>(frm, "LvwInbox").Items)
                    if (i.Tag == sms)
                        item = i;
                bold = item.Font.Bold;
                item.Selected = true;
                // Read opens FrmReadSMS modally; this timer reads its text and location label and
                // closes it so the click returns.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is FrmReadSMS)
                        {
                            read = Field<TextBox>(f, "TxtMsg").Text + "|" + Field<Label>(f, "LblLoc").Text;
                            closer.Stop();
                            f.Close();
                            break;
                        }
                };
                closer.Start();
                Field<Button>(frm, "BntRead").PerformClick();
                // Delete removes the selected message from the phone and from the modem's list.
                Field<Button>(frm, "BntDelete").PerformClick();
                frm.Close();
            });
            Assert.True(bold);
            Assert.Equal("Walk in hello|" + PhoneManager.LanguageText.ResourcesText.WordInbox, read);
            Assert.DoesNotContain("Walk in hello", _phone.State());
            Assert.DoesNotContain(sms, SharedLib.ModemGSM.SMSMessages);
        }

        /// <summary>
        /// Each storage item sends all three storages, keeps its SIM/phone pair exclusive and
        /// checks "everything on ..." only when the three agree.
        /// </summary>
        [Fact]
        public void StorageMenusSendTheThreeStoragesAndCheckTheirItems()
        {
            // Reads the phone's current storages, so the menus start from them.
            SharedLib.ModemGSM.SMSReadStorages();
            Call(_main, "ShowMenusAndToolbarAction");
            Func<string, ToolStripMenuItem> item = name => Field<ToolStripMenuItem>(_main, "menuCfgSMS" + name);

            // Only the read/delete storage moves to the phone: ME,SM,SM; All on SIM is no longer
            // checked, the receiver stays on SIM.
            item("ReadDeletePhone").PerformClick();
            Assert.Equal("ME,SM,SM", Cpms());
            Assert.Equal(new[] { true, false, false, true }, new[] { item("ReadDeletePhone").Checked, item("ReadDeleteSim").Checked, item("AllSim").Checked, item("ReceiverSim").Checked });

            item("AllPhone").PerformClick();
            Assert.Equal("ME,ME,ME", Cpms());
            Assert.True(item("WriteSendPhone").Checked && item("ReceiverPhone").Checked && !item("ReceiverSim").Checked);

            // Back to SIM for write/send gives ME,SM,ME, and All on phone is unchecked since the
            // three differ.
            item("WriteSendSim").PerformClick();
            Assert.Equal("ME,SM,ME", Cpms());
            Assert.False(item("AllPhone").Checked || item("WriteSendPhone").Checked);
            Assert.Equal(new[] { "ME", "SM", "ME" }, new[] { Settings.Default.DefaultSMSReadDelete, Settings.Default.DefaultSMSWriteSend, Settings.Default.DefaultSMSReceiver });

            item("AllSim").PerformClick();
            Assert.Equal("SM,SM,SM", Cpms());
        }

        /// <summary>
        /// A delivery report for a sent message completes its pending report and saves it; the
        /// open report window shows it when its countdown resumes after a pause.
        /// </summary>
        [Fact]
        public void DeliveryReportCompletesThePendingRowWhenTheCountdownResumes()
        {
            int reference = SharedLib.ModemGSM.SMSSendTextFormat("+5557601", "Deliver me", false, "GSM");
            // Sent a second ago and pending, so the report window's countdown lists it.
            StatusSMSReport pending = new StatusSMSReport { Status = -1, Number = "5557601", MessageSend = "Deliver me", DateTimeSend = DateTime.Now.AddSeconds(-1), TypeReport = TypeStatusReportEnum.SendConfirmation };
            SharedLib.ModemGSM.SMSAddStatusReport(pending);

            FrmReport rep = new FrmReport();
            bool linksWhileRunning = true, shown = false;
            List<string> pendingRows = null, deliveredRows = null;
            Open(rep, delegate
            {
                // While the countdown runs, the links and the start picture are disabled.
                linksWhileRunning = Field<LinkLabel>(rep, "lnkAllBox").Enabled || Field<PictureBox>(rep, "PctStart").Enabled;
                // Paused before the report arrives, so it can only be shown when Start resumes.
                Click(Field<PictureBox>(rep, "PctStop"));
                _phone.Control("report " + reference);
                Drive();
                Click(Field<PictureBox>(rep, "PctStart"));
                // The first row turns to status 0 once the countdown has resumed and refreshed.
                shown = WaitFor(() => ((UCReport)Field<FlowLayoutPanel>(rep, "flowLayoutPanelReport").Controls[0]).Status == 0);
                // Filter 3 lists pending rows, filter 2 delivered ones.
                pendingRows = Rows(rep, 3);
                deliveredRows = Rows(rep, 2);
                rep.Close();
            });
            Assert.False(linksWhileRunning);
            Assert.True(shown);
            Assert.Empty(pendingRows);
            Assert.Equal(new[] { "5557601" }, deliveredRows);
            Assert.Equal(GroupReportEnum.ReceiverOk, pending.GroupReport);
            Assert.True(pending.DateTimeReceiver.HasValue);
            // The completed report is saved to the file named by the IMEI.
            Assert.Equal(0, SharedLib.ReadReportFileName(SharedLib.CreateNameReport(_imei)).Find(r => r.MessageSend == "Deliver me").Status);
        }

        [Fact]
        public void ReportFilterShowsTheGroupsOfTheDeliveryStatus()
        {
            // One report per status, numbered 5557800 to 5557804 in the same order.
            int[] status = { -1, 0x00, 0x25, 0x45, 0x65 };
            for (int i = 0; i < status.Length; i++)
                SharedLib.ModemGSM.SMSAddStatusReport(new StatusSMSReport { Number = "555780" + i, Status = status[i], DateTimeSend = new DateTime(2024, 5, 1, 9, i, 0) });
            FrmReport rep = new FrmReport();
            List<List<string>> rows = new List<List<string>>();
            Open(rep, delegate
            {
                // Each filter index from 0 to 4; the rows are sorted so the order does not matter.
                for (int filter = 0; filter < 5; filter++)
                {
                    List<string> r = Rows(rep, filter);
                    r.Sort();
                    rows.Add(r);
                }
                rep.Close();
            });
            // Filter 0 lists all five, filter 1 only status 0x25, filter 2 only 0, filter 3 only
            // -1, and filter 4 both 0x45 and 0x65.
            Assert.Equal(5, rows[0].Count);
            Assert.Equal(new[] { "5557802" }, rows[1]);
            Assert.Equal(new[] { "5557801" }, rows[2]);
            Assert.Equal(new[] { "5557800" }, rows[3]);
            Assert.Equal(new[] { "5557803", "5557804" }, rows[4]);
        }

        [Fact]
        public void AlarmSwitchedOnIsWrittenAndDeletedWhenSwitchedOff()
        {
            FrmAlarms frm = new FrmAlarms();
            Open(frm, delegate
            {
                // Clicking the fifth alarm's label switches it on.
                Click(Field<Label>(frm, "label5"));
                Field<NumericUpDown>(frm, "UpDownHr5").Value = 6;
                Field<NumericUpDown>(frm, "UpDownMn5").Value = 45;
                Field<ComboBox>(frm, "CboRep5").SelectedIndex = 2;
                Click(Field<Label>(frm, "LblTus5"));
                Click(Field<Label>(frm, "LblSat5"));
                Field<Button>(frm, "BntSave").PerformClick();
            });
            string alarm = Regex.Match(_phone.State(), "\"4\": \\{[^}]*\\}").Value;
            Assert.Contains("\"recurr\": \"2,6\"", alarm);
            Assert.Contains("\"time\": \"00/00/00,06:45:00\"", alarm);

            frm = new FrmAlarms();
            string hours = null;
            Open(frm, delegate
            {
                // The reopened dialog shows the saved hour and repeat index.
                hours = Field<NumericUpDown>(frm, "UpDownHr5").Value + ":" + Field<ComboBox>(frm, "CboRep5").SelectedIndex;
                // The second click on the label switches the alarm off, and Save deletes it from
                // the phone.
                Click(Field<Label>(frm, "label5"));
                Field<Button>(frm, "BntSave").PerformClick();
            });
            Assert.Equal("6:2", hours);
            Assert.DoesNotContain("06:45:00", _phone.State());
        }

        /// <summary>
        /// RING with the caller's number: the main window looks the number up in the phonebook and
        /// shows the pop-up on its own thread; the pop-up closes when the caller hangs up, and the
        /// next ring may show one again.
        /// </summary>
        [Fact]
        public void RingShowsThePopupWithTheContactUntilTheCallerHangsUp()
        {
            // A contact with the caller's number, which the pop-up must show by name.
            SharedLib.PhonesBook = new List<PhoneBook> { new PhoneBook { Name = "Ring Friend", Number = "5557700", SIMIndex = "9", PhoneIndex = "" } };
            // Reads the caller line identification setting, so the ring carries the caller's
            // number.
            SharedLib.ModemGSM.ReadIsLineIndentification();
            _phone.Control("call 5557700");
            Drive();

            FrmIncomingCall popup = null;
            // The pop-up runs on its own thread, so the forms are searched until it is visible.
            Assert.True(WaitFor(delegate
            {
                foreach (Form f in Application.OpenForms)
                    popup = f as FrmIncomingCall ?? popup;
                return popup != null && popup.Visible;
            }));
            Assert.Equal("Ring Friend 5557700", Field<Label>(popup, "LblName").Text + " " + Field<Label>(popup, "LblNumber").Text);
            Assert.True(SharedLib.IsWaitIncomingCall);

            _phone.Control("hangup");
            Thread.Sleep(500);
            // While the phone rings the main window polls its activity.
            SharedLib.ModemGSM.ReadActiveStatus();
            // The pop-up's thread ends within 5 seconds of the hang-up, and the wait flag is
            // cleared so another ring may show it.
            Assert.True(Field<Thread>(_main, "AsynIncomingCall").Join(5000));
            Assert.False(SharedLib.IsWaitIncomingCall);
        }
    }
}
