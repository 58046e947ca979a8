using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ModemGSM;
using PhoneManager.LanguageText;
using PhoneManager.Properties;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>
    /// The dialogs of the main window's menus (FrmSMS, FrmAddPhone, FrmClock, and UCReport in
    /// FrmReport), opened as the program opens them and worked through their controls, against the
    /// phone stand-in.
    /// </summary>
    [Collection("phone")]
    public class FormsTests : IDisposable
    {
        private readonly PhoneStandIn _phone;
        private readonly string _charSet = Settings.Default.DefaultCharSet;
        private readonly string _smsCharSet = Settings.Default.DefaultSMSCharSet;
        private readonly string _lastLng = Settings.Default.LastLng;
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;
        private readonly string _reportFile;
        private readonly bool _reportExisted;

        public FormsTests(PhoneStandIn phone)
        {
            _phone = phone;
            Settings.Default.DefaultCharSet = "GSM";
            Settings.Default.DefaultSMSCharSet = "GSM";
            // A language already chosen: the main window then starts without saving the settings.
            if (Settings.Default.LastLng == "")
                Settings.Default.LastLng = "en-US";
            SharedLib.ModemGSM = phone.OpenModem();
            // Fills ModemGSM.IMEI, which names the report file below.
            SharedLib.ModemGSM.ReadIMEI();
            _reportFile = Path.Combine(SharedLib.UserDataFolder, SharedLib.CreateNameReport(SharedLib.ModemGSM.IMEI));
            // Remembered so Dispose deletes only a report file this test created.
            _reportExisted = File.Exists(_reportFile);
            SharedLib.MainForm = new MDIPhoneManager();
            // The main window's status polling is not under test; its timer is swapped for one
            // with no work, which the dialogs may stop and start.
            SharedLib.MainForm.timerStatus = new System.Windows.Forms.Timer();
        }

        public void Dispose()
        {
            SharedLib.ModemGSM.Close();
            SharedLib.MainForm.Dispose();
            SharedLib.MainForm = null;
            // Cleared because the contact test reads the phonebook into this shared list.
            SharedLib.PhonesBook = new List<PhoneBook>();
            SharedLib.ShowPhoneBook = false;
            if (!_reportExisted && File.Exists(_reportFile))
                File.Delete(_reportFile);
            Settings.Default.DefaultCharSet = _charSet;
            Settings.Default.DefaultSMSCharSet = _smsCharSet;
            Settings.Default.LastLng = _lastLng;
            // The main window sets the thread's cultures to the chosen language.
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }

        /// <summary>Shows the dialog modally and runs the steps once it is on screen.</summary>
        private static void Open(Form frm, MethodInvoker steps)
        {
            // The handler runs on the UI thread inside ShowDialog; the steps must close the form,
            // directly or through a button that closes it, or ShowDialog never returns.
            frm.Shown += delegate { steps(); };
            frm.ShowDialog();
        }

        private static T Field<T>(object owner, string name)
        {
            return SyncTestHelper.Field<T>(owner, name);
        }

        /// <summary>A click on a control that has no PerformClick (picture, link).</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // Looks the method up by name on the control's runtime type among non-public instance
            // methods, e.g. OnClick.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void SentSmsReachesThePhoneAndWaitsInTheReportList()
        {
            FrmSMS frm = new FrmSMS();
            Open(frm, delegate
            {
                Field<TextBox>(frm, "TxtNumber").Text = "+5557100";
                Field<TextBox>(frm, "TxtMessage").Text = "Forms test message";
                Field<Button>(frm, "BntSend").PerformClick();
                frm.Close();
            });

            // The number as sent reaches the phone; the stored report keeps it without the plus
            // sign.
            Assert.Contains("\"+5557100\"", _phone.State());
            StatusSMSReport report = SharedLib.ModemGSM.SMSStatusReport.Find(r => r.MessageSend == "Forms test message");
            Assert.Equal("5557100", report.Number);
            // A negative status is the pending state the report waits in until a delivery report
            // arrives.
            Assert.True(report.Status < 0);
            // The report is also saved in the file named by the IMEI.
            Assert.Contains(SharedLib.ReadReportFileName(SharedLib.CreateNameReport(SharedLib.ModemGSM.IMEI)), r => r.MessageSend == "Forms test message");

            UCReport row = null;
            FrmReport rep = new FrmReport();
            Open(rep, delegate
            {
                // The row is found by number; the report window drops the plus sign too.
                foreach (UCReport uc in Field<FlowLayoutPanel>(rep, "flowLayoutPanelReport").Controls)
                    if (uc.Number == "5557100")
                        row = uc;
                rep.Close();
            });
            Assert.Equal("Forms test message", row.Message);
            Assert.True(row.Status < 0);
            // The row carries the send time of the report, so Delete can find the report again by
            // number and time.
            Assert.Equal(report.DateTimeSend, row.DateTimeSent);
        }

        [Fact]
        public void SmsWithoutNumberIsRefusedAndNotSent()
        {
            // Captured before, so an equal state after shows that nothing reached the phone.
            string before = _phone.State();
            FrmSMS frm = new FrmSMS();
            List<string> shown = null;
            Open(frm, delegate
            {
                Field<TextBox>(frm, "TxtMessage").Text = "No number";
                // The refusal comes as a message box, closed and returned with its text.
                shown = SyncTestHelper.WithDialogsClosed(delegate { Field<Button>(frm, "BntSend").PerformClick(); });
                frm.Close();
            });
            Assert.Equal(new[] { ResourcesText.MsgandNumberRequired }, shown);
            Assert.Equal(before, _phone.State());
        }

        /// <summary>
        /// Ticking rows in the paused list enables Delete through the rows' event, and Delete
        /// finds each ticked report again by its number and sent time.
        /// </summary>
        [Fact]
        public void ReportRowsTickedInThePausedListAreDeleted()
        {
            // A pending report, so it is listed in the report window.
            StatusSMSReport report = new StatusSMSReport { Status = -1, Number = "5557400", MessageSend = "To delete", DateTimeSend = new DateTime(2024, 5, 1, 9, 15, 0) };
            SharedLib.ModemGSM.SMSAddStatusReport(report);
            FrmReport rep = new FrmReport();
            bool deleteEnabled = false;
            Control row = null;
            Open(rep, delegate
            {
                // Pausing the countdown enables the tick links; ticking all rows then enables
                // Delete.
                Raise(Field<PictureBox>(rep, "PctStop"), "OnClick", EventArgs.Empty);
                Raise(Field<LinkLabel>(rep, "lnkAllBox"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                deleteEnabled = Field<Button>(rep, "BntDelete").Enabled;
                // Taken before Delete, which rebuilds the list.
                row = Field<FlowLayoutPanel>(rep, "flowLayoutPanelReport").Controls[0];
                Field<Button>(rep, "BntDelete").PerformClick();
                rep.Close();
            });
            Assert.True(deleteEnabled);
            // The rebuilt list disposes the rows it replaced.
            Assert.True(row.IsDisposed);
            Assert.DoesNotContain(report, SharedLib.ModemGSM.SMSStatusReport);
        }

        [Fact]
        public void AddedContactIsWrittenToTheSimAndListed()
        {
            // Loads the phonebook first, so the added contact joins the list the test searches.
            SharedLib.ReadPhoneBook();
            FrmAddPhone frm = new FrmAddPhone();
            Open(frm, delegate
            {
                Field<TextBox>(frm, "TxtName").Text = "Forms Contact";
                Field<TextBox>(frm, "TxtNumber").Text = "5557200";
                // SIM is ticked, so the contact gets a SIM index and an empty phone index.
                Field<CheckBox>(frm, "ChkSIM").Checked = true;
                Field<Button>(frm, "BntSave").PerformClick();
            });

            PhoneBook added = SharedLib.PhonesBook.Find(p => p.Name == "Forms Contact");
            Assert.Equal("", added.PhoneIndex);
            Assert.Matches("\"" + added.SIMIndex + "\": \\[\\s*\"5557200\",\\s*129,\\s*\"Forms Contact\"\\s*\\]", _phone.State());
            Assert.True(SharedLib.ModemGSM.PBookSimDelete(added.SIMIndex));
        }

        [Fact]
        public void ClockShowsThePhoneDateAndSetsItToTheComputers()
        {
            // The phone's clock runs 86400 seconds, one day, ahead of the computer's.
            _phone.Control("set clock_offset 86400");
            Thread.Sleep(300);
            // The setting writes day and year as DD and YYYY; .NET formats need dd and yyyy.
            string fmt = Settings.Default.DefaultDateFmt.Replace("DD", "dd").Replace("YYYY", "yyyy");
            string before = null, after = null;
            FrmClock frm = new FrmClock();
            Open(frm, delegate
            {
                before = Field<TextBox>(frm, "TxtPhoneDate").Text;
                Field<Button>(frm, "BntSync").PerformClick();
                after = Field<TextBox>(frm, "TxtPhoneDate").Text;
                frm.Close();
            });
            // Before Sync the field shows tomorrow's date, after it today's.
            Assert.Equal(DateTime.Now.AddDays(1).ToString(fmt), before);
            Assert.Equal(DateTime.Now.ToString(fmt), after);
            // The offset is parsed with the invariant culture; after Sync it must lie within 5
            // seconds of zero.
            double offset = double.Parse(Regex.Match(_phone.State(), "\"clock_offset\": (-?[0-9.e+-]+)").Groups[1].Value, CultureInfo.InvariantCulture);
            Assert.InRange(offset, -5, 5);
        }
    }
}
