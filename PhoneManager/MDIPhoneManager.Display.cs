using System;

namespace PhoneManager
{
    public partial class MDIPhoneManager
    {
        private void ShowToolBarStatus()
        {
            //ToolBarStatus
            try
            {
                // Any exception while choosing the tray icon is ignored, so the toolbar status
                // below still updates.
                if (SharedLib.FirstRun || (!SharedLib.ModemGSM.Online))
                {
                    AppTrayIcon.Icon = iconOFF;
                }
                else
                {
                    AppTrayIcon.Icon = iconON;
                }
            }
            catch
            {
            }

            // Defaults are used when the model lacks ActiveStatusCMD: the text is the enum name
            // "unknown", with the Off image in red and no tooltip.
            toolBarStatus.ToolTipText = "";
            toolBarStatus.Text = $"{ModemGSM.ActiveStatusEnum.unknown}";
            toolBarStatus.Image = global::PhoneManager.Properties.Resources.Off;
            toolBarStatus.ForeColor = System.Drawing.Color.Red;
            if (SharedLib.ModemGSM.ModelATCommands.ActiveStatusCMD)
            {
                //ToolBarStatus
                switch (SharedLib.ModemGSM.ActiveStatus)
                {
                    case ModemGSM.ActiveStatusEnum.Disconnected:
                    case ModemGSM.ActiveStatusEnum.unknown:
                        toolBarStatus.Image = global::PhoneManager.Properties.Resources.Off;
                        toolBarStatus.ForeColor = System.Drawing.Color.Red;
                        if (!PhoneManager.Properties.Settings.Default.HideMenu)
                            toolBarStatus.ToolTipText = PhoneManager.LanguageText.ResourcesText.StatusClick;
                        break;

                    case ModemGSM.ActiveStatusEnum.Ready:
                        toolBarStatus.Image = global::PhoneManager.Properties.Resources.On;
                        toolBarStatus.ForeColor = System.Drawing.Color.Green;
                        if (!PhoneManager.Properties.Settings.Default.HideMenu)
                            toolBarStatus.ToolTipText = PhoneManager.LanguageText.ResourcesText.StatusClick;
                        break;

                    case ModemGSM.ActiveStatusEnum.Unavailable:
                        toolBarStatus.Image = global::PhoneManager.Properties.Resources.Off;
                        toolBarStatus.ForeColor = System.Drawing.Color.Red;
                        if (!PhoneManager.Properties.Settings.Default.HideMenu)
                            toolBarStatus.ToolTipText = PhoneManager.LanguageText.ResourcesText.StatusClick;
                        break;

                    // A call or ringing state shows green but sets no click tooltip.
                    case ModemGSM.ActiveStatusEnum.call:
                    case ModemGSM.ActiveStatusEnum.Ringing:
                        toolBarStatus.Image = global::PhoneManager.Properties.Resources.On;
                        toolBarStatus.ForeColor = System.Drawing.Color.Green;
                        break;

                    default:
                        toolBarStatus.Image = global::PhoneManager.Properties.Resources.Off;
                        toolBarStatus.ForeColor = System.Drawing.Color.Red;
                        break;
                }

                // A closed port overrides the text to Disconnected whatever ActiveStatus said. The
                // image chosen by the switch is kept.
                if (!SharedLib.ModemGSM.IsOpen)
                {
                    toolBarStatus.Text = $"{ModemGSM.ActiveStatusEnum.Disconnected}";
                    toolBarStatus.ForeColor = System.Drawing.Color.Red;
                    if (!PhoneManager.Properties.Settings.Default.HideMenu)
                        toolBarStatus.ToolTipText = PhoneManager.LanguageText.ResourcesText.StatusClick;
                }
                else
                {
                    toolBarStatus.Text = $"{SharedLib.ModemGSM.ActiveStatus}";
                }
            }
            // The tray menu copies the toolbar after all overrides. Keep this after the status
            // logic so both show the same state.
            TrayIconMenuStatus.Text = toolBarStatus.Text;
            TrayIconMenuStatus.Image = toolBarStatus.Image;
            TrayIconMenuStatus.ForeColor = toolBarStatus.ForeColor;
            ShowTrayIcon();
        }

