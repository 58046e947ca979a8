/*
 * Handles the main window's menu and toolbar clicks for a GSM phone manager. It connects and
 * disconnects the modem, opens modal dialogs for the phonebook, backup, restore, alarms, clock,
 * dialing and SMS, sets SMS storages and the modem character set, and logs in to Live or Google
 * contact sync. Toolbar buttons forward to their menu items through PerformClick, so each action
 * is coded once. Before using the modem, most handlers stop timerStatus, call
 * SharedLib.StartWaitProcessThread and then EndWaitProcessThread, and restart the timer at the
 * end. Handlers and dialogs pass results through static SharedLib fields, and user choices are
 * stored in Properties.Settings and written with SharedLib.SaveSettings.
 */
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Google.GData.Client;
using Microsoft.LiveFX.Client;
using Microsoft.LiveFX.ResourceModel;
using Microsoft.Win32;

namespace PhoneManager
{
    public partial class MDIPhoneManager : Form
    {
        #region "Menu_Handles"
        
        #region "APPLICATION"

        /// <summary>
        /// Reconnects through Startup(true, true) while showing a wait cursor.
        /// </summary>
        private void menuAppConnect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Processes pending window messages so the wait cursor is drawn before Startup blocks
            // the UI thread.
            Application.DoEvents();
            Startup(true,true);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The real exit path, as opposed to closing the window, which only hides it (see
        /// MDIPhoneManager_FormClosing).
        /// </summary>
        private void menuAppExit_Click(object sender, EventArgs e)
        {
            // Must be set before Close; otherwise MDIPhoneManager_FormClosing cancels the close
            // and just hides the form.
            _ThisClose = true;
            // Stops the status timer so no tick reaches the modem while the application shuts
            // down.
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // Disposes the tray icon before closing, so it does not stay in the notification area
            // after exit.
            AppTrayIcon.Dispose(); 
            Taskbar.Notifier.HideAll();
            this.Close();
        }


        /// <summary>
        /// Reads the item's current Checked state and stores it as the default for automatic modem
        /// detection.
        /// </summary>
        private void menuAppAutoDetect_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.DefaultAutoDetect = menuAppAutoDetect.Checked;
            SharedLib.SaveSettings();
        }

        #endregion

        #region "TOOLS"

        /// <summary>
        /// Toolbar shortcut; PerformClick raises the menu item's Click, so the provider list opens
        /// through menuToolsListOper_Click.
        /// </summary>
        private void toolBarListOperators_Click(object sender, EventArgs e)
        {
            menuToolsListOper.PerformClick();
        }
        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            AboutBox frm = new AboutBox();
            frm.Owner = SharedLib.MainForm;
            frm.ShowDialog();
        }

        private void menuToolsListOper_Click(object sender, EventArgs e)
        {
            FrmProviders frm = new FrmProviders();
            frm.Owner = SharedLib.MainForm;
            frm.ShowDialog();
        }

        /// <summary>
        /// Lets the user configure and test a modem, saves the tested settings, then restarts the
        /// connection.
        /// </summary>
        private void menuToolsModem_Click(object sender, EventArgs e)
        {
            // Stops status polling so the settings dialog and the background timer do not use the
            // modem together.
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            FrmModemSet frm = new FrmModemSet();
            frm.PerformConect = false;
            frm.PerformAutoDect = false;
            frm.Owner = this;
            // Starts from a fresh DefaultModem, so IsTested after the dialog shows only what
            // happened in this dialog session.
            SharedLib.ModemConfig = new DefaultModem();
            frm.ShowDialog();
            // Only a configuration tested in the dialog is saved: its serial becomes LastSerial,
            // and the whole configuration goes to a file named from that serial by
            // CreateNameModemConfig.
            if (SharedLib.ModemConfig.IsTested)
            {
                Properties.Settings.Default.LastSerial = SharedLib.ModemConfig.Serial;
                SharedLib.SaveSettings();
                string nameModemConfig = SharedLib.CreateNameModemConfig(Properties.Settings.Default.LastSerial);
                SharedLib.SaveModemFileName(SharedLib.ModemConfig,nameModemConfig);
            }
            // Runs whether or not a configuration was saved: the status display is refreshed and
            // Startup(true, true) reconnects with the current settings.
            ShowAllStatusModem();
            Startup(true,true);
        }

