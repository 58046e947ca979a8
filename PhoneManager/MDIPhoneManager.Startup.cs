/*
 * Starts the phone manager form and keeps it polling a GSM modem. The constructors set the UI
 * culture and load the tray icons. Load subscribes to the modem's call and SMS-report events and
 * reads the polling intervals. Shown runs Startup once: it finds or creates the saved modem
 * configuration, reopens the port, checks the phone and its register file, applies the charset and
 * SMS settings, and starts timerStatus. Each tick counts polls, sets the SharedLib read flags when
 * an interval is reached, retries an offline modem with growing gaps, and runs GetStatusModem on a
 * background thread. State is shared through static SharedLib members; a non-empty
 * ReloadWithLanguage skips the resets, the port reopen and the phone checks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Speech;
using System.Speech.Synthesis;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;

using Microsoft.LiveFX.Client;
using Microsoft.LiveFX;
using Microsoft.LiveFX.ResourceModel;
using Google.GData.Contacts;
using Google.GData.Client;
using Google.GData.Extensions;

using ModemGSM;

using PhoneManager.Properties;
using PhoneManager.LanguageText;

namespace PhoneManager
{
    public partial class MDIPhoneManager : Form
    {
        /// <summary>
        /// Brings the menu check marks and stored logins into line with Settings. Each charset item
        /// is checked only if its Tag text equals DefaultCharSet. The SMS storage items compare the
        /// upper-cased setting with "PHONE" or "SIM", so "sim" also checks the SIM item, and any
        /// other value leaves both items unchecked. The Live and Google login flags are always
        /// cleared, and the passwords are decrypted from their stored form.
        /// </summary>
        private void SetMenuDefaultValues()
        {
            this.menuAppAutoDetect.Checked = Settings.Default.DefaultAutoDetect;
            this.menuToolsCharSetGSM.Checked = this.menuToolsCharSetGSM.Tag.ToString() == Settings.Default.DefaultCharSet;
            this.menuToolsCharSetHEX.Checked = this.menuToolsCharSetHEX.Tag.ToString() == Settings.Default.DefaultCharSet;
            this.menuToolsCharSetIRA.Checked = this.menuToolsCharSetIRA.Tag.ToString() == Settings.Default.DefaultCharSet;
            this.menuToolsCharSetISO88591.Checked = this.menuToolsCharSetISO88591.Tag.ToString() == Settings.Default.DefaultCharSet;
            this.menuToolsCharSetP437.Checked = this.menuToolsCharSetP437.Tag.ToString() == Settings.Default.DefaultCharSet;
            this.menuToolsCharSetUCS2.Checked = this.menuToolsCharSetUCS2.Tag.ToString() == Settings.Default.DefaultCharSet;

            this.menuCfgSMSReadDeletePhone.Checked = Settings.Default.DefaultSMSReadDelete.ToUpper() == "PHONE";
            this.menuCfgSMSReadDeleteSim.Checked = Settings.Default.DefaultSMSReadDelete.ToUpper() == "SIM";
            this.menuCfgSMSReceiverPhone.Checked = Settings.Default.DefaultSMSReceiver.ToUpper() == "PHONE";
            this.menuCfgSMSReceiverSim.Checked = Settings.Default.DefaultSMSReceiver.ToUpper() == "SIM";
            this.menuCfgSMSWriteSendPhone.Checked = Settings.Default.DefaultSMSWriteSend.ToUpper() == "PHONE";
            this.menuCfgSMSWriteSendSim.Checked = Settings.Default.DefaultSMSWriteSend.ToUpper() == "SIM";

            SharedLib.LiveIsLogin = false;
            SharedLib.LiveUser = Settings.Default.DefaultLiveUser;
            SharedLib.LivePwd = SharedLib.Decrypt(Settings.Default.DefaultLivePwd);
            SharedLib.GoogleIsLogin = false;
            SharedLib.GoogleUser = Settings.Default.DefaultGoogleUser;
            SharedLib.GooglePwd = SharedLib.Decrypt(Settings.Default.DefaultGooglePwd);
        }
        /// <summary>
        /// First is true only from Shown; ForceConnect lets a first start connect even with
        /// auto-detect off. timerStatus is stopped at the top and started again only at the end.
        /// Each early return therefore leaves polling stopped, the tray animation stopped and the
        /// red icon showing.
        /// </summary>
        private void Startup(bool First, bool ForceConnect)
        {
            string msg, SerialFile;
            ShowLanguage();
            // The tray icon cycles through eight frames while connecting. Every exit path stops it
            // and sets the final icon.
            this.AppTrayIcon.SetIconRange(
                this.GetType(),
                "Resources.SimCardYellow.ico",
                "Resources.SimCardYellow1.ico",
                "Resources.SimCardYellow2.ico",
                "Resources.SimCardYellow3.ico",
                "Resources.SimCardYellow4.ico",
                "Resources.SimCardYellow5.ico",
                "Resources.SimCardYellow6.ico",
                "Resources.SimCardYellow7.ico");
            this.AppTrayIcon.StartAnimation();
            // The timer is held off during setup so a tick cannot run against a half-built
            // configuration. The 50 ms interval makes the first tick come soon after Start.
            timerStatus.Stop();
            timerStatus.Interval = 50;
            // An empty ReloadWithLanguage marks a fresh start rather than a language reload. Only
            // a fresh start drops cached contacts, logins, the stored Live and Google credentials,
            // the three M1 to M3 name and number entries and the DDD value.
            if (SharedLib.ReloadWithLanguage == "")
            {
                SharedLib.ShowoldNewSync = 0;
                SharedLib.LiveContacts.Clear();
                SharedLib.GoogleContacts.Clear();
                SharedLib.LiveIsLogin = false;
                SharedLib.LiveUser = "";
                SharedLib.LivePwd = "";
                Settings.Default.DefaultLiveUser = "";
                Settings.Default.DefaultLivePwd = "";
                Settings.Default.DefaultLiveSavePwd = false;
                Settings.Default.DefaultLiveSaveUser = true;
                SharedLib.GoogleIsLogin = false;
                SharedLib.GoogleUser = "";
                SharedLib.GooglePwd = "";
                Settings.Default.DefaultGoogleUser = "";
                Settings.Default.DefaultGooglePwd = "";
                Settings.Default.DefaultGoogleSavePwd = false;
                Settings.Default.DefaultGoogleSaveUser = true;
                Settings.Default.DefaultPhoneM1Name = "";
                Settings.Default.DefaultPhoneM1Number = "";
                Settings.Default.DefaultPhoneM2Name = "";
                Settings.Default.DefaultPhoneM2Number = "";
                Settings.Default.DefaultPhoneM3Name = "";
                Settings.Default.DefaultPhoneM3Number = "";
                Settings.Default.DefaultPhoneMDDD = "";
            }
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // Status bar, toolbar and tray texts go back to placeholders until the first status
            // read fills them in.
            this.toolBarStatus.Text = ActiveStatusEnum.unknown.ToString();
            this.toolBarSignal.Text = "";
            this.toolBarSignal.Image = Resources.Signal0;
            this.TrayIconMenuSignal.Image = Resources.Signal0;
            this.TrayIconMenuSignal.Text = ResourcesText.SignalQuality;

            this.toolBarBattery.Image = Resources.BatMet0;
            this.TrayIconMenuBattery.Image = Resources.BatMet0;
            this.toolBarBattery.Text = "";

            this.StatusBarModel.Text = "";
            this.TrayIconMenuModel.Text = ResourcesText.WordModel + " ???";
            this.StatusBarModemStatus.Text = "";
            this.TrayIconMenuModem.Text = "COM ??...";
            this.StatusBarMsg.Text = "";
            this.StatusBarProgress.Minimum = 0;
            this.StatusBarProgress.Maximum = 100;
            this.StatusBarProgress.Value = 0;
            this.StatusBarProgress.Visible = false;

            // A known serial whose config file is gone is cleared and saved. This run stops with
            // an error, and the next Startup takes the setup-dialog branch below.
            if (Settings.Default.LastSerial != "")
            {
                SerialFile = SharedLib.CreateNameModemConfig(Settings.Default.LastSerial);
                if (!SharedLib.ExistUserFileName(SerialFile))
                {
                    Settings.Default.LastSerial = "";
                    Settings.Default.Save();
                    msg = ResourcesText.ERRLASTPORTEMPTY;
                    this.StatusBarMsg.Text = msg;
                    this.AppTrayIcon.StopAnimation();
                    this.AppTrayIcon.Icon = this.iconOFF;
                    SharedLib.ShowTaskNotif(msg);
                    return;
                }
            }

            // With no known modem the window is forced visible and maximized so the modal
            // FrmModemSet has a shown owner. ModemConfig is replaced with a new DefaultModem
            // first, so IsTested reflects only what the dialog did. An untested result returns
            // without saving anything.
            if (Settings.Default.LastSerial == "")
            {
                this.AppTrayIcon.StopAnimation();
                if (!this.Visible)
                {
                    this.WindowState = FormWindowState.Maximized;
                    this.Show();
                }
                FrmModemSet frmc = new FrmModemSet();
                frmc.Owner = this;
                frmc.PerformAutoDect = true;
                frmc.PerformConect = false;
                SharedLib.ModemConfig = new DefaultModem();
                frmc.ShowDialog();
                if (!SharedLib.ModemConfig.IsTested)
                {
                    this.StatusBarMsg.Text = SharedLib.ModemGSM.Error;
                    return;
                }
                // A tested modem's serial becomes LastSerial, and its configuration is written to
                // the file named from that serial.
                Settings.Default.LastSerial = SharedLib.ModemConfig.Serial;
                Settings.Default.Save();
                SerialFile = SharedLib.CreateNameModemConfig(Settings.Default.LastSerial);
                SharedLib.SaveModemFileName(SharedLib.ModemConfig, SerialFile);
            }
            // Both branches continue from the copy read back from the file, not from the object
            // the dialog filled in.
            string file = SharedLib.CreateNameModemConfig(Settings.Default.LastSerial);
            SharedLib.ModemConfig = SharedLib.ReadModemFileName(file);

            ShowModemConfig();
            // The default settings are loaded and written straight back, so the file is saved on
            // every start.
            file = SharedLib.CreateNameDefaultSettings(Settings.Default.LastSerial);
            DefaultSeetings ds = SharedLib.LoadDefaultSeetingsFileName(file, Settings.Default.LastSerial);
            SharedLib.SaveDefaultSeetingsFileName(ds, file);
            // Only a fresh start closes the port and reopens it with every parameter from the
            // configuration; a language reload keeps the connection it already has.
            if (SharedLib.ReloadWithLanguage == "")
            {
                this.StatusBarMsg.Text = ResourcesText.Tryingopen + " " + SharedLib.ModemConfig.PortTested + " ...";
                SharedLib.ModemGSM.Close();
                SharedLib.ModemGSM.BaudRate = SharedLib.ModemConfig.BaudRate;
                SharedLib.ModemGSM.DataBits = SharedLib.ModemConfig.DataBits;
                SharedLib.ModemGSM.Handshake = SharedLib.ModemConfig.Handshake;
                SharedLib.ModemGSM.OpenTimeOut = SharedLib.ModemConfig.OpenTimeOut;
                SharedLib.ModemGSM.PortName = SharedLib.ModemConfig.PortTested;
                SharedLib.ModemGSM.ReadTimeout = SharedLib.ModemConfig.ReadTimeout;
                SharedLib.ModemGSM.StopBits = SharedLib.ModemConfig.StopBits;
                SharedLib.ModemGSM.WriteTimeout = SharedLib.ModemConfig.WriteTimeout;
                SharedLib.ModemGSM.Open();
            }
            //Atualiza Validacao Comandos por IMEI
            file = SharedLib.CreateNameRegisterPhone(Settings.Default.LastSerial);
            // The valid AT commands come from the register file, if it exists, after the port is
            // reopened: closing an open port forgets them.
            if (SharedLib.ExistUserFileName(file))
            {
                SharedLib.ModemGSM.SetValidsAtCommand(SharedLib.ReadRegisterPhoneFileName(file));
            }
            // An offline modem is reported by message box when the window is visible, or else by
            // tray notification. The method does not return here, so menus are still set up, and
            // later the timer can retry the connection.
            SharedLib.ModemGSM.KeepAlive();
            if (!SharedLib.ModemGSM.Online)
            {
                msg = ResourcesText.ERROFFLINE;
                this.StatusBarMsg.Text = msg;
                if (this.Visible)
                {
                    SharedLib.MsgErro(msg);
                }
                SharedLib.ModemGSM.Close();
                this.AppTrayIcon.StopAnimation();
                this.AppTrayIcon.Icon = this.iconOFF;
                if (!this.Visible)
                {
                    SharedLib.ShowTaskNotif(msg);
                }
            }
            // The GSM, IMEI and registration checks run only on a fresh start with the modem
            // online.
            if (SharedLib.ModemGSM.Online && SharedLib.ReloadWithLanguage == "")
            {
                if (!SharedLib.ModemGSM.ModemIsPhone())
                {
                    msg = ResourcesText.ERRNOTGSM;
                    this.StatusBarMsg.Text = msg;
                    if (this.Visible)
                    {
                        SharedLib.MsgErro(msg);
                    }
                    // The modem's own error text replaces the message on the status bar, while the
                    // box and the notification still show the not-GSM text.
                    this.StatusBarMsg.Text = SharedLib.ModemGSM.Error;
                    SharedLib.ModemGSM.Close();
                    this.AppTrayIcon.StopAnimation();
                    this.AppTrayIcon.Icon = this.iconOFF;
                    if (!this.Visible)
                    {
                        SharedLib.ShowTaskNotif(msg);
                    }
                    return;
                }
                // The phone's IMEI must equal the serial stored in the configuration. A different
                // phone on the same port stops startup, but LastSerial is kept.
                if (SharedLib.ModemGSM.IMEI != SharedLib.ModemConfig.Serial)
                {
                    msg = ResourcesText.ERRCHGSERIAL;
                    this.StatusBarMsg.Text = msg;
                    if (this.Visible)
                    {
                        SharedLib.MsgErro(msg);
                    }
                    SharedLib.ModemGSM.Close();
                    this.AppTrayIcon.StopAnimation();
                    this.AppTrayIcon.Icon = this.iconOFF;
                    if (!this.Visible)
                    {
                        SharedLib.ShowTaskNotif(msg);
                    }
                    return ;
                }
                // Because the IMEI passed the check above, this names the same register file that
                // was looked up before the port checks.
                file = SharedLib.CreateNameRegisterPhone(SharedLib.ModemGSM.IMEI);
                if (!SharedLib.ExistUserFileName(file))
                {
                    if (!this.Visible)
                    {
                        this.WindowState = FormWindowState.Maximized;
                        this.Show();
                    }
                    // The analysis dialog runs modally. Afterwards the file's existence decides
                    // the outcome, not any result from the dialog.
                    frmAnalyze frm = new frmAnalyze();
                    frm.Owner= this;
                    frm.ShowDialog();
                    if (!SharedLib.ExistUserFileName(file))
                    {
                        msg = ResourcesText.ERRREGISTER;
                        this.StatusBarMsg.Text = msg;
                        if (this.Visible)
                        {
                            SharedLib.MsgErro(msg);
                        }
                        // A phone that is still unregistered loses its LastSerial, so the next
                        // Startup asks for a modem again.
                        Settings.Default.LastSerial = "";
                        Settings.Default.Save();
                        SharedLib.ModemGSM.Close();
                        this.StatusBarMsg.Text = msg;
                        this.AppTrayIcon.StopAnimation();
                        this.AppTrayIcon.Icon = this.iconOFF;
                        if (!this.Visible)
                        {
                            SharedLib.ShowTaskNotif(msg);
                        }
                        return;
                    }
                    file = SharedLib.CreateNameRegisterPhone(SharedLib.ModemGSM.IMEI);
                    // After a successful analysis the valid commands are loaded from the newly
                    // written register file.
                    SharedLib.ModemGSM.SetValidsAtCommand(SharedLib.ReadRegisterPhoneFileName(file));
                }
            }
            
            // Credentials are read again after the possible reset above. On a fresh start they
            // therefore come from the settings cleared a few lines earlier.
            SharedLib.LiveUser = Settings.Default.DefaultLiveUser;
            SharedLib.LivePwd = SharedLib.Decrypt(Settings.Default.DefaultLivePwd);
            SharedLib.GoogleUser = Settings.Default.DefaultGoogleUser;
            SharedLib.GooglePwd = SharedLib.Decrypt(Settings.Default.DefaultGooglePwd);
            if (SharedLib.ReloadWithLanguage == "")
            {
                SharedLib.LiveIsLogin = false;
                SharedLib.GoogleIsLogin = false;
            }
            
            SetMenuDefaultValues();
            ShowModemConfig();
            // On a first start with auto-detect unchecked and no force, the port is closed and
            // startup ends before the timer starts. Polling then stays off until Startup runs
            // again.
            if ((First) && (!menuAppAutoDetect.Checked) && (!ForceConnect) && (SharedLib.ReloadWithLanguage == ""))
            {
                SharedLib.ShowMsgApp("");
                SharedLib.ModemGSM.Close();
                this.AppTrayIcon.StopAnimation();
                this.AppTrayIcon.Icon = this.iconOFF;
                if (!this.Visible)
                {
                    SharedLib.ShowTaskNotif(ResourcesText.ALERTNOTCONNECT);
                }
                return;
            }
            else 
            {
                // Each modem setting is sent only while the modem is online and the model's
                // command table marks that command as supported.
                if ((SharedLib.ModemGSM.Online) && (SharedLib.ModemGSM.ModelATCommands.CharSetsCMD))
                    SharedLib.ModemGSM.CharSetWrite(Settings.Default.DefaultCharSet);
                if ((SharedLib.ModemGSM.Online) && (SharedLib.ModemGSM.ModelATCommands.SMSWriteMessageStorageCMD))
                {
                    // The three storage names are passed in the order read/delete, write/send,
                    // receive.
                    string ssmsread = Settings.Default.DefaultSMSReadDelete;
                    string ssmswrite = Settings.Default.DefaultSMSWriteSend;
                    string ssmsreceiver = Settings.Default.DefaultSMSReceiver;
                    SharedLib.SaveSettings();
                    SharedLib.ModemGSM.SMSStoragesWrite(ssmsread, ssmswrite, ssmsreceiver);
                }
                if ((SharedLib.ModemGSM.Online) && (SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD))
                {
                    SharedLib.ModemGSM.SMSReadExistTextFormat();
                    SharedLib.ModemGSM.SMSReadExistPDUFormat();  
                }
                // On a fresh online start the status-report list is cleared and refilled from the
                // report file only if the model can send SMS. The list is then written back, so a
                // model without send support ends with an empty report file.
                if ((SharedLib.ModemGSM.Online) && (SharedLib.ReloadWithLanguage == ""))
                {
                    file = SharedLib.CreateNameReport(Settings.Default.LastSerial);
                    SharedLib.ModemGSM.SMSClearStatusReport();
                    if (SharedLib.ModemGSM.ModelATCommands.SMSSendMessageCMD)
                    {
                        SharedLib.ModemGSM.SMSAddRangeStatusReport(SharedLib.ReadReportFileName(file).ToArray());
                    }
                    ShowReportCount();
                    SharedLib.SaveReportFileName(SharedLib.ModemGSM.SMSStatusReport, file);
                }
                SharedLib.ShowMsgApp("");
                // ReadInfoModem and FirstRun both set true make the first tick take the first-run
                // branch of timerStatus_Tick.
                SharedLib.ReadInfoModem = true;
                SharedLib.FirstRun = true;
                this.timerStatus.Interval = 50;
                this.timerStatus.Start();
            }
        }
        /// <summary>
        /// The IsWaitIncomingCall flag makes repeated ring events for one call return at once. This
        /// handler sets the flag and never clears it. An empty number is shown as restricted and
        /// not stored.
        /// </summary>
        private void ModemGSM_IncomingCallDetected(object sender, RingEventArgs e)
        {
            if (SharedLib.IsWaitIncomingCall)
            {
                return;
            }
            SharedLib.IsWaitIncomingCall = true;
            SharedLib.NameIncomingCall = "";
            SharedLib.NumberIncomingCall = e.Number;
            if (e.Number == "")
            {
                SharedLib.NumberIncomingCall = ResourcesText.RestrictNumber;
                SharedLib.NameIncomingCall = ResourcesText.NotStorage;
            }
            else
            {
                // The lookup tries with the flag true, then false. If neither finds a contact, it
                // tries again without the operator prefix.
                PhoneBook contact = SharedLib.FindPhoneByNumber(e.Number, true);
                if (contact == null)
                {
                    contact = SharedLib.FindPhoneByNumber(e.Number, false);
                }
                if (contact == null)
                {
                    string number = e.Number;
                    // The prefix is DefaultCodeOper upper-cased with every X removed, but the full
                    // code length is cut off. For example, with code "0XX" and number
                    // "02112345678", the prefix is "0", the number starts with it, and
                    // Substring(3) leaves "12345678". The length check keeps Substring within the
                    // number. A number without the prefix is looked up again unchanged.
                    if (number.Length >= Settings.Default.DefaultCodeOper.Length)
                    {
                        string prefix = Settings.Default.DefaultCodeOper.ToUpper().Replace("X", "");
                        if (number.StartsWith(prefix))
                        {
                            number = number.Substring(Settings.Default.DefaultCodeOper.Length);
                        }
                        contact = SharedLib.FindPhoneByNumber(number, true);
                        if (contact == null)
                        {
                            contact = SharedLib.FindPhoneByNumber(number, false);
                        }
                    }
                }
                if (contact != null)
                {
                    SharedLib.NameIncomingCall = contact.Name;
                }
                else
                {
                    SharedLib.NameIncomingCall = ResourcesText.NotStorage;
                }
            }
            // A call-info thread still running from an earlier ring is aborted before a new one
            // starts with this form as its argument.
            if ((AsynIncomingCall != null) && (AsynIncomingCall.IsAlive))
            {
                AsynIncomingCall.Abort();
            }
            AsynIncomingCall = new Thread(new ParameterizedThreadStart(GetIncomingCall));
            AsynIncomingCall.Start(this);
        }
        /// <summary>
        /// A send confirmation always raises the new-report count, even when no stored report
        /// matches. A matching report is removed, updated with its receive time, status and time
        /// zone, then added back, so the list keeps one entry for it. The whole list is then saved
        /// to the file named from the current IMEI. A receive alert raises the new-message count
        /// and sets ReadInfoSMS so the next poll reads messages. Other report types are ignored.
        /// </summary>
        private void ModemGSM_SMSReport(object sender, SmsReportEventArgs e)
        {
            switch (e.Report.TypeReport)
            {
                case TypeStatusReportEnum.SendConfirmation:
                    SharedLib.QtdNewSMSReport++;
                    StatusSMSReport report = SharedLib.ModemGSM.SMSFindStatusReportByNumber(e.Report.Number);
                    if (!object.ReferenceEquals(report, null))
                    {
                        SharedLib.ModemGSM.SMSRemoveStatusReport(report);
                        report.DateTimeReceiver = e.Report.DateTimeReceiver;
                        report.Status = e.Report.Status;
                        report.TimezoneReceiver = e.Report.TimezoneReceiver;
                        SharedLib.ModemGSM.SMSAddStatusReport(report);
                        string reportFile = SharedLib.CreateNameReport(SharedLib.ModemGSM.IMEI);
                        SharedLib.SaveReportFileName(SharedLib.ModemGSM.SMSStatusReport, reportFile);
                    }
                    break;
                case TypeStatusReportEnum.ReceiverAlert:
                    SharedLib.ReadInfoSMS = true;
                    SharedLib.QtdNewSMSMessage++;
                    break;
            }
        }
        /// <summary>
        /// Runs only while timerStatus_Tick has started it. Each tick flips _blink, so an icon with
        /// a non-zero count alternates between its normal and OFF images. A zero count shows the
        /// normal image, and when both counts are zero the timer stops itself.
        /// </summary>
        private void timerSMSBlink_Tick(object sender, EventArgs e)
        {
            _blink = !_blink;
            if (SharedLib.QtdNewSMSMessage + SharedLib.QtdNewSMSReport == 0)
            {
                this.toolBarSMS.Image = Resources.SMS;
                this.toolBarSMSRelat.Image = Resources.relat;
                timerSMSBlink.Stop();
            }
            if (SharedLib.QtdNewSMSMessage == 0)
            {
                this.toolBarSMS.Image = Resources.SMS;
            }
            if (SharedLib.QtdNewSMSReport == 0)
            {
                this.toolBarSMSRelat.Image = Resources.relat;
            }
            if (SharedLib.QtdNewSMSMessage != 0)
            {
                this.toolBarSMS.Image = _blink ? Resources.SMS : Resources.SMS_OFF;
            }
            if (SharedLib.QtdNewSMSReport != 0)
            {
                this.toolBarSMSRelat.Image = _blink ? Resources.relat : Resources.relat_OFF;
            }
        }
        /// <summary>
        /// The timer is stopped during each tick and restarted at the end of every path but one.
        /// When the port is closed and auto-detect is off, the tick returns with the timer stopped.
        /// The interval is 50 ms after Startup, 500 ms during a call or while a status read is
        /// running, and 1000 ms once ReadInfoModem is false.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            if ((!SharedLib.ReadInfoModem) && (timerStatus.Interval != 1000))
            {
                timerStatus.Interval = 1000;
            }
            ShowToolBarStatus();
            timerStatus.Stop();
            switch (SharedLib.ModemGSM.ActiveStatus)
            {
                // During a ring or a call only the active status is re-read, every 500 ms, and all
                // polling is put off.
                case ActiveStatusEnum.Ringing:
                case ActiveStatusEnum.call:
                    SharedLib.ModemGSM.ReadActiveStatus();
                    timerStatus.Interval = 500;
                    timerStatus.Start();
                    return;
            }
            if ((!SharedLib.ModemGSM.IsOpen) && (!menuAppAutoDetect.Checked))
            {
                return;
            }
            // The thread object is created lazily so IsAlive can be checked. A new Thread is built
            // before each Start because a finished thread cannot be restarted.
            if (AsyncStatusModem == null)
            {
                AsyncStatusModem = new Thread(new ParameterizedThreadStart(GetStatusModem));
            }
            if ((AsyncStatusModem.IsAlive) || (SharedLib.RunningWaitProcessThread))
            {
                timerStatus.Interval = 500;
                timerStatus.Start();
                return;
            }
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // Intervals are counted in ticks, not seconds. The modem counter advances every tick,
            // but the Live, Google and SMS counters advance only while the modem is online. A
            // counter that reaches its interval is reset and sets its read flag.
            if (!SharedLib.FirstRun)
            {
                SharedLib.PollingCountModem++;
                if (SharedLib.ModemGSM.Online)
                {
                    SharedLib.PollingCountLive++;
                    SharedLib.PollingCountGoogle++;
                    SharedLib.PollingCountSMS++;
                }
                if (SharedLib.PollingCountGoogle == _PollingIntervalGoogle)
                {
                    SharedLib.PollingCountGoogle = 0;
                    SharedLib.ReadInfoGoogle = true;
                }
                if (SharedLib.PollingCountLive == _PollingIntervalLive)
                {
                    SharedLib.PollingCountLive = 0;
                    SharedLib.ReadInfoLive = true;
                }
                if (SharedLib.PollingCountSMS == _PollingIntervalSMS)
                {
                    SharedLib.PollingCountSMS = 0;
                    SharedLib.ReadInfoSMS = true;
                }
                // Offline retries space out by attempt count: 0 to 4 attempts use factor 1, 5 to
                // 10 use 2, 11 to 20 use 4, 21 to 30 use 8, and 31 to 50 use 16. Above 50 the
                // count goes back to 0 with factor 1. For example, with a modem interval of 5
                // after 12 failed attempts, a retry comes every 5 × 4 = 20 ticks.
                // RefreshStatusModem runs only at the first offline tick of a run.
                if (!SharedLib.ModemGSM.Online)
                {
                    if (SharedLib.CountOffLine == 0)
                    {
                        RefreshStatusModem();
                    }
                    int factor = 1;
                    if (SharedLib.CountOffLine > 50)
                    {
                        SharedLib.CountOffLine = 0;
                    }
                    else if (SharedLib.CountOffLine > 30)
                    {
                        factor = 16;
                    }
                    else if (SharedLib.CountOffLine > 20)
                    {
                        factor = 8;
                    }
                    else if (SharedLib.CountOffLine > 10)
                    {
                        factor = 4;
                    }
                    else if (SharedLib.CountOffLine >= 5)
                    {
                        factor = 2;
                    }
                    if (SharedLib.PollingCountModem >= _PollingIntervalModem * factor)
                    {
                        SharedLib.CountOffLine++;
                        SharedLib.PollingCountModem = 0;
                        AsyncStatusModem = new Thread(new ParameterizedThreadStart(GetStatusModem));
                        this.StatusBarMsg.Text = ResourcesText.Tryingopen + " " + SharedLib.ModemConfig.PortTested + " ...";
                        SharedLib.ReadInfoModem = true;
                        AsyncStatusModem.Start(this);
                    }
                    timerStatus.Start();
                    return;
                }
                // Once online, the offline count is reset. A read is launched when any read flag
                // is set or the modem interval is reached.
                SharedLib.CountOffLine = 0;
                RefreshStatusModem();
                if ((SharedLib.ReadInfoSMS) || (SharedLib.ReadInfoLive) || (SharedLib.ReadInfoGoogle) || (SharedLib.PollingCountModem >= _PollingIntervalModem))
                {
                    // Not-ready states keep ReadInfoModem true, which also keeps the fast
                    // interval. Ready clears it, so the next tick moves the timer to 1000 ms.
                    // Ringing and call never reach here because they return above.
                    switch (SharedLib.ModemGSM.ActiveStatus)
                    {
                        case ActiveStatusEnum.unknown:
                        case ActiveStatusEnum.Offline:
                        case ActiveStatusEnum.Error:
                        case ActiveStatusEnum.Unavailable:
                        case ActiveStatusEnum.asleep:
                            SharedLib.ReadInfoModem = true;
                            break;
                        case ActiveStatusEnum.Ready:
                            SharedLib.ReadInfoModem = false;
                            break;
                    }
                    // A report save requested elsewhere is done here, from the UI thread, before
                    // the next background read starts.
                    if (SharedLib.SaveReport)
                    {
                        string reportFile = SharedLib.CreateNameReport(SharedLib.ModemGSM.IMEI);
                        SharedLib.SaveReportFileName(SharedLib.ModemGSM.SMSStatusReport, reportFile);
                        SharedLib.SaveReport = false;
                    }
                    SharedLib.PollingCountModem = 0;
                    if (SharedLib.ReadInfoSMS)
                    {
                        ShowSMSMessageCount();
                    }
                    AsyncStatusModem = new Thread(new ParameterizedThreadStart(GetStatusModem));
                    AsyncStatusModem.Start(this);
                }
            }
            else
            {
                // First tick of a fresh start: all four read flags are set, and the first status
                // read runs synchronously on the UI thread under a wait cursor. The tray then
                // turns green with a connected notice if the modem is online, or red otherwise.
                if (SharedLib.ReloadWithLanguage == "")
                {
                    SharedLib.ReadInfoModem = true;
                    SharedLib.ReadInfoLive = true;
                    SharedLib.ReadInfoGoogle = true;
                    SharedLib.ReadInfoSMS = true;
                    this.Cursor = Cursors.WaitCursor;
                    if (SharedLib.ModemGSM.Online)
                    {
                        GetStatusModem(this);
                    }
                    this.AppTrayIcon.StopAnimation();
                    if (SharedLib.ReloadWithLanguage == "")
                    {
                        this.AppTrayIcon.Icon = this.iconOFF;
                        if (SharedLib.ModemGSM.Online)
                        {
                            this.AppTrayIcon.Icon = this.iconON;
                            SharedLib.ShowTaskNotif(SharedLib.ModemGSM.Model + " " + ResourcesText.isConnected);
                        }
                    }
                    SharedLib.FirstRun = false;
                }
                // Both fresh starts and language reloads end the first run here. Clearing
                // ReloadWithLanguage makes later ticks and any later Startup treat the state as a
                // fresh start.
                this.AppTrayIcon.StopAnimation();
                SharedLib.FirstRun = false;
                ShowAllStatusModem();
                SharedLib.ReloadWithLanguage = "";
                this.Cursor = Cursors.Default;
            }
            // The blink timer is started whenever there are unseen messages or reports, and it
            // stops itself once both counts are zero.
            if (SharedLib.QtdNewSMSMessage + SharedLib.QtdNewSMSReport != 0)
            {
                timerSMSBlink.Start();
            }
            timerStatus.Start();
        }
        /// <summary>
        /// Polling intervals in timer ticks. Load replaces these defaults with the values from
        /// Settings.
        /// </summary>
        private Int32 _PollingIntervalModem = 5;
        private Int32 _PollingIntervalLive = 3600;
        private Int32 _PollingIntervalGoogle = 3600;
        private Int32 _PollingIntervalSMS = 300;
        
        /// <summary>
        /// Final tray icons for connected and not connected, loaded from embedded resources in the
        /// constructors.
        /// </summary>
        private Icon iconON = null;
        private Icon iconOFF = null;
        private bool _blink = false;
        /// <summary>
        /// Set only by the parameterless constructor when a modem is already known, so such a start
        /// goes straight to the tray.
        /// </summary>
        private bool _StartHide = false;
        private bool _ThisClose = false;
        private bool _translate = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the given locale as LastLng and applies it to the current thread before
        /// InitializeComponent, so localized resources load in that language. This constructor
        /// always shows the window at start.
        /// </summary>
        public MDIPhoneManager(string loc)
        {
            Settings.Default.LastLng = loc;
            Settings.Default.Save();
            SharedLib.CultureUI = new System.Globalization.CultureInfo(loc);
            System.Threading.Thread.CurrentThread.CurrentCulture = SharedLib.CultureUI;
            System.Threading.Thread.CurrentThread.CurrentUICulture = SharedLib.CultureUI;
            InitializeComponent();
            _StartHide = false;
            iconON = new Icon(this.GetType(), "Resources.SimCardGreen.ico");
            iconOFF = new Icon(this.GetType(), "Resources.SimCardRed.ico");
            CreateTrayMenu();
        }
        /// <summary>
        /// Uses the saved LastLng, first filling it from the current UI culture when empty. The
        /// window starts hidden only when a modem serial is already saved.
        /// </summary>
        public MDIPhoneManager()
        {
            if (Settings.Default.LastLng == "")
            {
                Settings.Default.LastLng = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                Settings.Default.Save();
            }
            SharedLib.CultureUI = new System.Globalization.CultureInfo(Settings.Default.LastLng);
            System.Threading.Thread.CurrentThread.CurrentCulture = SharedLib.CultureUI;
            System.Threading.Thread.CurrentThread.CurrentUICulture = SharedLib.CultureUI;
            InitializeComponent();
            if (Settings.Default.LastSerial != "")
            {
                _StartHide = true;
            }
            iconON = new Icon(this.GetType(), "Resources.SimCardGreen.ico");
            iconOFF = new Icon(this.GetType(), "Resources.SimCardRed.ico");
            CreateTrayMenu();
        }
        /// <summary>
        /// The modem events are subscribed here, before Startup can open the port. Polling counters
        /// are zeroed only on a fresh start, so a language reload keeps its running counts.
        /// </summary>
        private void MDIPhoneManager_Load(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.ModemGSM.IncomingCallDetected += new ModemGSM.Modem.RingDetectEventHandler(ModemGSM_IncomingCallDetected);
            SharedLib.ModemGSM.SMSReport += new ModemGSM.Modem.SmsReportEventHandler(ModemGSM_SMSReport);
            this._PollingIntervalModem = Settings.Default.DefaultPollingModem;
            this._PollingIntervalLive = Settings.Default.DefaultPollingLive;
            this._PollingIntervalGoogle = Settings.Default.DefaultPollingGoogle;
            this._PollingIntervalSMS = Settings.Default.DefaultPollingSMS;
            if (SharedLib.ReloadWithLanguage == "")
            {
                SharedLib.PollingCountModem = 0;
                SharedLib.PollingCountLive = 0;
                SharedLib.PollingCountGoogle = 0;
                SharedLib.PollingCountSMS = 0;
            }
            this.Text = SharedLib.AssemblyTitle + " " + SharedLib.AssemblyVersion;
            // With HideMenu set, the main menu is hidden, the pin button is shown and the toolbar
            // moves to the top; otherwise the menu shows and the toolbar sits at the bottom.
            if (Settings.Default.HideMenu)
            {
                this.menuMdi.Visible = false;
                this.toolBarpin.Visible = true;
                this.toolBar.Dock = DockStyle.Top;
            }
            else
            {
                this.menuMdi.Visible = true;
                this.toolBarpin.Visible = false;
                this.toolBar.Dock = DockStyle.Bottom;
            }
        }
        private void MDIPhoneManager_Shown(object sender, EventArgs e)
        {
            // A hidden start leaves only the tray icon. Startup still runs, and its dialogs show
            // the window again if they are needed. Mono raises Shown again when Startup shows the
            // hidden window from inside this handler, so it runs only once.
            this.Shown -= this.MDIPhoneManager_Shown;
            if (_StartHide)
            {
                this.Hide();
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
            // Startup runs on the UI thread and can block on dialogs and modem calls, so a wait
            // cursor is shown until it returns. First is true, so auto-detect off stops before
            // polling begins.
            this.Cursor = Cursors.WaitCursor;
            this.StatusBarModel.Text = "";
            Startup(true, false);
            this.Cursor = Cursors.Default;
        }
    }
}