        /// <summary>
        /// Checks the charset item whose Tag text equals DefaultCharSet. Every item's Tag must be
        /// set, since Tag.ToString() is called on each enabled item. Disabled items keep their
        /// Checked state, which ShowMenusAndToolbarAction clears beforehand.
        /// </summary>
        private void ShowMenuToolCharSet()
        {
            if (SharedLib.ModemGSM.ModelATCommands.CharSetsCMD)
            {
                if (menuToolsCharSetGSM.Enabled)
                    menuToolsCharSetGSM.Checked = (menuToolsCharSetGSM.Tag.ToString() == PhoneManager.Properties.Settings.Default.DefaultCharSet);
                if (menuToolsCharSetHEX.Enabled)
                    menuToolsCharSetHEX.Checked = (menuToolsCharSetHEX.Tag.ToString() == PhoneManager.Properties.Settings.Default.DefaultCharSet);
                if (menuToolsCharSetIRA.Enabled)
                    menuToolsCharSetIRA.Checked = (menuToolsCharSetIRA.Tag.ToString() == PhoneManager.Properties.Settings.Default.DefaultCharSet);
                if (menuToolsCharSetISO88591.Enabled)
                    menuToolsCharSetISO88591.Checked = (menuToolsCharSetISO88591.Tag.ToString() == PhoneManager.Properties.Settings.Default.DefaultCharSet);
                if (menuToolsCharSetP437.Enabled)
                    menuToolsCharSetP437.Checked = (menuToolsCharSetP437.Tag.ToString() == PhoneManager.Properties.Settings.Default.DefaultCharSet);
                if (menuToolsCharSetUCS2.Enabled)
                    menuToolsCharSetUCS2.Checked = (menuToolsCharSetUCS2.Tag.ToString() == PhoneManager.Properties.Settings.Default.DefaultCharSet);
            }
        }

        /// <summary>
        /// The counts stay zero when the port is closed or the model lacks SMSListMessageCMD.
        /// Messages in other locations are not counted.
        /// </summary>
        internal void ShowSMSMessageCount()
        {
            int qSMSUnread = 0;
            int qSMSRead = 0;
            int qSMSSent = 0;
            int qSMSUnsent = 0;

            if (SharedLib.ModemGSM.IsOpen)
            {
                if (SharedLib.ModemGSM.ModelATCommands.SMSListMessageCMD)
                {
                    foreach (var item in SharedLib.ModemGSM.SMSMessages)
                    {
                        switch (item.Location)
                        {
                            case ModemGSM.LocationSMS.UnRead:
                                qSMSUnread++;
                                break;

                            case ModemGSM.LocationSMS.Read:
                                qSMSRead++;
                                break;

                            case ModemGSM.LocationSMS.Sent:
                                qSMSSent++;
                                break;

                            case ModemGSM.LocationSMS.Unsent:
                                qSMSUnsent++;
                                break;
                        }
                    }
                }

            }
            //SMS status bar on main form
            if ((!SharedLib.FirstRun) && (SharedLib.ModemGSM.Online))
            {
                // A negative ShowOldQtdMsg marks the first pass after going online. It is set to 0
                // at once, so the inbox and outbox summary is shown once only.
                if (SharedLib.ShowOldQtdMsg < 0)
                {
                    SharedLib.ShowOldQtdMsg = 0;
                    SharedLib.ShowTaskNotif(LanguageText.ResourcesText.WordHave + " " + (qSMSUnread + qSMSRead).ToString() + " " + LanguageText.ResourcesText.SMSatInboxAnd + " " + (qSMSUnsent + qSMSSent).ToString() + " " + LanguageText.ResourcesText.SMSatOutbox);
                }
            }

            // The unread count is taken only while QtdNewSMSMessage is zero. A nonzero value
            // already there is kept as it is.
            if (SharedLib.QtdNewSMSMessage == 0)
            {
                SharedLib.QtdNewSMSMessage = qSMSUnread;
            }

            // The notification fires only when the remembered count differs from the new one and
            // the new one is nonzero. Zero is never stored, so a drop from 3 to 0 leaves 3
            // remembered, and a later return to 3 raises no notification.
            if (SharedLib.ShowOldQtdMsg != SharedLib.QtdNewSMSMessage)
            {
                if (SharedLib.QtdNewSMSMessage != 0)
                {
                    SharedLib.ShowOldQtdMsg = SharedLib.QtdNewSMSMessage;

                    if ((!SharedLib.FirstRun) && (SharedLib.ModemGSM.Online))
                    {
                        SharedLib.ShowTaskNotif(LanguageText.ResourcesText.WordHave + " " + SharedLib.ShowOldQtdMsg.ToString() + " " + LanguageText.ResourcesText.newSMS + "!");
                        AppTrayIcon.SetIconRange(this.GetType(), "Resources.SimCardGreen.ico", "Resources.SimCardYellow.ico");
                        AppTrayIcon.StartAnimation();
                    }
                }
            }
            // Inbox total is unread plus read, padded to three digits but not capped: 7 gives
            // "007", 1234 gives "1234". Sent and unsent are capped at 99 and padded to two. With
            // unread 2, read 10, sent 5 and unsent 120 the text is "012 / 05~99".
            string smsCountText = (qSMSUnread + qSMSRead).ToString().PadLeft(3, '0');
            smsCountText = smsCountText + " / " + (qSMSSent > 99 ? 99 : qSMSSent).ToString().PadLeft(2, '0') + "~" + (qSMSUnsent > 99 ? 99 : qSMSUnsent).ToString().PadLeft(2, '0');
            toolBarSMS.Text = smsCountText;
        }