        /// <summary>
        /// Drops the modem session: clears the startup flag, closes the modem and empties both
        /// cached online contact lists.
        /// </summary>
        private void menuAppDisconnect_Click(object sender, EventArgs e)
        {
            // Set first, so that other code checking PhoneManagerStartup sees the manager as
            // stopped while the disconnect runs.
            SharedLib.PhoneManagerStartup = false;
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // Shows a "Disconnecting..." status message for the duration of the close. It is
            // cleared to an empty string afterwards.
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordDisconnecting + "...");
            SharedLib.ModemGSM.Close();
            // Clears the Live and Google contacts read earlier, so nothing synced against this
            // phone remains after the disconnect.
            SharedLib.LiveContacts.Clear();
            SharedLib.GoogleContacts.Clear();
            SharedLib.ShowMsgApp("");
            ShowAllStatusModem();
        }
        #endregion

        #region "PHONE"

        /// <summary>
        /// Opens the alarms dialog modally, owned by the main form.
        /// </summary>
        private void menuPhoneAlarms_Click(object sender, EventArgs e)
        {
            FrmAlarms frm = new FrmAlarms();
            frm.Owner = SharedLib.MainForm;
            frm.ShowDialog();
        }
        private void toolBarAlarms_Click(object sender, EventArgs e)
        {
            menuPhoneAlarms.PerformClick();
        }

        /// <summary>
        /// Opens the clock dialog modally. The handler itself does no modem work before or after.
        /// </summary>
        private void menuSyncDateTime_Click(object sender, EventArgs e)
        {
            FrmClock frm = new FrmClock();
            frm.Owner = SharedLib.MainForm;
            frm.ShowDialog();
        }
        private void toolBarSyncDateTime_Click(object sender, EventArgs e)
        {
            menuSyncDateTime.PerformClick();
        }
        #endregion

        #region "PHONEBOOK"
        /// <summary>
        /// Reads the phone's phonebook and, if both the SIM and the phone memory were read, opens
        /// the phonebook dialog. Afterwards it refreshes the sync and count displays.
        /// </summary>
        private void menuPhoneBook_Click(object sender, EventArgs e)
        {
            // Processes pending messages before the UI thread blocks on the wait calls and the
            // phonebook read.
            Application.DoEvents();
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // With a 50 ms interval, the first status tick after the restart comes almost at once,
            // not after the normal delay.
            this.timerStatus.Interval = 50;
            this.Cursor = Cursors.WaitCursor;
            // Keeps ShowPhoneSync before the read, because it is cleared below. The kept value
            // goes to the dialog as ShowSync.
            Boolean saveShowPhoneSync = SharedLib.ShowPhoneSync;
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
            SharedLib.ReadPhoneBook();
            SharedLib.ShowMsgApp("");
            this.Cursor = Cursors.WaitCursor;
            // Both storages must read successfully. If either fails, an error is shown, polling
            // restarts and no dialog opens.
            if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
            {
                this.Cursor = Cursors.Default;
                SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                timerStatus.Start(); 
                return;
            }
            timerStatus.Start();
            FrmPhoneBook frm = new FrmPhoneBook();
            frm.ShowSync = saveShowPhoneSync;
            // Clears both request flags before the dialog opens, so a request already handled here
            // cannot trigger another dialog later, for example the one menuSyncLivePhone_Click
            // checks.
            SharedLib.ShowPhoneBook = false;
            SharedLib.ShowPhoneSync = false;
            frm.Owner = SharedLib.MainForm;
            this.Cursor = Cursors.Default;
            frm.ShowDialog();
            // Runs after the modal dialog closes, so the Live/Google sync indicators and the entry
            // count reflect edits made in it.
            ShowSyncLiveGoogle();
            ShowPhonebookCount();
        }

        private void toolBarBook_Click(object sender, EventArgs e)
        {
            menuPhoneBook.PerformClick();
        }
        #endregion

        #region "PHONEBOOK_BACKUP"

        /// <summary>
        /// Reads the phonebook so the backup dialog has current data. The dialog opens only when
        /// both SIM and phone memory were read.
        /// </summary>
        private void menuBookBackup_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            // Unlike most handlers, the read runs between StartWaitProcessThread and
            // EndWaitProcessThread, not after them.
            SharedLib.StartWaitProcessThread();
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
            SharedLib.ReadPhoneBook();
            // Updates the count right after the read, even if one storage failed and no backup
            // dialog opens.
            ShowPhonebookCount();
            SharedLib.ShowMsgApp("");
            SharedLib.EndWaitProcessThread();
            if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
            {
                SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                timerStatus.Start(); 
                return;
            }
            FrmBackup frm = new FrmBackup();
            frm.Owner = SharedLib.MainForm;
            frm.ShowDialog();
            // The status timer stays stopped while the backup dialog is open and restarts only
            // after it closes.
            timerStatus.Start();
        }

        private void toolBarBookBackup_Click(object sender, EventArgs e)
        {
            menuBookBackup.PerformClick();
        }

        /// <summary>
        /// Reads the phonebook, opens the restore dialog and may then open the phonebook dialog to
        /// show the restored entries.
        /// </summary>
        private void menuBookRestore_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
            SharedLib.ReadPhoneBook();
            SharedLib.ShowMsgApp("");
            SharedLib.EndWaitProcessThread();
            // Same gate as backup: a failed read of either storage aborts the restore before the
            // dialog opens.
            if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
            {
                SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                timerStatus.Start(); 
                return;
            }
            FrmRestore frm = new FrmRestore();
            frm.Owner = this;
            frm.ShowDialog();      
            timerStatus.Start();
            
            // ShowPhoneBook is checked after the restore dialog closes. It is cleared before the
            // phonebook opens, so the request is handled once, and the phonebook opens without the
            // sync view.
            if (SharedLib.ShowPhoneBook)
            {
                SharedLib.ShowPhoneBook = false;
                FrmPhoneBook frmPhoneBook = new FrmPhoneBook();
                frmPhoneBook.Owner = SharedLib.MainForm;
                frmPhoneBook.ShowSync = false;
                frmPhoneBook.ShowDialog();
            }
            // Runs whether or not the phonebook dialog was shown, so the count reflects the
            // restore.
            ShowPhonebookCount();
        }
        private void toolBarBookRestore_Click(object sender, EventArgs e)
        {
            menuBookRestore.PerformClick();
        }
        #endregion

        #region "TALK"

        /// <summary>
        /// Opens the dial dialog modally, owned by this form.
        /// </summary>
        private void menuPhoneTalk_Click(object sender, EventArgs e)
        {
            FrmDial frm = new FrmDial();
            frm.Owner = this;
            frm.ShowDialog();
        }

        private void toolBarTalk_Click(object sender, EventArgs e)
        {
            menuPhoneTalk.PerformClick();
        }
        #endregion

        #region "SMS"

        /// <summary>
        /// The SMS toolbar button forwards to menuSMSSend. Clearing the blink and the new-message
        /// count happens in the handler that item runs.
        /// </summary>
        private void toolBarSMS_Click(object sender, EventArgs e)
        {
            menuSMSSend.PerformClick();
        }

        /// <summary>
        /// Clears the new-SMS alert, reads the messages if the modem model supports listing them,
        /// then opens the SMS dialog.
        /// </summary>
        private void sendMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // Stops the blinking alert and puts back the normal icon. With QtdNewSMSMessage at 0,
            // the unread count starts again.
            this.timerSMSBlink.Stop();
            toolBarSMS.Image = Properties.Resources.SMS;
            SharedLib.QtdNewSMSMessage = 0;
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            this.timerStatus.Interval = 50;
            this.Cursor = Cursors.WaitCursor;
            Boolean saveShowPhoneSync = SharedLib.ShowPhoneSync;
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.SMSMessages + "...");
            // Listing runs only when the model's AT command set supports it. If not, the dialog
            // opens with whatever SharedLib already holds.
            if (SharedLib.ModemGSM.ModelATCommands.SMSListMessageCMD)
            SharedLib.ModemGSM.SMSListMessagesTextFormat();
            ShowSMSMessageCount();
            timerStatus.Start();
            SharedLib.ShowMsgApp("");
            FrmSMS frm = new FrmSMS();
            frm.Owner = this;
            frm.ShowDialog();
            // Set after the dialog closes, which asks for the SMS information to be read again.
            SharedLib.ReadInfoSMS = true;
        }

        #region "CFG_SMS"

        /// <summary>
        /// The six storage handlers below share one pattern. Each toggles one Sim/Phone pair,
        /// rebuilds all three storage codes from the checkmarks ("SM" for SIM, "ME" for phone),
        /// saves the setting it changed, and writes all three codes to the modem with
        /// SMSStoragesWrite. It then checks "all SIM" or "all phone" only when the three codes
        /// match.
        /// </summary>
        private void menuCfgSMSReadDeleteSim_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // Keeps the pair mutually exclusive: the Phone item gets the opposite of the Sim
            // item's current state.
            menuCfgSMSReadDeletePhone.Checked = !menuCfgSMSReadDeleteSim.Checked;
            string sread_delete = "SM";
            // In this handler the codes default to "SM" and become "ME" when the Phone item is
            // checked. The later handlers default to "ME" and test the Sim item instead.
            if (menuCfgSMSReadDeletePhone.Checked)
            {
                sread_delete = "ME";
            }
            string swrite_send = "SM";
            if (menuCfgSMSWriteSendPhone.Checked)
            {
                swrite_send = "ME";
            }
            string sreceiver = "SM";
            if (menuCfgSMSReceiverPhone.Checked)
            {
                sreceiver = "ME";
            }
            // Only the read/delete storage is saved as a default here. The other two codes are
            // sent to the modem but not saved by this handler.
            Properties.Settings.Default.DefaultSMSReadDelete = sread_delete;
            SharedLib.SaveSettings(); 
            this.timerStatus.Interval = 50;

            // All three storages are written together. The modem's Error text is then shown in the
            // status area, so an empty message clears it.
            SharedLib.ModemGSM.SMSStoragesWrite(sread_delete, swrite_send, sreceiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            // Both "all" items are cleared first. At most one is checked again below, and a mixed
            // selection leaves both unchecked.
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            // Example: read/delete "SM", write/send "SM", receive "SM" checks only "all SIM".
            // "SM", "ME", "SM" leaves both unchecked.
            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "SM")
            {
                menuCfgSMSAllSim.Checked = true;
                menuCfgSMSAllPhone.Checked = false;
            }

            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "ME")
            {
                menuCfgSMSAllSim.Checked = false;
                menuCfgSMSAllPhone.Checked = true;
            }
            timerStatus.Start();
        }

        /// <summary>
        /// Mirror of the SIM handler for the read/delete storage. The Sim item is set opposite to
        /// the Phone item, and the codes come from the Sim checkmarks.
        /// </summary>
        private void menuCfgSMSReadDeletePhone_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            menuCfgSMSReadDeleteSim.Checked = !menuCfgSMSReadDeletePhone.Checked;
            string sread_delete = "ME";
            if (menuCfgSMSReadDeleteSim.Checked)
            {
                sread_delete = "SM";
            }
            string swrite_send = "ME";
            if (menuCfgSMSWriteSendSim.Checked)
            {
                swrite_send = "SM";
            }
            string sreceiver = "ME";
            if (menuCfgSMSReceiverSim.Checked)
            {
                sreceiver = "SM";
            }
            // The saved default is whichever code the Sim checkmark now gives. Example: Phone
            // checked makes Sim unchecked, so "ME" is saved.
            Properties.Settings.Default.DefaultSMSReadDelete = sread_delete;
            SharedLib.SaveSettings();
            this.timerStatus.Interval = 50; 

            SharedLib.ModemGSM.SMSStoragesWrite(sread_delete, swrite_send, sreceiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);

            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "SM")
            {
                menuCfgSMSAllSim.Checked = true;
                menuCfgSMSAllPhone.Checked = false;
            }

            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "ME")
            {
                menuCfgSMSAllSim.Checked = false;
                menuCfgSMSAllPhone.Checked = true;
            }
            timerStatus.Start();
        }

        /// <summary>
        /// Toggles the write/send storage and saves DefaultSMSWriteSend, following the read/delete
        /// handlers' pattern.
        /// </summary>
        private void menuCfgSMSWriteSendSim_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            menuCfgSMSWriteSendPhone.Checked = !menuCfgSMSWriteSendSim.Checked;
            string swrite_send = "ME";
            if (menuCfgSMSWriteSendSim.Checked)
            {
                swrite_send = "SM";
            }
            string sread_delete = "ME";
            if (menuCfgSMSReadDeleteSim.Checked)
            {
                sread_delete = "SM";
            }
            string sreceiver = "ME";
            if (menuCfgSMSReceiverSim.Checked)
            {
                sreceiver = "SM";
            }
            // Only the write/send default is saved here. The read/delete and receive codes are
            // sent to the modem as the menus now show them.
            Properties.Settings.Default.DefaultSMSWriteSend = swrite_send;
            SharedLib.SaveSettings();
            this.timerStatus.Interval = 50; 
            SharedLib.ModemGSM.SMSStoragesWrite(sread_delete, swrite_send, sreceiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "SM")
            {
                menuCfgSMSAllSim.Checked = true;
                menuCfgSMSAllPhone.Checked = false;
            }

            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "ME")
            {
                menuCfgSMSAllSim.Checked = false;
                menuCfgSMSAllPhone.Checked = true;
            }
            timerStatus.Start();
        }

        /// <summary>
        /// Phone side of write/send. Sim is set opposite to Phone, so swrite_send is "ME" when
        /// Phone ends up checked.
        /// </summary>
        private void menuCfgSMSWriteSendPhone_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            menuCfgSMSWriteSendSim.Checked = !menuCfgSMSWriteSendPhone.Checked;
            string swrite_send = "ME";
            if (menuCfgSMSWriteSendSim.Checked)
            {
                swrite_send = "SM";
            }
            string sread_delete = "ME";
            if (menuCfgSMSReadDeleteSim.Checked)
            {
                sread_delete = "SM";
            }
            string sreceiver = "ME";
            if (menuCfgSMSReceiverSim.Checked)
            {
                sreceiver = "SM";
            }
            Properties.Settings.Default.DefaultSMSWriteSend = swrite_send;
            SharedLib.SaveSettings();
            this.timerStatus.Interval = 50; 
            SharedLib.ModemGSM.SMSStoragesWrite(sread_delete, swrite_send, sreceiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "SM")
            {
                menuCfgSMSAllSim.Checked = true;
                menuCfgSMSAllPhone.Checked = false;
            }

            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "ME")
            {
                menuCfgSMSAllSim.Checked = false;
                menuCfgSMSAllPhone.Checked = true;
            }
            timerStatus.Start();
        }

        /// <summary>
        /// Toggles the receive storage and saves DefaultSMSReceiver. The other two storages are
        /// re-sent unchanged from their checkmarks.
        /// </summary>
        private void menuCfgSMSReceiverSim_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // With only this pair updated, the Phone item's Click handler does not run, so this is
            // the only place where the receive storage changes here.
            menuCfgSMSReceiverPhone.Checked = !menuCfgSMSReceiverSim.Checked;
            string sreceiver = "ME";
            if (menuCfgSMSReceiverSim.Checked)
            {
                sreceiver = "SM";
            }
            string sread_delete = "ME";
            if (menuCfgSMSReadDeleteSim.Checked)
            {
                sread_delete = "SM";
            }
            string swrite_send = "ME";
            if (menuCfgSMSWriteSendSim.Checked)
            {
                swrite_send = "SM";
            }
            Properties.Settings.Default.DefaultSMSReceiver = sreceiver;
            SharedLib.SaveSettings();
            this.timerStatus.Interval = 50; 
            SharedLib.ModemGSM.SMSStoragesWrite(sread_delete, swrite_send, sreceiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "SM")
            {
                menuCfgSMSAllSim.Checked = true;
                menuCfgSMSAllPhone.Checked = false;
            }

            if (sread_delete == swrite_send && sread_delete == sreceiver && sread_delete == "ME")
            {
                menuCfgSMSAllSim.Checked = false;
                menuCfgSMSAllPhone.Checked = true;
            }
            timerStatus.Start();
        }
        #endregion
        #endregion

        #region "CHAR_SET"

        /// <summary>
        /// The six character-set handlers differ only in the menu item. Each sends the item's Tag
        /// string to the modem as the character set and saves it as the default only if the modem
        /// reported no error.
        /// </summary>
        private void menuToolsCharSetIRA_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            // The item's Tag holds the character-set name sent to the modem. A null Tag would
            // throw on ToString.
            SharedLib.ModemGSM.CharSetWrite(menuToolsCharSetIRA.Tag.ToString());
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            // An empty Error means success. On failure the message is shown and the saved default
            // keeps its previous value.
            if (SharedLib.ModemGSM.Error == "")
            {
                Properties.Settings.Default.DefaultCharSet = menuToolsCharSetIRA.Tag.ToString();
                SharedLib.SaveSettings();
            }
            // Runs on success and failure, so the checkmarks follow the modem's state, not just
            // the clicked item.
            ShowMenuToolCharSet();
            timerStatus.Start();
        }

        /// <summary>
        /// Same as the IRA handler, but with menuToolsCharSetGSM's Tag.
        /// </summary>
        private void menuToolsCharSetGSM_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            SharedLib.ModemGSM.CharSetWrite(menuToolsCharSetGSM.Tag.ToString());
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            if (SharedLib.ModemGSM.Error == "")
            {
                Properties.Settings.Default.DefaultCharSet = menuToolsCharSetGSM.Tag.ToString();
                SharedLib.SaveSettings();
            }
            ShowMenuToolCharSet();
            timerStatus.Start();
        }

        /// <summary>
        /// Same pattern, using menuToolsCharSetHEX's Tag.
        /// </summary>
        private void menuToolsCharSetHEX_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            SharedLib.ModemGSM.CharSetWrite(menuToolsCharSetHEX.Tag.ToString());
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            if (SharedLib.ModemGSM.Error == "")
            {
                Properties.Settings.Default.DefaultCharSet = menuToolsCharSetHEX.Tag.ToString();
                SharedLib.SaveSettings();
            }
            ShowMenuToolCharSet();
            timerStatus.Start();
        }

        /// <summary>
        /// Same pattern, using menuToolsCharSetP437's Tag.
        /// </summary>
        private void menuToolsCharSetP437_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            SharedLib.ModemGSM.CharSetWrite(menuToolsCharSetP437.Tag.ToString());
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            if (SharedLib.ModemGSM.Error == "")
            {
                Properties.Settings.Default.DefaultCharSet = menuToolsCharSetP437.Tag.ToString();
                SharedLib.SaveSettings();
            }
            ShowMenuToolCharSet();
            timerStatus.Start();
        }

        /// <summary>
        /// Same pattern, using menuToolsCharSetISO88591's Tag.
        /// </summary>
        private void menuToolsCharSetISO88591_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            SharedLib.ModemGSM.CharSetWrite(menuToolsCharSetISO88591.Tag.ToString());
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            if (SharedLib.ModemGSM.Error == "")
            {
                Properties.Settings.Default.DefaultCharSet = menuToolsCharSetISO88591.Tag.ToString();
                SharedLib.SaveSettings();
            }
            ShowMenuToolCharSet();
            timerStatus.Start();
        }

        /// <summary>
        /// Same pattern, using menuToolsCharSetUCS2's Tag.
        /// </summary>
        private void menuToolsCharSetUCS2_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();
            SharedLib.ModemGSM.CharSetWrite(menuToolsCharSetUCS2.Tag.ToString());
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            if (SharedLib.ModemGSM.Error == "")
            {
                Properties.Settings.Default.DefaultCharSet = menuToolsCharSetUCS2.Tag.ToString();
                SharedLib.SaveSettings();
            }
            ShowMenuToolCharSet();
            timerStatus.Start();
        }

        #endregion
        #region "LIVE"
        /// <summary>
        /// Opens the login dialog filled with the saved Live user and decrypted password. If
        /// SharedLib.LiveIsLogin is true afterwards, it reads the phonebook, runs a silent Live
        /// sync and switches the Live controls to the logged-in state; otherwise it sets them to
        /// the logged-out state.
        /// </summary>
        private void menuSyncLiveLoginLogOff_Click(object sender, EventArgs e)
        {
            FrmLiveGoogleLogin frmLoginLiveGoogle = new FrmLiveGoogleLogin();
            SharedLib.LiveUser = Properties.Settings.Default.DefaultLiveUser;
            // The stored password is decrypted before it is given to the dialog.
            SharedLib.LivePwd = SharedLib.Decrypt(Properties.Settings.Default.DefaultLivePwd);
            frmLoginLiveGoogle.Owner = SharedLib.MainForm;
            frmLoginLiveGoogle.User = SharedLib.LiveUser;
            frmLoginLiveGoogle.Pwd = SharedLib.LivePwd;
            frmLoginLiveGoogle.TypeLogin = PhoneStorageEnum.Live;
            frmLoginLiveGoogle.SaveUser = Properties.Settings.Default.DefaultLiveSaveUser;
            frmLoginLiveGoogle.SavePwd = Properties.Settings.Default.DefaultLiveSavePwd;
            frmLoginLiveGoogle.ShowDialog();
            // LiveIsLogin is read after the modal dialog closes, so the result depends on what
            // happened in that dialog, not on the state before it opened.
            if (SharedLib.LiveIsLogin)
            {
                this.Cursor = Cursors.WaitCursor;
                timerStatus.Stop();
                SharedLib.StartWaitProcessThread();
                this.timerStatus.Interval = 50;
                SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
                SharedLib.ReadPhoneBook();
                SharedLib.ShowMsgApp("");
                SharedLib.EndWaitProcessThread();
                // If either storage fails, the sync is skipped with an error, but the controls
                // still switch to the logged-in state below.
                if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
                {
                    this.Cursor = Cursors.Default;
                    SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                }
                else
                {
                    // The local Live book file is named from the IMEI followed by the user name.
                    // Example: IMEI "123" and user "u" give CreateNameBook("123u"), so each phone
                    // and account pair has its own file.
                    SharedLib.ReadPhoneBookFileName(PhoneStorageEnum.Live, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.LiveUser));
                    FrmBookSync frm = new FrmBookSync();
                    // The sync dialog runs in silent mode of type Live. The same file name is then
                    // used to save the result.
                    frm.SilentMode = true;
                    frm.TypeSync = BookSyncEnum.Live;
                    frm.ShowDialog();
                    ShowPhonebookCount();
                    ShowSyncLiveGoogle();
                    SharedLib.SaveLiveBookFileName(PhoneStorageEnum.Live, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.LiveUser));
                    // Resets the Live polling counter after a completed sync.
                    SharedLib.PollingCountLive = 0;
                }
                this.Cursor = Cursors.Default;

                // The logged-in state means a Live icon, a "Logout" caption on the menu and
                // toolbar items, and the phone-sync items enabled. The else branch reverses all of
                // these.
                toolBarSyncLive.Image = Properties.Resources.live;
                menuSyncLive.Image = Properties.Resources.live;
                menuSyncLiveLoginLogOff.Text = LanguageText.ResourcesText.Logout;
                toolBarSyncLiveLoginLogOff.Text = LanguageText.ResourcesText.Logout;
                menuSyncLivePhone.Enabled = true;
                toolBarSyncLivePhone.Enabled = true;
                timerStatus.Start();
            }
            else
            {
                toolBarSyncLive.Image = Properties.Resources.liveOff;
                menuSyncLive.Image = Properties.Resources.liveOff;
                menuSyncLiveLoginLogOff.Text = LanguageText.ResourcesText.Login;
                toolBarSyncLiveLoginLogOff.Text = LanguageText.ResourcesText.Login;
                menuSyncLivePhone.Enabled = false;
                toolBarSyncLivePhone.Enabled = false;
            }

        }
        private void toolBarSyncLiveLoginLogOff_Click(object sender, EventArgs e)
        {
            menuSyncLiveLoginLogOff.PerformClick();
        }
        #endregion

        #region "GOGLE"
        /// <summary>
        /// Google version of the Live login handler: same steps with the Google user, password,
        /// enum and controls, and PollingCountGoogle reset after the sync.
        /// </summary>
        private void menuSyncGoogleLoginLogOff_Click(object sender, EventArgs e)
        {
            FrmLiveGoogleLogin frmLoginLiveGoogle = new FrmLiveGoogleLogin();
            SharedLib.GoogleUser = Properties.Settings.Default.DefaultGoogleUser;
            SharedLib.GooglePwd = SharedLib.Decrypt(Properties.Settings.Default.DefaultGooglePwd);
            frmLoginLiveGoogle.Owner = SharedLib.MainForm;
            frmLoginLiveGoogle.User = SharedLib.GoogleUser;
            frmLoginLiveGoogle.Pwd = SharedLib.GooglePwd;
            frmLoginLiveGoogle.TypeLogin = PhoneStorageEnum.Goolgle;
            frmLoginLiveGoogle.SaveUser = Properties.Settings.Default.DefaultGoogleSaveUser;
            frmLoginLiveGoogle.SavePwd = Properties.Settings.Default.DefaultGoogleSavePwd;
            frmLoginLiveGoogle.ShowDialog();
            if (SharedLib.GoogleIsLogin)
            {
                this.Cursor = Cursors.WaitCursor;
                timerStatus.Stop();
                SharedLib.StartWaitProcessThread();
                this.timerStatus.Interval = 50;
                SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
                SharedLib.ReadPhoneBook();
               SharedLib.ShowMsgApp("");
                SharedLib.EndWaitProcessThread();
                if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
                {
                    this.Cursor = Cursors.Default;
                    SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                }
                else
                {
                    // The Google book file is named from the IMEI followed by the Google user. It
                    // is saved through SaveLiveBookFileName with the Goolgle enum value.
                    SharedLib.ReadPhoneBookFileName(PhoneStorageEnum.Goolgle, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.GoogleUser));
                    FrmBookSync frm = new FrmBookSync();
                    frm.SilentMode = true;
                    frm.TypeSync = BookSyncEnum.Goolgle;
                    frm.ShowDialog();
                    // Here the book file is saved before the counts and sync indicators are
                    // refreshed. In the Live handler it is saved after.
                    SharedLib.SaveLiveBookFileName(PhoneStorageEnum.Goolgle, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.GoogleUser));
                    ShowPhonebookCount();
                    ShowSyncLiveGoogle();
                    SharedLib.PollingCountGoogle = 0;
                }
                this.Cursor = Cursors.Default;

                toolBarSyncGoogle.Image = Properties.Resources.GOOGLE;
                menuSyncGoogle.Image = Properties.Resources.GOOGLE;
                menuSyncGoogleLoginLogOff.Text = LanguageText.ResourcesText.Logout;
                toolBarSyncGoogleLoginLogOff.Text = LanguageText.ResourcesText.Logout;
                menuSyncGooglePhone.Enabled = true;
                toolBarSyncGooglePhone.Enabled = true;
                timerStatus.Start();
            }
            else
            {
                // Login not confirmed: the Google icon goes to its off image and the phone-sync
                // items are disabled, so a Google sync cannot start from them.
                toolBarSyncGoogle.Image = Properties.Resources.GOOGLEOff;
                menuSyncGoogle.Image = Properties.Resources.GOOGLEOff;
                menuSyncGoogleLoginLogOff.Text = LanguageText.ResourcesText.Login;
                toolBarSyncGoogleLoginLogOff.Text = LanguageText.ResourcesText.Login;
                menuSyncGooglePhone.Enabled = false;
                toolBarSyncGooglePhone.Enabled = false;
            }
        }

        private void toolBarSyncGoogleLoginLogOff_Click(object sender, EventArgs e)
        {
            menuSyncGoogleLoginLogOff.PerformClick();
        }

        /// <summary>
        /// Syncs the phone with Live for a user already logged in. It reads the phonebook first and
        /// runs ReadContactsLive only if both storages were read.
        /// </summary>
        private void menuSyncLivePhone_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
           this.timerStatus.Interval = 50;
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
           SharedLib.ReadPhoneBook();
            SharedLib.ShowMsgApp("");
            SharedLib.EndWaitProcessThread();

            // Sets the wait cursor again after the read, before the contact work below.
            this.Cursor = Cursors.WaitCursor;

            if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
            {
                this.Cursor = Cursors.Default;
                SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                timerStatus.Start(); 
                return;
            }
            
            // Called with false, and then the sync indicators and the count are refreshed from the
            // result.
            ReadContactsLive(false);
         ShowSyncLiveGoogle();
            ShowPhonebookCount();
            this.Cursor = Cursors.Default;
            SharedLib.PollingCountLive = 0;
            timerStatus.Start();
            // If ShowPhoneSync is set at this point, the phonebook handler opens. It reads the
            // phonebook again and gets that flag as the dialog's ShowSync.
            if (SharedLib.ShowPhoneSync)
            {
                menuPhoneBook.PerformClick();
            }
        }

        private void toolBarSyncLivePhone_Click(object sender, EventArgs e)
        {
            menuSyncLivePhone.PerformClick();
        }

        private void toolBarSyncGooglePhone_Click(object sender, EventArgs e)
        {
            menuSyncGooglePhone.PerformClick();
        }

        /// <summary>
        /// Google counterpart of menuSyncLivePhone_Click: the same read gate, then
        /// ReadContactsGoogle(false), a reset of PollingCountGoogle, and the phonebook opened if
        /// ShowPhoneSync is set.
        /// </summary>
        private void menuSyncGooglePhone_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
          this.timerStatus.Interval = 50;
            SharedLib.ShowMsgApp(LanguageText.ResourcesText.WordReading + " " + LanguageText.ResourcesText.Phonebook + "...");
           SharedLib.ReadPhoneBook();
            SharedLib.ShowMsgApp("");
            SharedLib.EndWaitProcessThread();
            this.Cursor = Cursors.WaitCursor;

            if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
            {
                this.Cursor = Cursors.Default;
                SharedLib.MsgErro(LanguageText.ResourcesText.NotReadPBatSto);
                timerStatus.Start(); 
                return;
            }

            ReadContactsGoogle(false);
         ShowSyncLiveGoogle();
            ShowPhonebookCount();
            SharedLib.PollingCountGoogle = 0;
            timerStatus.Start();
            this.Cursor = Cursors.Default;
            // A new phonebook read happens inside menuPhoneBook_Click, so the dialog shows data
            // read after the Google sync.
            if (SharedLib.ShowPhoneSync)
            {
                menuPhoneBook.PerformClick();
            }
        }
        #endregion
        /// <summary>
        /// Unless the exit path has set _ThisClose, closing is cancelled and the form is hidden, so
        /// the application keeps running in the background.
        /// </summary>
        private void MDIPhoneManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_ThisClose == false)
            {
                e.Cancel = true;
                this.Hide();                
            } 
        }          
        #endregion
    }
}
