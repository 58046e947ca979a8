using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PhoneManager.LanguageText;
using PhoneManager.Properties;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>
    /// The paths of the Google/Live sync that SyncTests does not take: the main window's status
    /// pass re-reading the accounts, a contact kept on the SIM and updated there, and the hidden
    /// start that has to show the window for the modem analysis.
    /// </summary>
    [Collection("phone")]
    public class SyncAppTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "pmsyncapp-" + Guid.NewGuid().ToString("N"));
        private readonly PhoneStandIn _phone;
        private readonly string _imei;
        private readonly List<string> _files = new List<string>();
        private readonly string[] _settings = { Settings.Default.LastSerial, Settings.Default.DefaultLiveUser, Settings.Default.DefaultLivePwd };
        private readonly bool[] _saved = { Settings.Default.DefaultLiveSaveUser, Settings.Default.DefaultLiveSavePwd, Settings.Default.DefaultAutoDetect };
        private readonly DefaultModem _modemConfig = SharedLib.ModemConfig;

        public SyncAppTests(PhoneStandIn phone)
        {
            _phone = phone;
            SyncTestHelper.Reset(_dir);
            SharedLib.ModemGSM = phone.OpenModem();
            _imei = SharedLib.ModemGSM.ReadIMEI();
        }

        public void Dispose()
        {
            foreach (LiveGooglePhoneBook c in SharedLib.GoogleContacts)
            {
                if (c.SIMIndex != "") SharedLib.ModemGSM.PBookSimDelete(c.SIMIndex);
            }
            SharedLib.ModemGSM.Close();
            SharedLib.MainForm = null;
            SharedLib.ModemConfig = _modemConfig;
            SharedLib.ReadInfoLive = SharedLib.ReadInfoGoogle = false;
            Settings.Default.LastSerial = _settings[0];
            Settings.Default.DefaultLiveUser = _settings[1];
            Settings.Default.DefaultLivePwd = _settings[2];
            Settings.Default.DefaultLiveSaveUser = _saved[0];
            Settings.Default.DefaultLiveSavePwd = _saved[1];
            Settings.Default.DefaultAutoDetect = _saved[2];
            Settings.Default.Save();
            foreach (string f in _files)
                File.Delete(Path.Combine(SharedLib.UserDataFolder, f));
            Directory.Delete(_dir, true);
        }

        /// <summary>The main window, as SharedLib knows it, with its status polling left out.</summary>
        private static MDIPhoneManager NewMainWindow()
        {
            MDIPhoneManager main = new MDIPhoneManager();
            SharedLib.MainForm = main;
            main.timerStatus = new Timer();
            return main;
        }

        /// <summary>
        /// The status pass signs in to Live with the saved password and imports its contacts; a
        /// Google sign-in whose password changed since is dropped, and its wait notice closed.
        /// </summary>
        [Fact]
        public void StatusPassSignsInWithTheSavedLivePasswordAndDropsAStaleGoogleSignIn()
        {
            SyncTestHelper.Accounts(_dir, "live", "account bob@example.com pw", "contact L5|Ivy|5556001:Mobile");
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com changed", "contact g5|Jon|5556002:mobile");
            Settings.Default.DefaultLiveSaveUser = Settings.Default.DefaultLiveSavePwd = true;
            Settings.Default.DefaultLiveUser = "bob@example.com";
            Settings.Default.DefaultLivePwd = SharedLib.Encrypt("pw");
            SharedLib.GoogleIsLogin = true;
            SharedLib.GoogleUser = "ann@example.com";
            SharedLib.GooglePwd = "secret";
            _files.Add(SharedLib.CreateNameBook(_imei + "bob@example.com"));
            MDIPhoneManager main = NewMainWindow();
            SharedLib.ReadInfoModem = false;
            SharedLib.ReadInfoLive = SharedLib.ReadInfoGoogle = true;

            List<string> shown = SyncTestHelper.WithDialogsClosed(delegate
            {
                typeof(MDIPhoneManager).GetMethod("GetStatusModem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main });
            });
            Application.DoEvents();

            Assert.Empty(shown);
            Assert.True(SharedLib.LiveIsLogin);
            Assert.Equal("Ivy", SharedLib.LiveContacts[0].OriginalName);
            Assert.False(SharedLib.GoogleIsLogin);
            foreach (Form f in Application.OpenForms)
            {
                Assert.False(f.Visible && f.GetType().Name == "NotifierForm" && f.Controls[0].Text == ResourcesText.connectingGoogle);
            }
            main.Dispose();
        }

        /// <summary>
        /// The status timer re-reads Google while a dialog is the active window (after Phonebook
        /// with Google the next tick does so under the open phonebook): its wait notice closes.
        /// </summary>
        [Fact]
        public void GoogleReReadUnderAnOpenDialogClosesItsNotice()
        {
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret", "contact g9|Kim|5557009:mobile");
            SharedLib.GoogleIsLogin = true;
            SharedLib.GoogleUser = "ann@example.com";
            SharedLib.GooglePwd = "secret";
            _files.Add(SharedLib.CreateNameBook(_imei + "ann@example.com"));
            MDIPhoneManager main = NewMainWindow();
            AboutBox dialog = new AboutBox();
            dialog.Shown += delegate
            {
                // As on a desktop: the window manager has made the dialog the active window.
                for (int i = 0; i < 100 && Form.ActiveForm != dialog; i++)
                {
                    dialog.Activate();
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                typeof(MDIPhoneManager).GetMethod("ReadContactsGoogle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { true });
                dialog.Close();
            };
            dialog.ShowDialog();
            Application.DoEvents();

            Assert.Equal("Kim", SharedLib.GoogleContacts[0].OriginalName);
            foreach (Form f in Application.OpenForms)
            {
                Assert.NotEqual("NotifierForm", f.GetType().Name);
            }
            main.Dispose();
        }

        /// <summary>
        /// A contact sent to the SIM from the sync window, then changed in the account, is
        /// rewritten in its SIM slot on the next save.
        /// </summary>
        [Fact]
        public void ContactSentToTheSimIsUpdatedThereWhenItChanges()
        {
            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret", "contact g8|Yan Sim|5557002:mobile");
            SharedLib.MainForm = new MDIPhoneManager();
            SharedLib.ReadPhoneBook();
            SyncTestHelper.GoogleSync("ann@example.com", "secret");
            SaveFirstRow(true);
            string slot = SharedLib.GoogleContacts[0].SIMIndex;
            Assert.NotEqual("", slot);
            Assert.Contains("5557002", _phone.State());

            SyncTestHelper.Accounts(_dir, "google", "account ann@example.com secret", "contact g8|Yan Sim|5557003:mobile");
            SyncTestHelper.GoogleSync("ann@example.com", "secret");
            SaveFirstRow(false);

            Assert.Equal(slot, SharedLib.GoogleContacts[0].SIMIndex);
            Assert.True(SharedLib.GoogleContacts[0].IsSync);
            Assert.Contains("5557003", _phone.State());
            Assert.DoesNotContain("5557002", _phone.State());
            SharedLib.MainForm.Dispose();
        }

        /// <summary>Copies the first not-synced row, ticks the SIM box if asked and saves.</summary>
        private static void SaveFirstRow(bool tickSim)
        {
            FrmSyncContacts frm = new FrmSyncContacts();
            frm.Filter = FilterTypeEnum.NotSync;
            List<string> shown = null;
            frm.Shown += delegate
            {
                UCSyncPhonebook row = (UCSyncPhonebook)SyncTestHelper.Field<FlowLayoutPanel>(frm, "flowLayoutPanel").Controls[0];
                SyncTestHelper.Field<Button>(row, "BntCopy").PerformClick();
                if (tickSim) SyncTestHelper.Field<CheckBox>(row, "ChkSendS").Checked = true;
                shown = SyncTestHelper.WithDialogsClosed(delegate { SyncTestHelper.Field<Button>(frm, "BntSave").PerformClick(); });
                frm.Close();
            };
            frm.ShowDialog();
            Assert.Equal(new[] { ResourcesText.SyncOKAct }, shown);
        }

        /// <summary>
        /// A hidden start on a phone with no register file shows the window and the analysis
        /// once (Mono raises Shown again when the window is shown from its own Shown handler).
        /// </summary>
        [Fact]
        public void HiddenStartWithoutRegisterFileShowsTheAnalysisOnce()
        {
            SharedLib.ModemGSM.Close();
            SharedLib.SaveModemFileName(new DefaultModem { IsTested = true, PortTested = PhoneStandIn.PortName, PortName = PhoneStandIn.PortName, Serial = _imei }, SharedLib.CreateNameModemConfig(_imei));
            _files.Add(SharedLib.CreateNameModemConfig(_imei));
            _files.Add(SharedLib.CreateNameRegisterPhone(_imei));
            File.Delete(Path.Combine(SharedLib.UserDataFolder, SharedLib.CreateNameRegisterPhone(_imei)));
            Settings.Default.LastSerial = _imei;
            Settings.Default.DefaultAutoDetect = true;
            SharedLib.SaveSettings();
            MDIPhoneManager main = NewMainWindow();
            int analyses = 0, shows = 0, ticks = 0;
            bool visible = false, checking = false;
            // Re-entered, the start would show and hide the window without end.
            main.VisibleChanged += delegate { if (++shows > 10) throw new InvalidOperationException("the start runs again"); };
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Register is clicked once the checks, run from the analysis' Shown, are done.
                foreach (Form f in Application.OpenForms)
                    if (f is frmAnalyze && f.Cursor == Cursors.WaitCursor)
                        checking = true;
                    // The checks may run between two ticks: after 3 s the open analysis counts as checked.
                    else if (f is frmAnalyze && (checking || ++ticks > 30) && f.Tag == null)
                    {
                        f.Tag = "seen";
                        analyses++;
                        visible = main.Visible;
                        SyncTestHelper.Field<Button>(f, "BntRegister").PerformClick();
                        return;
                    }
                // The start is over when the window's wait cursor is gone.
                if (analyses > 0 && main.Cursor == Cursors.Default)
                {
                    timer.Stop();
                    SyncTestHelper.Field<ToolStripItem>(main, "menuAppExit").PerformClick();
                }
            };
            timer.Start();
            SyncTestHelper.WithDialogsClosed(delegate { Application.Run(main); });
            timer.Dispose();

            Assert.Equal(1, analyses);
            Assert.True(visible);
            Assert.True(SharedLib.ExistUserFileName(SharedLib.CreateNameRegisterPhone(_imei)));
        }
    }
}