        internal void ShowReportCount()
        {
            int qSMSRel = 0;

            if (SharedLib.ModemGSM.IsOpen)
            {
                if (SharedLib.ModemGSM.ModelATCommands.SMSSendMessageCMD)
                {
                    // Stays 0 when the port is closed or the model lacks SMSSendMessageCMD.
                    qSMSRel = SharedLib.ModemGSM.SMSStatusReport.Count;
                }
            }
            string stqSMSRel = qSMSRel.ToString().PadLeft(3, '0');
            toolBarSMSRelat.Text = stqSMSRel;
            // The remembered report count is updated to any new nonzero value even when offline or
            // on first run. A change seen then is recorded silently and is not announced later.
            if (SharedLib.ShowOldQtdRep != qSMSRel)
            {
                if (qSMSRel != 0)
                {
                    SharedLib.ShowOldQtdRep = qSMSRel;
                    if ((!SharedLib.FirstRun) && (SharedLib.ModemGSM.Online))
                    {
                        SharedLib.ShowTaskNotif(LanguageText.ResourcesText.WordHave + " " + qSMSRel.ToString() + " " + LanguageText.ResourcesText.newSMSReport + "!");
                    }
                }
            }
        }

        private void ShowSyncLiveGoogle()
        {
            //Online live
            if (SharedLib.LiveIsLogin)
            {
                toolBarSyncLive.Image = global::PhoneManager.Properties.Resources.live;
                menuSyncLive.Image = global::PhoneManager.Properties.Resources.live;
                menuSyncLiveLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Logout;
                toolBarSyncLiveLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Logout;
                menuSyncLivePhone.Enabled = true;
                toolBarSyncLivePhone.Enabled = true;
            }
            else
            {
                toolBarSyncLive.Image = global::PhoneManager.Properties.Resources.liveOff;
                menuSyncLive.Image = global::PhoneManager.Properties.Resources.liveOff;
                menuSyncLiveLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Login;
                toolBarSyncLiveLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Login;
                menuSyncLivePhone.Enabled = false;
                toolBarSyncLivePhone.Enabled = false;
            }

            //Online google
            if (SharedLib.GoogleIsLogin)
            {
                toolBarSyncGoogle.Image = global::PhoneManager.Properties.Resources.GOOGLE;
                menuSyncGoogle.Image = global::PhoneManager.Properties.Resources.GOOGLE;
                menuSyncGoogleLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Logout;
                toolBarSyncGoogleLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Logout;
                menuSyncGooglePhone.Enabled = true;
                toolBarSyncGooglePhone.Enabled = true;
            }
            else
            {
                toolBarSyncGoogle.Image = global::PhoneManager.Properties.Resources.GOOGLEOff;
                menuSyncGoogle.Image = global::PhoneManager.Properties.Resources.GOOGLEOff;
                menuSyncGoogleLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Login;
                toolBarSyncGoogleLoginLogOff.Text = PhoneManager.LanguageText.ResourcesText.Login;
                menuSyncGooglePhone.Enabled = false;
                toolBarSyncGooglePhone.Enabled = false;
            }

            // Reset to zero first, so a closed port always shows no unsynced contacts.
            SharedLib.ShowAtuNewSync = 0;
            if (SharedLib.ModemGSM.IsOpen)
            {
                SharedLib.ShowAtuNewSync = SharedLib.GetQtdNotSyncContacts();
            }
            //contacts status bar on main form
            if ((!SharedLib.FirstRun) && (SharedLib.ModemGSM.Online))
            {
                // Follows the same rule as the SMS counter: only nonzero changes are remembered
                // and announced, and only once online and past the first run.
                if (SharedLib.ShowoldNewSync != SharedLib.ShowAtuNewSync)
                {
                    if (SharedLib.ShowAtuNewSync != 0)
                    {
                        SharedLib.ShowoldNewSync = SharedLib.ShowAtuNewSync;
                        if (!SharedLib.FirstRun)
                        {
                            SharedLib.ShowTaskNotif(LanguageText.ResourcesText.WordHave + SharedLib.ShowoldNewSync.ToString() + LanguageText.ResourcesText.NewContSync);
                        }
                    }
                }
            }
            //contacts status
            toolbarNewPhoneSync.Text = SharedLib.ShowAtuNewSync.ToString() + LanguageText.ResourcesText.NewContSync;
            // The indicator is hidden when there is nothing to sync.
            toolbarNewPhoneSync.Visible = SharedLib.ShowAtuNewSync != 0;
        }

