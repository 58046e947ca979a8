/*
 * Handles the main window's menus, toolbar buttons and system tray icon: SMS storage choices,
 * modem analysis, the status report, default settings, language switching, hiding the menu bar,
 * dragging forms, and the tray shortcuts. Most handlers that talk to the modem follow the same
 * order: stop timerStatus, call SharedLib.StartWaitProcessThread and then EndWaitProcessThread, do
 * the work, then restart the timer with a 50 ms interval. Storage choices are written to
 * Settings.Default and saved before they are sent to the modem with SMSStoragesWrite. The "all
 * SIM" and "all phone" items are kept in step with the three per-operation items. Tray menu items
 * are disabled while the window is visible or while a dialog opened from the tray is up, and are
 * re-enabled afterward.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ModemGSM;
using Taskbar;
using PhoneManager.LanguageText;

using PhoneManager.Properties;

namespace PhoneManager
{
    /// <summary>
    /// Class of main window.
    /// </summary>
    public partial class MDIPhoneManager : Form
    {
        #region Eventos dos menus SMS

        /// <summary>
        /// Builds each storage code from the check state of its SIM item ("SM" if checked,
        /// otherwise "ME") and sends all three codes to the modem. Only the receiver setting is
        /// saved here. Example: read/delete SIM and write/send SIM, with the receiver now SIM,
        /// gives "SM","SM","SM", so "all SIM" ends up checked.
        /// </summary>
        private void menuCfgSMSReceiverPhone_Click(object sender, EventArgs e)
        {
            // The status timer stays stopped until the end of the handler, so its polling does not
            // overlap the storage command.
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            // Sets the SIM item to the opposite of the phone item, so exactly one of the pair is
            // checked.
            menuCfgSMSReceiverSim.Checked = !menuCfgSMSReceiverPhone.Checked;

            string receiver = "ME";
            if (menuCfgSMSReceiverSim.Checked)
                receiver = "SM";

            string readdeletesms = "ME";
            if (menuCfgSMSReadDeleteSim.Checked)
                readdeletesms = "SM";

            string writesendsms = "ME";
            if (menuCfgSMSWriteSendSim.Checked)
                writesendsms = "SM";
            
            //salva
            Settings.Default.DefaultSMSReceiver = receiver;
            SharedLib.SaveSettings();

            // A 50 ms interval makes the first status refresh come right after the timer is
            // restarted below.
            timerStatus.Interval = 50;
            //envia ao modem
            SharedLib.ModemGSM.SMSStoragesWrite(readdeletesms, writesendsms, receiver);
            // Shows whatever error text the modem object holds after the write.
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            
            // Both "all" items are cleared first, and at most one is re-checked below. A mix of
            // "SM" and "ME" leaves both unchecked.
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            if (readdeletesms == writesendsms && readdeletesms == receiver && readdeletesms == "SM")
            {
                menuCfgSMSAllSim.Checked = true;
                menuCfgSMSAllPhone.Checked = false;
            }
            if (readdeletesms == writesendsms && readdeletesms == receiver && readdeletesms == "ME")
            {
                menuCfgSMSAllSim.Checked = false;
                menuCfgSMSAllPhone.Checked = true;
            }

            timerStatus.Start();
        }

        #endregion

        #region Eventos do menu Tools

        /// <summary>
        /// Shows the analysis dialog modally, then reloads the valid AT command set from the
        /// register file and applies it to the modem. After that it probes which SMS formats exist,
        /// flags the modem info to be read again and refreshes the menus and toolbar.
        /// </summary>
        private void menuToolsAnalizeModem_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            #region Analiza valida AT Comands

            frmAnalyze frm = new frmAnalyze();
            frm.Owner = this;
            frm.ShowDialog();
            
            //valida os comandos AT validos
            string registerFile = SharedLib.CreateNameRegisterPhone(SharedLib.ModemConfig.Serial);
            ModelATCommands atCommands = SharedLib.ReadRegisterPhoneFileName(registerFile);
            SharedLib.ModemGSM.SetValidsAtCommand(atCommands);

            #endregion

            #region Verifica se o bicho eh fogo!
            #region Verifica SMS PDU/Text

            // When ActiveStatusCMD is false, ExistSMSText and ExistSMSPDU are left as they were.
            if (SharedLib.ModemGSM.ModelATCommands.ActiveStatusCMD)
            {
                // Both text and PDU formats are probed, so either one, both or neither may end up
                // marked as existing.
                if (SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD)
                {
                    SharedLib.ModemGSM.SMSReadExistTextFormat();
                    SharedLib.ModemGSM.SMSReadExistPDUFormat();
                }
                else
                {
                    SharedLib.ModemGSM.ExistSMSText = false;
                    SharedLib.ModemGSM.ExistSMSPDU = false;
                }
            }

            #endregion

            SharedLib.ReadInfoModem = true;
            ShowMenusAndToolbarAction();
            
            timerStatus.Interval = 50;
            timerStatus.Start();

            #endregion
        }

        /// <summary>
        /// Puts all three storages on the SIM. The check marks are set before the timer stops, and
        /// all three settings are saved, not just the receiver.
        /// </summary>
        private void menuCfgSMSAllSim_Click(object sender, EventArgs e)
        {
            menuCfgSMSAllSim.Checked = true;
            menuCfgSMSAllPhone.Checked = false;

            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            menuCfgSMSReadDeletePhone.Checked = false;
            menuCfgSMSWriteSendPhone.Checked = false;
            menuCfgSMSReceiverPhone.Checked = false;

            menuCfgSMSReadDeleteSim.Checked = true;
            menuCfgSMSWriteSendSim.Checked = true;
            menuCfgSMSReceiverSim.Checked = true;

            string readdeletesms = "SM";
            string writesendsms = "SM";
            string receiver = "SM";

            //salva
            Settings.Default.DefaultSMSReadDelete = readdeletesms;
            Settings.Default.DefaultSMSWriteSend = writesendsms;
            Settings.Default.DefaultSMSReceiver = receiver;
            SharedLib.SaveSettings();

            timerStatus.Interval = 50;
            //envia ao modem
            SharedLib.ModemGSM.SMSStoragesWrite(readdeletesms, writesendsms, receiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            
            timerStatus.Start();
        }

        /// <summary>
        /// Mirror of the "all SIM" handler, using "ME" for every storage.
        /// </summary>
        private void menuCfgSMSAllPhone_Click(object sender, EventArgs e)
        {
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = true;

            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            menuCfgSMSReadDeletePhone.Checked = true;
            menuCfgSMSWriteSendPhone.Checked = true;
            menuCfgSMSReceiverPhone.Checked = true;

            menuCfgSMSReadDeleteSim.Checked = false;
            menuCfgSMSWriteSendSim.Checked = false;
            menuCfgSMSReceiverSim.Checked = false;

            string readdeletesms = "ME";
            string writesendsms = "ME";
            string receiver = "ME";

            //salva
            Settings.Default.DefaultSMSReadDelete = readdeletesms;
            Settings.Default.DefaultSMSWriteSend = writesendsms;
            Settings.Default.DefaultSMSReceiver = receiver;
            SharedLib.SaveSettings();

            timerStatus.Interval = 50;
            //envia ao modem
            SharedLib.ModemGSM.SMSStoragesWrite(readdeletesms, writesendsms, receiver);
            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
            
            timerStatus.Start();
        }

        #endregion

        #region Eventos do menu SMS

        /// <summary>
        /// The toolbar button simply runs the SMS report menu item, so both paths share one
        /// handler.
        /// </summary>
        private void toolBarSMSRelat_Click(object sender, EventArgs e)
        {
            menuSMSReport.PerformClick();
        }

        /// <summary>
        /// DoEvents lets pending UI messages run before the wait calls. The new-report counter is
        /// zeroed before the report dialog opens.
        /// </summary>
        private void menuSMSReport_Click(object sender, EventArgs e)
        {
            Application.DoEvents();

            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            //zera variavel
            SharedLib.QtdNewSMSReport = 0;

            //chama form
            FrmReport frm = new FrmReport();
            frm.Owner = this;
            frm.ShowDialog();

            // The report is written to a file only when KeepAlive returns true. Otherwise
            // SaveReport is set to true instead.
            if (SharedLib.ModemGSM.KeepAlive())
            {
                //Salva no arquivo Isto nao eh vital
                string reportFile = SharedLib.CreateNameReport(SharedLib.ModemGSM.IMEI);
                SharedLib.SaveReportFileName(SharedLib.ModemGSM.SMSStatusReport, reportFile);

                SharedLib.SaveReport = false;
            }
            else
                SharedLib.SaveReport = true;
            
        }

        #endregion

        #region Evento do menu Ferramentas

        /// <summary>
        /// Opens the default settings dialog and checks whether it changed anything.
        /// </summary>
        private void menuToolsDefaultSet_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            timerStatus.Stop();

            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            FrmDefaultSettings frm = new FrmDefaultSettings();
            frm.Owner = this;
            // The flag is cleared before the dialog opens, so only a change made in this dialog is
            // detected afterward.
            SharedLib.ChangeDefaultSet = false;
            frm.ShowDialog();

            if (!SharedLib.ChangeDefaultSet)
            {
                // With no change, only the timer is restarted. With a change, the status is shown
                // and Startup(false, true) runs, and the timer is not restarted in this handler.
                timerStatus.Start();
            }
            else
            {
                ShowAllStatusModem();
                Startup(false, true);
            }
        }

        #endregion

        #region Shows window

        /// <summary>
        /// While the window is visible, all tray items are disabled except Hide and Show. Hiding
        /// the window enables every tray item.
        /// </summary>
        private void MDIPhoneManager_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                TrayIconDisabled();
                TrayIconMenuHide.Enabled = true;
                TrayIconMenuShow.Enabled = true;
            }
            else
                TrayIconEnabled();
        }

        /// <summary>
        /// Minimizing sends the window to the tray instead.
        /// </summary>
        private void MDIPhoneManager_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                //minimiza a janela principal (coloca no tray)
                this.WindowState = FormWindowState.Maximized;
                TrayIconEnabled();
                this.Hide();
            }
        }

        #endregion

        #region Eventos do Menu Help
        
        private void menuHelpSeach_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(ResourcesText.URLProject);
        }

        #endregion

        #region Form DragDrop

        private void MDIPhoneManager_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged form (a title bar drag) is taken; files or text are refused.
            e.Effect = e.Data.GetData(e.Data.GetFormats()[0]) is Form ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Moves the dropped form so its top-left corner is at the drop point reported by the
        /// event.
        /// </summary>
        private void MDIPhoneManager_DragDrop(object sender, DragEventArgs e)
        {
            // The cast relies on DragEnter having accepted only data that is a Form.
            Form frm = ((Form)e.Data.GetData(e.Data.GetFormats()[0]));
            frm.Top = e.Y;
            frm.Left = e.X;
        }

        #endregion

        #region Troca de Idioma

        /// <summary>
        /// The clicked item's Tag holds the language name. It is kept for the reload and saved as
        /// LastLng, and then the window fades out and closes.
        /// </summary>
        private void menuLng_Click(object sender, EventArgs e)
        {
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            SharedLib.ReloadWithLanguage = ((ToolStripMenuItem)sender).Tag.ToString();

            Settings.Default.LastLng = SharedLib.ReloadWithLanguage;
            Settings.Default.Save();

            // _ThisClose is set before Close so the close is treated as intended by the rest of
            // the form.
            _ThisClose = true;
            // Opacity steps from 0.8 (i=2) down to 0.1 (i=9), 200 ms apart: eight steps, about 1.6
            // s in total.
            for (int i = 2; i < 10; i++)
            {
                this.Opacity = 1 - (i / 10.0);
                Thread.Sleep(200);
            }
            this.Close();
        }

        #endregion

        #region Menu Show & Hide Icon

        /// <summary>
        /// Setting Text inside this handler raises TextChanged again. The _translate flag makes
        /// that nested call skip, so each new text is translated once and the handler does not
        /// recurse.
        /// </summary>
        private void toolBarStatus_TextChanged(object sender, EventArgs e)
        {
            if (!_translate)
            {
                _translate = true;
                toolBarStatus.Text = SharedLib.TranslateStatus(toolBarStatus.Text);
                _translate = false;
            }
        }

        /// <summary>
        /// Hides the menu bar, shows the pin button and docks the toolbar at the top. The choice
        /// persists through HideMenu.
        /// </summary>
        private void menutoolpin_Click(object sender, EventArgs e)
        {
            menuMdi.Visible = false;
            toolBarpin.Visible = true;
            toolBar.Dock = DockStyle.Top;

            Settings.Default.HideMenu = true;
            Settings.Default.Save();
        }

        /// <summary>
        /// Reverses the pin: the menu bar comes back and the toolbar returns to the bottom.
        /// </summary>
        private void toolBarpin_Click(object sender, EventArgs e)
        {
            toolBarpin.Visible = false;
            toolBar.Dock = DockStyle.Bottom;
            menuMdi.Visible = true;

            Settings.Default.HideMenu = false;
            Settings.Default.Save();
        }

        /// <summary>
        /// When the menu bar is hidden, clicking the status text works as the connect menu item.
        /// </summary>
        private void toolBarStatus_Click(object sender, EventArgs e)
        {
            if (Settings.Default.HideMenu)
                menuAppConnect.PerformClick();
        }

        #endregion

        #region Eventos do menu Help
        
        private void menuHelpFaq_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(ResourcesText.UrlFAQ);
        }
        
        #endregion

        #region Funcoes

        /// <summary>
        /// While the window is visible, the four action items are disabled. When it is hidden, each
        /// one follows the modem state: Connect only while the port is not open, Talk only online,
        /// and Phonebook and SMS online plus their command support.
        /// </summary>
        private void ShowTrayIcon()
        {
            if (this.Visible)
            {
                TrayIconMenuConnect.Enabled = false;
                TrayIconMenuPhonebook.Enabled = false;
                TrayIconMenuTalk.Enabled = false;
                TrayIconMenuSMS.Enabled = false;
            }
            else
            {
                TrayIconMenuConnect.Enabled = !SharedLib.ModemGSM.IsOpen;
                TrayIconMenuPhonebook.Enabled = SharedLib.ModemGSM.Online && SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD;
                TrayIconMenuTalk.Enabled = SharedLib.ModemGSM.Online;
                TrayIconMenuSMS.Enabled = SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD && SharedLib.ModemGSM.Online;
            }
        }

        /// <summary>
        /// Maps the current UI culture name to a supported language and shows that language's image
        /// on the language menu.
        /// </summary>
        private void ShowLanguage()
        {
            //carrega imagem do idioma
            string nameLng = SharedLib.GetValidLanguage(Thread.CurrentThread.CurrentUICulture.Name);
            menuLanguage.Image = SharedLib.GetImageLanguage(nameLng);
        }

        #endregion

        #region Botoes de acoes na toolbar

        /// <summary>
        /// Animation stops on mouse-over only when the icon list has exactly two frames.
        /// </summary>
        private void AppTrayIcon_MouseMove(object sender, MouseEventArgs e)
        {
            if (AppTrayIcon.GetAnimationIconList.Length == 2)
                AppTrayIcon.StopAnimation();
        }

        /// <summary>
        /// _ThisClose is set first, then the timer stops, notifications are hidden and the tray
        /// icon is disposed before the window closes.
        /// </summary>
        private void TrayIconExit_Click(object sender, EventArgs e)
        {
            _ThisClose = true;
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            Notifier.HideAll();
            AppTrayIcon.Dispose();

            this.Close();
        }

        private void TrayIconHide_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Brings the window back maximized from the tray.
        /// </summary>
        private void TrayIconShow_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            this.Show();
            // Setting TopMost on and then straight off brings the window to the front without
            // keeping it above other windows.
            this.TopMost = true;
            this.TopMost = false;

            TrayIconDisabled();
            TrayIconMenuHide.Enabled = true;
            TrayIconMenuShow.Enabled = true;
            
            AppTrayIcon.Visible = false;
            AppTrayIcon.Visible = true;

            Focus();
        }

        /// <summary>
        /// Hiding the icon and showing it again follows every change to the tray menu.
        /// </summary>
        private void TrayIconDisabled()
        {
            TrayIconMenuConnect.Enabled = false;
            TrayIconMenuHide.Enabled = false;
            TrayIconMenuPhonebook.Enabled = false;
            TrayIconMenuTalk.Enabled = false;
            TrayIconMenuSMS.Enabled = false;
            TrayIconMenuShow.Enabled = false;

            AppTrayIcon.Visible = false;
            AppTrayIcon.Visible = true;
        }
        
        private void TrayIconEnabled()
        {
            TrayIconMenuConnect.Enabled = true;
            TrayIconMenuHide.Enabled = true;
            TrayIconMenuPhonebook.Enabled = true;
            TrayIconMenuTalk.Enabled = true;
            TrayIconMenuSMS.Enabled = true;
            TrayIconMenuShow.Enabled = true;

            AppTrayIcon.Visible = false;
            AppTrayIcon.Visible = true;
        }

        /// <summary>
        /// The dial dialog is top-most and centered on the screen, since the main window may be
        /// hidden. Tray items stay disabled until the dialog closes.
        /// </summary>
        private void TrayIconMenuTalk_Click(object sender, EventArgs e)
        {
            TrayIconDisabled();

            FrmDial frm = new FrmDial();
            frm.TopMost = true;
            frm.StartPosition = FormStartPosition.CenterScreen;

            AppTrayIcon.Visible = false;
            AppTrayIcon.Visible = true;

            frm.ShowDialog();
            
            TrayIconEnabled();
        }

        /// <summary>
        /// Reads the phonebook behind a wait notification and opens the phonebook dialog only if
        /// both the SIM and phone reads succeeded. Otherwise it shows an error and restores the
        /// timer and tray items.
        /// </summary>
        private void TrayIconMenuPhonebook_Click(object sender, EventArgs e)
        {
            TrayIconDisabled();

            Application.DoEvents();
            timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            timerStatus.Interval = 50;

            this.Cursor = Cursors.WaitCursor;

            //salva as opcoes
            bool saveShowPhoneSync = SharedLib.ShowPhoneSync;

            //esconde notify
            string notifyId = SharedLib.ShowTaskWaitVisible(ResourcesText.WordReading + " " + ResourcesText.Phonebook + "...");
            SharedLib.ReadPhoneBook();
            Notifier.Hide(notifyId);

            this.Cursor = Cursors.WaitCursor;

            if (!SharedLib.PhoneBookReadSIMOK || !SharedLib.PhoneBookReadMEMOK)
            {
                this.Cursor = Cursors.Default;
                SharedLib.MsgErro(ResourcesText.NotReadPBatSto);

                timerStatus.Start();
                TrayIconEnabled();
            }
            else
            {
                // The timer is restarted before the modal dialog, so status polling continues
                // while the dialog is open.
                timerStatus.Start();
                FrmPhoneBook frm = new FrmPhoneBook();
                frm.ShowSync = saveShowPhoneSync;
                SharedLib.ShowPhoneBook = false;
                SharedLib.ShowPhoneSync = false;

                frm.TopMost = true;
                frm.StartPosition = FormStartPosition.CenterScreen;
                
                this.Cursor = Cursors.Default;
                AppTrayIcon.Visible = false;
                AppTrayIcon.Visible = true;

                frm.ShowDialog();

                TrayIconEnabled();

                //Mostra sincronia
                ShowSyncLiveGoogle();
                //mostra qtd de phone book
                ShowPhonebookCount();
            }
        }

        /// <summary>
        /// Clears the new-SMS indicator and lists the messages in text format when the modem
        /// supports listing. It then updates the count and opens the SMS dialog. On close, the SMS
        /// info is flagged to be read again.
        /// </summary>
        private void TrayIconMenuSMS_Click(object sender, EventArgs e)
        {
            TrayIconDisabled();

            timerStatus.Stop();

            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            // Blinking stops and the toolbar icon is reset to the plain image before the count is
            // zeroed.
            timerSMSBlink.Stop();
            toolBarSMS.Image = Resources.SMS;

            SharedLib.QtdNewSMSMessage = 0; //zera variavel

            // The wait pair runs a second time after the counter reset, before the modem is used.
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            timerStatus.Interval = 50;

            this.Cursor = Cursors.WaitCursor;
            string notifyId = SharedLib.ShowTaskWaitVisible(ResourcesText.WordReading + " " + ResourcesText.SMSMessages + "...");

            if (SharedLib.ModemGSM.ModelATCommands.SMSListMessageCMD)
                SharedLib.ModemGSM.SMSListMessagesTextFormat();

            //atualiza barra de status sms
            ShowSMSMessageCount();

            Notifier.Hide(notifyId);

            timerStatus.Start();
            // Clears the application message before the SMS dialog opens.
            SharedLib.ShowMsgApp("");

            FrmSMS frm = new FrmSMS();
            frm.TopMost = true;
            frm.StartPosition = FormStartPosition.CenterScreen;

            AppTrayIcon.Visible = false;
            AppTrayIcon.Visible = true;

            frm.ShowDialog();

            SharedLib.ReadInfoSMS = true;
            TrayIconEnabled();
        }

        /// <summary>
        /// Forwards to the main connect menu item, so the tray and the menu connect the same way.
        /// </summary>
        private void TrayIconMenuConnect_Click(object sender, EventArgs e)
        {
            this.menuAppConnect.PerformClick();
        }

        #endregion
    }
}
