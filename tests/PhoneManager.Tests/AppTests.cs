/*
 * The tests drive the main window through Run, which starts a message loop on MDIPhoneManager,
 * posts the test steps once the window is shown, closes any message boxes and returns their texts.
 * The constructor snapshots the phone's user files, four settings, the auto detect flag and the
 * thread cultures, then writes a modem config and a register file so the window starts on a known
 * phone; Dispose writes all of it back and deletes files that did not exist before. OnDialog
 * clicks a menu item and polls with a timer until the dialog it opens is idle. The last two tests
 * start the built executable under mono with redirected XDG folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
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
    /// The main window run as Program.Main runs it, on a phone already past its first start, and
    /// worked through its Application, Tools, Language and Help menus, its toolbar and its tray
    /// menu; then the single running copy and the uninstall cleanup.
    /// </summary>
    [Collection("phone")]
    public class AppTests : IDisposable
    {
        private readonly PhoneStandIn _phone;
        private readonly string _imei;
        /// <summary>
        /// Path to the file's bytes before the test, or null when the file did not exist; Dispose
        /// deletes the null entries and rewrites the others.
        /// </summary>
        private readonly Dictionary<string, byte[]> _files = new Dictionary<string, byte[]>();
        private readonly DefaultModem _modemConfig = SharedLib.ModemConfig;
        /// <summary>
        /// Order is LastSerial, LastLng, DefaultCharSet, DefaultSMSCharSet; Dispose restores them
        /// by index, so the two lists must keep the same order.
        /// </summary>
        private readonly string[] _settings = { Settings.Default.LastSerial, Settings.Default.LastLng, Settings.Default.DefaultCharSet, Settings.Default.DefaultSMSCharSet };
        private readonly bool _autoDetect = Settings.Default.DefaultAutoDetect;
        /// <summary>
        /// Kept for Dispose, because the language test makes the window change the thread's
        /// cultures.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

        public AppTests(PhoneStandIn phone)
        {
            _phone = phone;
            // A modem opened only to read the IMEI and analyse the phone; it is closed again
            // before any window opens its own.
            Modem m = phone.OpenModem();
            // The IMEI names every per-phone file, so it must be read before the file names are
            // built.
            _imei = m.ReadIMEI();
            // The phone's files are put back as they were.
            foreach (string name in new[] { SharedLib.CreateNameModemConfig(_imei), SharedLib.CreateNameRegisterPhone(_imei), SharedLib.CreateNameDefaultSettings(_imei), SharedLib.CreateNameReport(_imei) })
            {
                string path = Path.Combine(SharedLib.UserDataFolder, name);
                _files[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
            }
            // What the first start leaves: the tested port, the phone's commands, its serial.
            SharedLib.SaveModemFileName(new DefaultModem { IsTested = true, PortTested = PhoneStandIn.PortName, PortName = PhoneStandIn.PortName, Serial = _imei }, SharedLib.CreateNameModemConfig(_imei));
            SharedLib.SaveRegisterPhoneFileName(m.AnaliseModem(), SharedLib.CreateNameRegisterPhone(_imei));
            // Frees the port for SharedLib.ModemGSM, which the window opens itself.
            m.Close();
            Settings.Default.LastSerial = _imei;
            Settings.Default.LastLng = "en-US";
            Settings.Default.DefaultCharSet = "GSM";
            Settings.Default.DefaultSMSCharSet = "GSM";
            // With auto detect on, the window connects while it starts; the first test turns it
            // off to see an offline start.
            Settings.Default.DefaultAutoDetect = true;
            SharedLib.SaveSettings();
            // A new Modem built with the configured command delay and not yet open: the first test
            // sees IsOpen false when auto detect is off.
            SharedLib.ModemGSM = new Modem(Settings.Default.DefaultDelayCommand);
        }

        public void Dispose()
        {
            // Closes the port the window used, so the next test's constructor can open it again.
            SharedLib.ModemGSM.Close();
            SharedLib.MainForm = null;
            SharedLib.ModemConfig = _modemConfig;
            // Cleared so a language chosen in one test does not carry into the next window.
            SharedLib.ReloadWithLanguage = "";
            Settings.Default.LastSerial = _settings[0];
            Settings.Default.LastLng = _settings[1];
            Settings.Default.DefaultCharSet = _settings[2];
            Settings.Default.DefaultSMSCharSet = _settings[3];
            Settings.Default.DefaultAutoDetect = _autoDetect;
            // Saved because the constructor saved its own values to disk.
            Settings.Default.Save();
            foreach (KeyValuePair<string, byte[]> f in _files)
                if (f.Value == null)
                    File.Delete(f.Key);
                else
                    File.WriteAllBytes(f.Key, f.Value);
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }

        /// <summary>
        /// Reads a named member, usually a control of a form, through SyncTestHelper.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return SyncTestHelper.Field<T>(owner, name);
        }

        /// <summary>
        /// PerformClick runs the item's handlers on this thread, so a handler that opens a modal
        /// dialog does not return until that dialog closes.
        /// </summary>
        private static void Click(object owner, string item)
        {
            Field<ToolStripItem>(owner, item).PerformClick();
        }

        /// <summary>
        /// Runs the window as Program.Main does; the steps run once its start is done and end by
        /// closing it. Message boxes are closed and returned.
        /// </summary>
        private static List<string> Run(MDIPhoneManager main, Action<MDIPhoneManager> steps)
        {
            // Set before Application.Run so that code reading SharedLib.MainForm during start
            // finds this window.
            SharedLib.MainForm = main;
            // The status polling is not under test (as in FormsTests).
            main.timerStatus = new System.Windows.Forms.Timer();
            // Holds a step's failure across the message loop, which would otherwise end the test
            // in the middle of Application.Run.
            Exception error = null;
            // Posted, so a step that shows the window does not raise Shown again inside it.
            main.Shown += delegate
            {
                main.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        steps(main);
                    }
                    catch (Exception e)
                    {
                        // A failed step still closes the window, so the test ends.
                        error = e;
                        Click(main, "menuAppExit");
                    }
                });
            };
            // Application.Run returns only once the window closes, so every step list must end
            // with a click that closes it, such as menuAppExit.
            List<string> shown = SyncTestHelper.WithDialogsClosed(delegate { Application.Run(main); });
            // Rethrown after the loop has ended, with the step's own stack trace kept.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return shown;
        }

        /// <summary>Clicks the item; the steps run on the dialog it opens, once it is idle.</summary>
        private static void OnDialog<T>(object owner, string item, Action<T> steps) where T : Form
        {
            // The click below blocks while the dialog runs its own modal loop; the timer ticks
            // inside that loop, so the steps run on the UI thread with the dialog open.
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible && f.Cursor != Cursors.WaitCursor)
                    {
                        // Stopped before the steps, so a step that pumps messages cannot start
                        // them a second time.
                        timer.Stop();
                        try
                        {
                            steps((T)f);
                        }
                        catch (Exception e)
                        {
                            error = e;
                            // Closing the dialog on failure ends its modal loop, so the Click
                            // below returns and the error can be rethrown.
                            f.Close();
                        }
                        return;
                    }
            };
            timer.Start();
            Click(owner, item);
            // Reached only after the dialog has closed and the click has returned.
            timer.Dispose();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private string Json(string key)
        {
            // Finds "key": followed by a quoted string or a bracketed list and removes all
            // whitespace, e.g. "cpms": [ "SM", "SM", "ME" ] becomes ["SM","SM","ME"]; a missing
            // key gives "".
            return Regex.Replace(Regex.Match(_phone.State(), "\"" + key + "\": (\"[^\"]*\"|\\[[^\\]]*\\])").Groups[1].Value, "\\s", "");
        }

        [Fact]
        public void AutoDetectOffStartsOfflineThenMenuTrayAndToolbarConnect()
        {
            // Saved to disk so the window reads auto detect off while it starts.
            Settings.Default.DefaultAutoDetect = false;
            SharedLib.SaveSettings();
            bool[] seen = new bool[3];
            Run(new MDIPhoneManager(), main =>
            {
                seen[0] = SharedLib.ModemGSM.IsOpen;
                seen[1] = Field<ToolStripMenuItem>(main, "menuAppAutoDetect").Checked;
                Click(main, "menuAppAutoDetect");
                Click(main, "menuAppExit");
            });
            Assert.Equal(new[] { false, false }, new[] { seen[0], seen[1] });
            // The single click on the unchecked item turned auto detect on and saved it, so the
            // second run connects at start.
            Assert.True(Settings.Default.DefaultAutoDetect);

            List<string> shown = Run(new MDIPhoneManager(), main =>
            {
                // Online at once, from auto detect; then Disconnect closes the port and the tray's
                // Connect opens it again.
                seen[0] = SharedLib.ModemGSM.Online;
                Click(main, "menuAppDisconnect");
                seen[1] = SharedLib.ModemGSM.IsOpen;
                Click(main, "TrayIconMenuConnect");
                seen[2] = SharedLib.ModemGSM.Online;
                Click(main, "menuAppExit");
            });
            Assert.Equal(new[] { true, false, true }, seen);
            // No message box appeared during the connect, disconnect and reconnect.
            Assert.Empty(shown);
        }

        /// <summary>A form dragged by its title onto the main window moves there; text is refused.</summary>
        [Fact]
        public void TitleDragMovesTheFormAndOtherDataIsRefused()
        {
            using (MDIPhoneManager main = new MDIPhoneManager())
            using (FrmDefault form = new FrmDefault())
            {
                // Plain text offered with every effect; DragEnter must answer None.
                DragEventArgs text = new DragEventArgs(new DataObject("text"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                // The form itself as the data, dropped at 120,80 with only Move allowed.
                DragEventArgs drag = new DragEventArgs(new DataObject(form), 0, 120, 80, DragDropEffects.Move, DragDropEffects.None);
                foreach (DragEventArgs e in new[] { text, drag })
                    typeof(MDIPhoneManager).GetMethod("MDIPhoneManager_DragEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, e });
                typeof(MDIPhoneManager).GetMethod("MDIPhoneManager_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, drag });
                Assert.Equal(new[] { DragDropEffects.None, DragDropEffects.Move }, new[] { text.Effect, drag.Effect });
                // The form ends at the drop event's X and Y.
                Assert.Equal(new Point(120, 80), form.Location);
            }
        }

        /// <summary>The pinned menu bar hides the menus; the toolbar's status then connects.</summary>
        [Fact]
        public void PinnedMenuBarHidesTheMenusAndTheStatusConnects()
        {
            bool[] seen = new bool[5];
            Run(new MDIPhoneManager(), main =>
            {
                // Shows the window through the tray menu before the pin is clicked.
                Click(main, "TrayIconMenuShow");
                Click(main, "menutoolpin");
                seen[0] = Field<MenuStrip>(main, "menuMdi").Visible;
                seen[1] = Field<ToolStrip>(main, "toolBar").Dock == DockStyle.Top && Field<ToolStripItem>(main, "toolBarpin").Visible;
                // Disconnects first, so the status button is seen to reconnect rather than to keep
                // an open port.
                Click(main, "menuAppDisconnect");
                main.toolBarStatus.PerformClick();
                seen[2] = SharedLib.ModemGSM.Online;
                // Unpinning brings the menu bar back and returns the toolbar to the bottom;
                // HideMenu is left false.
                Click(main, "toolBarpin");
                seen[3] = Field<MenuStrip>(main, "menuMdi").Visible;
                seen[4] = Field<ToolStrip>(main, "toolBar").Dock == DockStyle.Bottom;
                Click(main, "menuAppExit");
            });
            Assert.Equal(new[] { false, true, true, true, true }, seen);
            Assert.False(Settings.Default.HideMenu);
        }

        /// <summary>
        /// Cancel keeps the settings and reconnects with them; OK tests the port with the new
        /// ones, saves them under the phone's serial and reconnects with them.
        /// </summary>
        [Fact]
        public void ModemSettingsTestTheNewSpeedAndReconnectWithIt()
        {
            Run(new MDIPhoneManager(), main =>
            {
                // Cancel on the dialog leaves the speed at 9600 and the port online.
                OnDialog<FrmModemSet>(main, "menuToolsModem", f => Field<Button>(f, "BntCancel").PerformClick());
                Assert.Equal(9600, SharedLib.ModemGSM.BaudRate);
                Assert.True(SharedLib.ModemGSM.Online);
                // Shown to connect at once, the dialog tests the modem's port and closes.
                FrmModemSet connect = new FrmModemSet { PerformConect = true };
                // An empty config, so the tested port asserted below can only come from the
                // dialog's own port test.
                SharedLib.ModemConfig = new DefaultModem();
                connect.Shown += delegate { connect.Close(); };
                connect.ShowDialog();
                Assert.Equal(PhoneStandIn.PortName, SharedLib.ModemConfig.PortTested);
                OnDialog<FrmModemSet>(main, "menuToolsModem", f =>
                {
                    Field<ComboBox>(f, "cboComPort").SelectedItem = PhoneStandIn.PortName;
                    // The new speed; OK tests the port with it before saving.
                    Field<ComboBox>(f, "cboBaudRate").SelectedItem = "19200";
                    Field<Button>(f, "BntOk").PerformClick();
                });
                Assert.Equal(19200, SharedLib.ModemGSM.BaudRate);
                Assert.True(SharedLib.ModemGSM.Online);
                Click(main, "menuAppExit");
            });
            // Read back from the file named by the IMEI, not from memory.
            Assert.Equal(19200, SharedLib.ReadModemFileName(SharedLib.CreateNameModemConfig(_imei)).BaudRate);
        }

        /// <summary>
        /// Try again runs the checks anew, Register keeps the latest run and the menus follow it;
        /// each character set goes to the phone and is kept.
        /// </summary>
        [Fact]
        public void AnalyzeRegistersTheRetriedChecksAndCharacterSetsReachThePhone()
        {
            bool alarms = true;
            Run(new MDIPhoneManager(), main =>
            {
                OnDialog<frmAnalyze>(main, "menuToolsAnalizeModem", f =>
                {
                    // CALA is marked unsupported before the retry, so only the retried checks can
                    // find it missing.
                    _phone.Control("set unsupported [\"CALA\"]");
                    Thread.Sleep(300);
                    Field<Button>(f, "BntTry").PerformClick();
                    Field<Button>(f, "BntRegister").PerformClick();
                });
                // Read after Register, when the menus have followed the new register.
                alarms = Field<ToolStripItem>(main, "menuPhoneAlarms").Enabled;
                // Support is restored so the character sets and later tests see the full phone.
                _phone.Control("set unsupported []");
                foreach (string item in new[] { "IRA", "P437", "ISO88591", "HEX", "UCS2", "GSM" })
                {
                    Click(main, "menuToolsCharSet" + item);
                    // The phone's charset must match the saved setting after each click; GSM comes
                    // last, so the setting ends as GSM.
                    Assert.Equal("\"" + Settings.Default.DefaultCharSet + "\"", Json("charset"));
                }
                Click(main, "menuAppExit");
            });
            Assert.False(alarms);
            Assert.False(SharedLib.ReadRegisterPhoneFileName(SharedLib.CreateNameRegisterPhone(_imei)).AlarmCMD);
            Assert.Equal("GSM", Settings.Default.DefaultCharSet);
        }

        /// <summary>
        /// Saved defaults are applied at once over the open port (SMS storages to the phone); the
        /// Defaults button brings the factory values back.
        /// </summary>
        [Fact]
        public void DefaultSettingsSaveAndApplyThenDefaultsRestore()
        {
            string cpms = null;
            Run(new MDIPhoneManager(), main =>
            {
                OnDialog<FrmDefaultSettings>(main, "menuToolsDefaultSet", f =>
                {
                    // Battery level 10 and the phone as the receiving storage; Save applies them
                    // over the open port.
                    Field<NumericUpDown>(f, "UpDnBattery").Value = 10;
                    Field<ComboBox>(f, "CboSMSReceiver").SelectedItem = ResourcesText.WordPhone;
                    Field<Button>(f, "BntSave").PerformClick();
                });
                // Taken at once after Save, before the Defaults pass changes the storages again.
                cpms = Json("cpms");
                Assert.Equal(10, Settings.Default.DefaultBatteryMinLevel);
                OnDialog<FrmDefaultSettings>(main, "menuToolsDefaultSet", f =>
                {
                    // Defaults fills in the factory values, and Save applies them, putting all
                    // three storages back on SM.
                    Field<Button>(f, "BntLoad").PerformClick();
                    Field<Button>(f, "BntSave").PerformClick();
                });
                Click(main, "menuAppExit");
            });
            Assert.Equal("[\"SM\",\"SM\",\"ME\"]", cpms);
            Assert.Equal("[\"SM\",\"SM\",\"SM\"]", Json("cpms"));
            Assert.Equal(new DefaultSeetings().BatteryLevel, Settings.Default.DefaultBatteryMinLevel);
        }

        /// <summary>
        /// An operator added at the end of the scrolled list is saved, edited and removed, and
        /// each change is in the saved settings.
        /// </summary>
        [Fact]
        public void OperatorAddedEditedAndRemovedIsSaved()
        {
            List<bool> saved = new List<bool>();
            bool below = false, addable = false;
            Run(new MDIPhoneManager(), main =>
            {
                OnDialog<FrmProviders>(main, "menuToolsListOper", f =>
                {
                    FlowLayoutPanel panel = Field<FlowLayoutPanel>(f, "flowLayoutPanel");
                    // Scrolled to the bottom so the new row's place is checked while the list is
                    // scrolled.
                    panel.AutoScrollPosition = new Point(0, panel.DisplayRectangle.Height);
                    // The last row's add button appends a new row.
                    Field<Button>(panel.Controls[panel.Controls.Count - 1], "BntAdd").PerformClick();
                    Control row = panel.Controls[panel.Controls.Count - 1];
                    below = row.Top > panel.Controls[panel.Controls.Count - 2].Top;
                    foreach (string name in new[] { "Test Net", "Test Net 2" })
                    {
                        // The same row is added twice: the first click adds Test Net, the second
                        // edits it to Test Net 2.
                        Field<TextBox>(row, "TxtCode").Text = "72499";
                        Field<TextBox>(row, "TxtName").Text = name;
                        Field<Button>(row, "BntAdd").PerformClick();
                        // Reloaded from disk, so a change kept only in memory would not count as
                        // saved.
                        Settings.Default.Reload();
                        saved.Add(Settings.Default.OperatorProviders.Contains("72499," + name));
                    }
                    // The edited last row still offers the add button.
                    addable = Field<Button>(row, "BntAdd").Enabled;
                    Field<Button>(row, "BntDel").PerformClick();
                    Settings.Default.Reload();
                    saved.Add(Settings.Default.OperatorProviders.Contains("72499,Test Net 2"));
                    // Closing ends the modal dialog, so OnDialog's click returns.
                    f.Close();
                });
                Click(main, "menuAppExit");
            });
            Assert.True(below);
            Assert.True(addable);
            Assert.Equal(new[] { true, true, false }, saved);
        }

        /// <summary>
        /// Português closes the window and the next pass of Program.Main's loop opens it in pt-BR
        /// on the same open port, its dialogs too; English brings it back. About shows the version.
        /// </summary>
        [Fact]
        public void LanguageSwitchReopensTheWindowInPortugueseAndBack()
        {
            List<string> captions = new List<string>();
            bool open = false;
            // Reads the version label in the current language and closes the box with OK.
            Action<MDIPhoneManager> about = main => OnDialog<AboutBox>(main, "menuHelpAbout", f =>
            {
                captions.Add(Field<Label>(f, "LblVersion").Text);
                Field<Button>(f, "BntOK").PerformClick();
            });
            // The Português click closes the window, which ends this Run.
            Run(new MDIPhoneManager(), main => Click(main, "menuLngPTBR"));
            Assert.Equal("pt-BR", Settings.Default.LastLng);
            // Built with ReloadWithLanguage, as Program.Main's next pass builds it.
            Run(new MDIPhoneManager(SharedLib.ReloadWithLanguage), main =>
            {
                captions.Add(Field<ToolStripItem>(main, "menuApp").Text);
                about(main);
                // The port opened by the first window is still online in the reopened one.
                open = SharedLib.ModemGSM.Online;
                Click(main, "menuLngEUA");
            });
            Run(new MDIPhoneManager(SharedLib.ReloadWithLanguage), main =>
            {
                captions.Add(Field<ToolStripItem>(main, "menuApp").Text);
                about(main);
                Click(main, "menuAppExit");
            });
            Assert.Equal(new[] { "&Aplicativo", "Versão " + SharedLib.AssemblyVersion, "&Application", "Version " + SharedLib.AssemblyVersion }, captions);
            Assert.True(open);
            Assert.Equal("en-US", Settings.Default.LastLng);
        }

        /// <summary>The program beside the tests (its own copy may be a shadow copy elsewhere).</summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PhoneManager.exe");

        private static Process Mono(string args, string config, string data)
        {
            // Runs the program through mono; the XDG variables point Mono's per-user config and
            // data folders at the given directories.
            ProcessStartInfo psi = new ProcessStartInfo("mono", args);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = config;
            psi.EnvironmentVariables["XDG_DATA_HOME"] = data;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(psi);
        }

        [Fact]
        public void SecondCopyWithTheSameUserFolderExitsAtOnce()
        {
            // This process asks first and finds no other copy; the copy started with the same user
            // folders must then leave within 15 seconds with exit code 0.
            Assert.False(SingleApplication.IsAlreadyRunning());
            Process second = Mono("\"" + Exe + "\"", Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), Environment.GetEnvironmentVariable("XDG_DATA_HOME"));
            bool exited = second.WaitForExit(15000);
            // Killed so a copy that did not exit does not outlive the test.
            if (!exited) second.Kill();
            Assert.True(exited);
            Assert.Equal(0, second.ExitCode);
        }

        /// <summary>
        /// installutil /u runs the installer's cleanup: the PhoneManager folders go, another
        /// program's folder stays, and an author folder left empty goes.
        /// </summary>
        [Fact]
        public void UninstallRemovesTheProgramsFoldersOnly()
        {
            string root = Path.Combine(_phone.Folder, "uninstall");
            string config = Path.Combine(root, "config"), data = Path.Combine(root, "data");
            Directory.CreateDirectory(Path.Combine(config, "Sample Author", "PhoneManager"));
            // A file inside, so the cleanup must remove a folder that is not empty.
            File.WriteAllText(Path.Combine(config, "Sample Author", "PhoneManager", "1.modem"), "");
            Directory.CreateDirectory(Path.Combine(config, "Sample Author", "OtherApp"));
            // A data folder named after the executable, which the cleanup must remove along with
            // its now empty parent.
            Directory.CreateDirectory(Path.Combine(data, "Sample Author", "PhoneManager.exe_Url_1"));
            // installutil.exe is looked for beside the runtime's core library.
            string installutil = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe");

            Process p = Mono("\"" + installutil + "\" /u \"" + Exe + "\"", config, data);
            if (!p.WaitForExit(60000)) p.Kill();

            // Only the other program's folder is left under the author folder in config.
            Assert.Equal(new[] { Path.Combine(config, "Sample Author", "OtherApp") }, Directory.GetDirectories(Path.Combine(config, "Sample Author")));
            Assert.False(Directory.Exists(Path.Combine(data, "Sample Author")));
        }
    }
}