        private void ShowMenusAndToolbarAction()
        {
            // Connect and Disconnect are always opposite, following IsOpen.
            menuAppConnect.Enabled = !SharedLib.ModemGSM.IsOpen;
            menuAppDisconnect.Enabled = SharedLib.ModemGSM.IsOpen;

            // Each feature item needs both the model's command flag and an online modem. The sync
            // items below need only an open port.
            menuPhoneBook.Enabled = ((SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD) && (SharedLib.ModemGSM.Online));
            menuBookBackup.Enabled = ((SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD) && (SharedLib.ModemGSM.Online));
            menuBookRestore.Enabled = ((SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD) && (SharedLib.ModemGSM.Online));

            menuSMS.Enabled = ((SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD) && (SharedLib.ModemGSM.Online));
            menuSMSConfig.Visible = ((SharedLib.ModemGSM.ModelATCommands.SMSStoragesCMD) && (SharedLib.ModemGSM.Online));
            menuSMSSend.Visible = ((SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD) && (SharedLib.ModemGSM.Online));
            menuSMSConfig.Enabled = ((SharedLib.ModemGSM.ModelATCommands.SMSStoragesCMD) && (SharedLib.ModemGSM.Online));
            menuSMSSend.Enabled = ((SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD) && (SharedLib.ModemGSM.Online));
            menuSMSReport.Enabled = ((SharedLib.ModemGSM.ModelATCommands.SMSConfigIndicationsCMD) && (SharedLib.ModemGSM.Online));

            menuPhoneTalk.Enabled = (SharedLib.ModemGSM.Online);
            menuPhoneAlarms.Enabled = ((SharedLib.ModemGSM.ModelATCommands.AlarmCMD) && (SharedLib.ModemGSM.Online));

            menuSync.Enabled = SharedLib.ModemGSM.IsOpen;
            menuSyncLiveLoginLogOff.Enabled = SharedLib.ModemGSM.IsOpen;
            menuSyncGoogleLoginLogOff.Enabled = SharedLib.ModemGSM.IsOpen;
            menuSyncLive.Enabled = SharedLib.ModemGSM.IsOpen;
            menuSyncGoogle.Enabled = SharedLib.ModemGSM.IsOpen;
            menuSyncDateTime.Enabled = ((SharedLib.ModemGSM.ModelATCommands.ClockCMD) && (SharedLib.ModemGSM.Online));

            toolBarSMS.Enabled = ((SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD) && (SharedLib.ModemGSM.Online));
            toolBarSMSRelat.Enabled = ((SharedLib.ModemGSM.ModelATCommands.SMSConfigIndicationsCMD) && (SharedLib.ModemGSM.Online));

            toolBarTalk.Enabled = (SharedLib.ModemGSM.Online);

            toolBarBook.Enabled = ((SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD) && (SharedLib.ModemGSM.Online));
            toolBarBookBackup.Enabled = ((SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD) && (SharedLib.ModemGSM.Online));
            toolBarBookRestore.Enabled = ((SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD) && (SharedLib.ModemGSM.Online));

            toolBarAlarms.Enabled = ((SharedLib.ModemGSM.ModelATCommands.AlarmCMD) && (SharedLib.ModemGSM.Online));

            toolBarSyncDateTime.Enabled = ((SharedLib.ModemGSM.ModelATCommands.ClockCMD) && (SharedLib.ModemGSM.Online));
            toolBarSyncLiveLoginLogOff.Enabled = SharedLib.ModemGSM.IsOpen;
            toolBarSyncGoogleLoginLogOff.Enabled = SharedLib.ModemGSM.IsOpen;
            toolBarSyncGoogle.Enabled = SharedLib.ModemGSM.IsOpen;
            toolBarSyncLive.Enabled = SharedLib.ModemGSM.IsOpen;

            //SMS config

            menuToolsAnalizeModem.Enabled = SharedLib.ModemGSM.IsOpen && SharedLib.ModemGSM.Online;
            // Collects across all three storage lists. The "all" items are enabled if any known
            // storage is usable in any role.
            bool haveSMSStorage = false;
            // Both items are reset first, so only storages listed in StoReadDelete enable them.
            // Codes other than "SM" and "ME" are ignored.
            menuCfgSMSReadDeleteSim.Enabled = false;
            menuCfgSMSReadDeletePhone.Enabled = false;
            foreach (var item in SharedLib.ModemGSM.SMSStorages.StoReadDelete)
            {
                switch (item)
                {
                    case "SM":
                        if (SharedLib.ModemGSM.Online)
                        {
                            menuCfgSMSReadDeleteSim.Enabled = true;
                            haveSMSStorage = true;
                        }
                        break;

                    case "ME":
                        if (SharedLib.ModemGSM.Online)
                        {
                            menuCfgSMSReadDeletePhone.Enabled = true;
                            haveSMSStorage = true;
                        }
                        break;
                }
            }
            // A disabled item is forced unchecked. An enabled one is checked only when the saved
            // setting names its storage.
            if (!menuCfgSMSReadDeleteSim.Enabled)
                menuCfgSMSReadDeleteSim.Checked = false;
            else
                menuCfgSMSReadDeleteSim.Checked = (PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == "SM");

            if (!menuCfgSMSReadDeletePhone.Enabled)
                menuCfgSMSReadDeletePhone.Checked = false;
            else
                menuCfgSMSReadDeletePhone.Checked = (PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == "ME");

            menuToolsDefaultSet.Enabled = SharedLib.ModemGSM.Online;

            // SMS write&send
            menuCfgSMSWriteSendSim.Enabled = false;
            menuCfgSMSWriteSendPhone.Enabled = false;
            foreach (var item in SharedLib.ModemGSM.SMSStorages.StoWriteSend)
            {
                switch (item)
                {
                    case "SM":
                        if (SharedLib.ModemGSM.Online)
                        {
                            menuCfgSMSWriteSendSim.Enabled = true;
                            haveSMSStorage = true;
                        }
                        break;

                    case "ME":
                        if (SharedLib.ModemGSM.Online)
                        {
                            menuCfgSMSWriteSendPhone.Enabled = true;
                            haveSMSStorage = true;
                        }
                        break;
                }
            }
            if (!menuCfgSMSWriteSendSim.Enabled)
                menuCfgSMSWriteSendSim.Checked = false;
            else
                menuCfgSMSWriteSendSim.Checked = (PhoneManager.Properties.Settings.Default.DefaultSMSWriteSend == "SM");

            if (!menuCfgSMSWriteSendPhone.Enabled)
                menuCfgSMSWriteSendPhone.Checked = false;
            else
                menuCfgSMSWriteSendPhone.Checked = (PhoneManager.Properties.Settings.Default.DefaultSMSWriteSend == "ME");

            // SMS receiver
            menuCfgSMSReceiverSim.Enabled = false;
            menuCfgSMSReceiverPhone.Enabled = false;
            foreach (var item in SharedLib.ModemGSM.SMSStorages.StoReceiver)
            {
                switch (item)
                {
                    case "SM":
                        if (SharedLib.ModemGSM.Online)
                        {
                            menuCfgSMSReceiverSim.Enabled = true;
                            haveSMSStorage = true;
                        }
                        break;

                    case "ME":
                        if (SharedLib.ModemGSM.Online)
                        {
                            menuCfgSMSReceiverPhone.Enabled = true;
                            haveSMSStorage = true;
                        }
                        break;
                }
            }
            if (!menuCfgSMSReceiverSim.Enabled)
                menuCfgSMSReceiverSim.Checked = false;
            else
                menuCfgSMSReceiverSim.Checked = (PhoneManager.Properties.Settings.Default.DefaultSMSReceiver == "SM");

            if (!menuCfgSMSReceiverPhone.Enabled)
                menuCfgSMSReceiverPhone.Checked = false;
            else
                menuCfgSMSReceiverPhone.Checked = (PhoneManager.Properties.Settings.Default.DefaultSMSReceiver == "ME");

            // SMS all
            menuCfgSMSAllSim.Enabled = haveSMSStorage;
            menuCfgSMSAllPhone.Enabled = haveSMSStorage;
            menuCfgSMSAllSim.Checked = false;
            menuCfgSMSAllPhone.Checked = false;
            if (haveSMSStorage)
            {
                // "All" is checked only when the three storage settings are equal and are "SM" or
                // "ME". Mixed settings leave both items unchecked. This reads the settings, not
                // whether the single storage items are enabled.
                if ((PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == PhoneManager.Properties.Settings.Default.DefaultSMSWriteSend)
                    && (PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == PhoneManager.Properties.Settings.Default.DefaultSMSReceiver)
                    && (PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == "SM"))
                {
                    menuCfgSMSAllSim.Checked = true;
                    menuCfgSMSAllPhone.Checked = false;
                }
                if ((PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == PhoneManager.Properties.Settings.Default.DefaultSMSWriteSend)
                    && (PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == PhoneManager.Properties.Settings.Default.DefaultSMSReceiver)
                    && (PhoneManager.Properties.Settings.Default.DefaultSMSReadDelete == "ME"))
                {
                    menuCfgSMSAllSim.Checked = false;
                    menuCfgSMSAllPhone.Checked = true;
                }
            }

            //charset
            menuToolsCharSetGSM.Enabled = false;
            // Every charset item is cleared before ValidCharset enables the ones the modem
            // reports. Unknown names leave nothing enabled.
            menuToolsCharSetHEX.Enabled = false;
            menuToolsCharSetIRA.Enabled = false;
            menuToolsCharSetISO88591.Enabled = false;
            menuToolsCharSetP437.Enabled = false;
            menuToolsCharSetUCS2.Enabled = false;
            menuToolsCharSetGSM.Checked = false;
            menuToolsCharSetHEX.Checked = false;
            menuToolsCharSetIRA.Checked = false;
            menuToolsCharSetISO88591.Checked = false;
            menuToolsCharSetP437.Checked = false;
            menuToolsCharSetUCS2.Checked = false;
            if ((SharedLib.ModemGSM.ModelATCommands.CharSetsCMD) && (SharedLib.ModemGSM.Online))
            {
                foreach (var item in SharedLib.ModemGSM.ValidCharset)
                {
                    switch (item)
                    {
                        case "IRA":
                            menuToolsCharSetIRA.Enabled = true;
                            break;
                        case "GSM":
                            menuToolsCharSetGSM.Enabled = true;
                            break;

                        case "HEX":
                            menuToolsCharSetHEX.Enabled = true;
                            break;

                        case "PCCP437":
                            menuToolsCharSetP437.Enabled = true;
                            break;

                        case "8859-1":
                            menuToolsCharSetISO88591.Enabled = true;
                            break;

                        case "UCS2":
                            menuToolsCharSetUCS2.Enabled = true;
                            break;
                    }
                }
            }
            // Must run after the Enabled flags above are set, because it checks only enabled
            // items.
            ShowMenuToolCharSet();
        }

        private void ShowModemConfig()
        {
            StatusBarModel.Text = SharedLib.ModemGSM.Model;

            //status bar in;
            System.Text.StringBuilder portSettings = new System.Text.StringBuilder();
            // "COM??" is shown until a port has been tested and recorded. Only then is the real
            // port name used.
            if ((SharedLib.ModemConfig.PortTested == "") || (!SharedLib.ModemConfig.IsTested))
            {
                portSettings.Append("COM??");
            }
            else
            {
                portSettings.Append(SharedLib.ModemGSM.PortName);
            }
            portSettings.Append(",");
            // The fields are joined by commas, for example "COM3,9600,8,1".
            portSettings.Append(SharedLib.ModemGSM.BaudRate.ToString());
            portSettings.Append(",");
            portSettings.Append(SharedLib.ModemGSM.DataBits.ToString());
            portSettings.Append(",");
            switch (SharedLib.ModemGSM.StopBits)
            {
                case System.IO.Ports.StopBits.None:
                    portSettings.Append("0");
                    break;

                case System.IO.Ports.StopBits.One:
                    portSettings.Append("1");
                    break;

                case System.IO.Ports.StopBits.OnePointFive:
                    portSettings.Append("1.5");
                    break;

                case System.IO.Ports.StopBits.Two:
                    portSettings.Append("2");
                    break;
            }

            StatusBarModemStatus.Text = portSettings.ToString();
            TrayIconMenuModem.Text = portSettings.ToString();
        }

        private void ReadContactsLive(bool Silent)
        {
            // Does nothing while the port is closed.
            if (!SharedLib.ModemGSM.IsOpen)
                return;

            // A connection is tried when already logged in, or when both the user and the password
            // are saved and neither is empty.
            if (SharedLib.LiveIsLogin || ((PhoneManager.Properties.Settings.Default.DefaultLiveSaveUser) && (PhoneManager.Properties.Settings.Default.DefaultLiveSavePwd) && (PhoneManager.Properties.Settings.Default.DefaultLiveUser != "") && (PhoneManager.Properties.Settings.Default.DefaultLivePwd != "")))
            {
                string IDMsgBox = SharedLib.ShowTaskWaitVisible(LanguageText.ResourcesText.connectingLive + "...");
                //live
                SharedLib.LiveOpeEnv = new Microsoft.LiveFX.Client.LiveOperatingEnvironment();
                try
                {
                    if (SharedLib.LiveIsLogin)
                    {
                        SharedLib.LiveOpeEnv.Connect(new System.Net.NetworkCredential(SharedLib.LiveUser, SharedLib.LivePwd), new Microsoft.LiveFX.Client.LiveItemAccessOptions());
                    }
                    else
                    {
                        // The saved password is passed through SharedLib.Decrypt before use.
                        SharedLib.LiveOpeEnv.Connect(new System.Net.NetworkCredential(PhoneManager.Properties.Settings.Default.DefaultLiveUser, SharedLib.Decrypt(PhoneManager.Properties.Settings.Default.DefaultLivePwd)), new Microsoft.LiveFX.Client.LiveItemAccessOptions());
                        SharedLib.LiveUser = PhoneManager.Properties.Settings.Default.DefaultLiveUser;
                        SharedLib.LivePwd = SharedLib.Decrypt(PhoneManager.Properties.Settings.Default.DefaultLivePwd);
                        // LiveIsLogin becomes true only after Connect has returned without
                        // throwing.
                        SharedLib.LiveIsLogin = true;
                    }
                }
                catch
                {
                    // Any failure clears the login and the held credentials, so the next call
                    // falls back to the saved settings.
                    SharedLib.LiveIsLogin = false;
                    SharedLib.LiveUser = "";
                    SharedLib.LivePwd = "";
                }

                // The wait notice is hidden after both success and failure.
                Taskbar.Notifier.Hide(IDMsgBox);
                //
                if (SharedLib.LiveIsLogin)
                {
                    // The book file name comes from the IMEI joined to the user name. It is read
                    // before the sync dialog and saved after the modal dialog closes.
                    SharedLib.ReadPhoneBookFileName(PhoneStorageEnum.Live, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.LiveUser));

                    //synchronization
                    FrmBookSync frmBookSync = new FrmBookSync();
                    frmBookSync.SilentMode = Silent;
                    frmBookSync.TypeSync = BookSyncEnum.Live;
                    frmBookSync.ShowDialog();

                    SharedLib.SaveLiveBookFileName(PhoneStorageEnum.Live, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.LiveUser));
                }
            }
            else
            {
                // Without a connection attempt, the local copy is loaded only while a user name is
                // still held.
                if (SharedLib.LiveUser != "")
                {
                    SharedLib.ReadPhoneBookFileName(PhoneStorageEnum.Live, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.LiveUser));
                }
            }
        }

        private void ReadContactsGoogle(bool Silent)
        {
            // Does nothing while the port is closed.
            if (!SharedLib.ModemGSM.IsOpen)
                return;

            if (SharedLib.GoogleIsLogin || ((PhoneManager.Properties.Settings.Default.DefaultGoogleSaveUser) && (PhoneManager.Properties.Settings.Default.DefaultGoogleSavePwd) && (PhoneManager.Properties.Settings.Default.DefaultGoogleUser != "") && (PhoneManager.Properties.Settings.Default.DefaultGooglePwd != "")))
            {
                // A new contacts service is created on every call, even when already logged in.
                SharedLib.Googleservice = new Google.GData.Contacts.ContactsService(SharedLib.AssemblyProduct);
                string IDMsgBox = SharedLib.ShowTaskWaitVisible(LanguageText.ResourcesText.connectingGoogle);
                try
                {

                    Google.GData.Contacts.ContactsQuery query;
                    if (SharedLib.GoogleIsLogin)
                    {
                        SharedLib.Googleservice.setUserCredentials(SharedLib.GoogleUser, SharedLib.GooglePwd);
                        query = new Google.GData.Contacts.ContactsQuery(Google.GData.Contacts.ContactsQuery.CreateContactsUri("default"));
                        // A one-entry query is the step that tests the credentials. If it throws,
                        // control goes to the catch and the login state is cleared.
                        query.NumberToRetrieve = 1;
                        SharedLib.Googleservice.Query(query);
                    }
                    else
                    {
                        SharedLib.Googleservice.setUserCredentials(PhoneManager.Properties.Settings.Default.DefaultGoogleUser, SharedLib.Decrypt(PhoneManager.Properties.Settings.Default.DefaultGooglePwd));
                        query = new Google.GData.Contacts.ContactsQuery(Google.GData.Contacts.ContactsQuery.CreateContactsUri("default"));
                        query.NumberToRetrieve = 1;
                        SharedLib.Googleservice.Query(query);
                        // Login state and credentials are stored only after the query has
                        // succeeded.
                        SharedLib.GoogleIsLogin = true;
                        SharedLib.GoogleUser = PhoneManager.Properties.Settings.Default.DefaultGoogleUser;
                        SharedLib.GooglePwd = SharedLib.Decrypt(PhoneManager.Properties.Settings.Default.DefaultGooglePwd);
                    }
                }
                catch
                {
                    SharedLib.GoogleIsLogin = false;
                    SharedLib.GoogleUser = "";
                    SharedLib.GooglePwd = "";
                }
                Taskbar.Notifier.Hide(IDMsgBox);

                if (SharedLib.GoogleIsLogin)
                {
                    SharedLib.ReadPhoneBookFileName(PhoneStorageEnum.Goolgle, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.GoogleUser));

                    //synchronization
                    FrmBookSync frmBookSync = new FrmBookSync();
                    frmBookSync.SilentMode = Silent;
                    frmBookSync.TypeSync = BookSyncEnum.Goolgle;
                    frmBookSync.ShowDialog();

                    SharedLib.SaveLiveBookFileName(PhoneStorageEnum.Goolgle, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.GoogleUser));
                }
                else
                {
                    if (SharedLib.GoogleUser != "")
                    {
                        SharedLib.ReadPhoneBookFileName(PhoneStorageEnum.Goolgle, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.GoogleUser));
                    }
                }
            }
        }
    }
}
