/*
 * Keeps the main MDI window's view of a GSM modem up to date and puts a tray icon beside it. A
 * polling pass (GetStatusModem) works on the shared SharedLib.ModemGSM: it reopens the port when
 * the modem is inactive, then queries it and sets or clears the SharedLib request flags. The Show
 * methods then copy the modem state that pass leaves into the status bar, toolbar and tray menu.
 * RefreshStatusModem and ShowAllStatusModem call them in a fixed order: ShowToolBarNameOperator
 * must run before ShowToolBarSignal, because the signal text reuses the operator tooltip.
 * GetIncomingCall shows a blocking dialog for a call whose caller details were stored in
 * SharedLib.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;
using Microsoft.LiveFX.Client;
using Microsoft.LiveFX.ResourceModel;
using Taskbar;
using MessageBox = System.Windows.Forms.MessageBox;
using Timer = System.Windows.Forms.Timer;

namespace PhoneManager
{
    //Classe tem finalidade de exibir forms MDI
    public partial class MDIPhoneManager : Form
    {
        //Criar icone notify tray
        private SystemTray AppTrayIcon;

        //Thread asyncrona a parte
        private Thread AsynIncomingCall;
        /// <summary>
        /// Declared internal, unlike the incoming-call thread, so other types in the assembly can
        /// reach this thread.
        /// </summary>
        internal Thread AsyncStatusModem;


        //Cria ToolTip
        private ToolTip toolTip;

        #region Menu e Toolbars

        #region Menus e ToolBars

        #region Variaveis dos controles que aparecem em tela

        private MenuStrip menuMdi;
        private ToolStrip toolBar;
        private ToolStripMenuItem menuApp;
        private ToolStripMenuItem menuPhone;
        private ToolStripMenuItem menuSync;
        private ToolStripMenuItem menuTools;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuAppConnect;
        private ToolStripMenuItem menuAppDisconnect;
        private ToolStripMenuItem menuAppExit;
        private ToolStripMenuItem menuSMS;
        private ToolStripMenuItem menuPhoneTalk;
        private ToolStripMenuItem menuPhoneBook;
        private ToolStripMenuItem menuPhoneAlarms;
        private ToolStripMenuItem menuAppAutoDetect;
        private ToolStripSeparator menuAppSep1;
        private ToolStripSeparator menuAppSep2;
        private ToolStripMenuItem menuToolsModem;

        private ToolStripMenuItem menuToolsListOper;
        private ToolStripMenuItem menuSyncLive;
        private ToolStripMenuItem menuSyncGoogle;
        private ToolStripMenuItem menuSyncDateTime;
        private ToolStripSeparator menuPhoneSep1;
        private ToolStripSeparator menuSyncSep1;
        private StatusStrip statusBar;
        private ToolStripStatusLabel StatusBarModel;
        private ToolStripStatusLabel StatusBarModemStatus;
        private ToolStripProgressBar StatusBarProgress;
        private ToolStripMenuItem menuHelpAbout;

        private ToolStripSeparator toolBarSepOnline;
        private ToolStripSeparator toolBarSepBook;
        private ToolStripButton toolBarListOperators;
        private ToolStripLabel toolBarSignal;
        private ToolStripLabel toolBarBattery;
        private ToolStripButton toolBarTalk;
        private ToolStripButton toolBarBook;
        private ToolStripButton toolBarAlarms;
        private ToolStripButton toolBarSyncDateTime;
        private ToolStripSeparator toolBarSepSignal;
        private ToolStripDropDownButton toolBarSyncLive;
        private ToolStripDropDownButton toolBarSyncGoogle;
        private ToolStripMenuItem menuSyncLiveLoginLogOff;
        private ToolStripMenuItem menuSyncLivePhone;
        private ToolStripMenuItem toolBarSyncLivePhone;
        private ToolStripMenuItem menuSyncGoogleLoginLogOff;
        private ToolStripMenuItem menuSyncGooglePhone;
        private ToolStripMenuItem toolBarSyncGoogleLoginLogOff;
        private ToolStripMenuItem toolBarSyncGooglePhone;
        private ToolStripMenuItem toolBarSyncLiveLoginLogOff;
        private ToolStripLabel toolbarNewPhoneSync;
        private ToolStripMenuItem menuToolsDefaultSet;
        private ToolStripMenuItem menuBookBackup;
        private ToolStripMenuItem menuBookRestore;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolBarBookBackup;
        private ToolStripButton toolBarBookRestore;
        
        private ToolStripSeparator toolBarSepSync;
        private ToolStripSeparator toolBarSepUtil;
      
        protected internal ToolStripLabel toolBarStatus;
        
        private ToolStripMenuItem menuHelpSeach;
        /// <summary>
        /// Public, so code outside this form can write to the status bar message directly.
        /// </summary>
        public ToolStripStatusLabel StatusBarMsg;
        private ToolStripMenuItem menuSMSSend;
        private ToolStripMenuItem menuSMSConfig;
        private ToolStripMenuItem menuCfgSMSReadDeleteSim;
        private ToolStripMenuItem menuCfgSMSReadDeletePhone;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuCfgSMSWriteSendSim;
        private ToolStripMenuItem menuCfgSMSWriteSendPhone;
        private ToolStripSeparator toolStripSeparator3;
        
        
        private ToolStripMenuItem menuCfgSMSReceiverSim;
        private ToolStripMenuItem menuCfgSMSReceiverPhone;
        internal ToolStripButton toolBarSMS;
        
        private ToolStripMenuItem menuToolsAnalizeModem;
        
        private ToolStripSeparator menuToolsSep;
        
        private ToolStripMenuItem menuToolsCharSet;
        private ToolStripMenuItem menuToolsCharSetIRA;
        private ToolStripMenuItem menuToolsCharSetP437;
        private ToolStripMenuItem menuToolsCharSetISO88591;
        private ToolStripMenuItem menuToolsCharSetGSM;
        private ToolStripMenuItem menuToolsCharSetHEX;
        private ToolStripMenuItem menuToolsCharSetUCS2;
        private ToolStripMenuItem menuCfgSMSAllSim;
        private ToolStripMenuItem menuCfgSMSAllPhone;
        private ToolStripSeparator toolStripSeparator4;
        private Timer timerSMSBlink;
        /// <summary>
        /// Internal, like AsyncStatusModem, so the status timer can be reached from outside this
        /// class within the assembly.
        /// </summary>
        internal Timer timerStatus;
        private ToolStripMenuItem menuSMSReport;
        private ToolStripButton toolBarSMSRelat;
        private ToolStripSeparator toolBarSepSMS;

        #region Menu do Icone do Systray

        private ContextMenuStrip MenuTrayIcon;
        private ToolStripMenuItem TrayIconMenuShow;
        private ToolStripMenuItem TrayIconMenuHide;
        private ToolStripMenuItem TrayIconMenuExit;
        private ToolStripMenuItem TrayIconMenuTalk;
        private ToolStripMenuItem TrayIconMenuConnect;
        private ToolStripMenuItem TrayIconMenuPhonebook;
        private ToolStripMenuItem TrayIconMenuSMS;
        private ToolStripMenuItem TrayIconMenuModel;
        private ToolStripSeparator TrayIconMenuSepModel;
        private ToolStripSeparator TrayIconMenuSepOpt;
        private ToolStripMenuItem TrayIconMenuModem;
        private ToolStripMenuItem TrayIconMenuBattery;
        private ToolStripMenuItem TrayIconMenuSignal;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem TrayIconMenuStatus;

        #endregion

        private ToolStripMenuItem menuLanguage;
        private ToolStripMenuItem menuLngEUA;
        private ToolStripMenuItem menuLngPTBR;
        private ToolStripButton toolBarpin;
        private ToolStripLabel toolbarsep0;
        private ToolStripMenuItem menutoolpin;
        private ToolStripSeparator menuToolsSep1;
        private Panel panel1;
        private ToolStripMenuItem menuHelpFaq;

        #endregion

        #region Methodos e Eventos

        /// <summary>
        /// Builds AppTrayIcon with its context menu and mouse handler. Dispose disposes AppTrayIcon
        /// whenever disposing is true, so this method must run before the form is disposed.
        /// </summary>
        private void CreateTrayMenu()
        {
            // The eight animation frames, in play order. They are embedded resource names, read
            // relative to this form's type just as the still icon is below.
            string[] animationIcons = {
			                 	                 "Resources.SimCardYellow.ico",
			                 	                 "Resources.SimCardYellow1.ico",
			                 	                 "Resources.SimCardYellow2.ico",
			                 	                 "Resources.SimCardYellow3.ico",
			                 	                 "Resources.SimCardYellow4.ico",
			                 	                 "Resources.SimCardYellow5.ico",
			                 	                 "Resources.SimCardYellow6.ico",
			                 	                 "Resources.SimCardYellow7.ico"
			                 };

            // The still icon is the first animation frame, so the tray looks the same when the
            // animation stops on frame one.
            AppTrayIcon = new SystemTray(Text, new Icon(GetType(), "Resources.SimCardYellow.ico"), true);
            AppTrayIcon.IntervalAnimation = 200;
            AppTrayIcon.SetIconRange(GetType(), animationIcons);
            // The same ContextMenuStrip instance is used by the tray, so the TrayIconMenu items
            // updated by the Show methods appear in the tray menu.
            AppTrayIcon.SetContextMenuOrStrip(MenuTrayIcon);
            AppTrayIcon.MouseMove += new SystemTray.TrayMouseEventHandler(AppTrayIcon_MouseMove);
        }

        #region Ciclo VIDA

        /// <summary>
        /// Releases the tray icon before the designer components and the base form, so the icon
        /// leaves the notification area together with the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                AppTrayIcon.Dispose();
            } 
            if (disposing && components != null)
            {
                components.Dispose();
            }
             base.Dispose(disposing);
        }

        #endregion

        #region ThreadsAsyc
        /// <summary>
        /// Runs on its own thread and blocks there until the incoming-call dialog is closed. The
        /// state argument is ignored.
        /// </summary>
        private void GetIncomingCall(Object state)
        {
            // Each new thread starts with the system culture. Copying SharedLib.CultureUI makes
            // the dialog's resource texts match the language chosen in the app.
            Thread.CurrentThread.CurrentUICulture = SharedLib.CultureUI;

            if (SharedLib.ModemGSM.IsOpen)
            {
                // The caller name and number are copied into the dialog before the shared fields
                // are blanked, so the dialog keeps them after the clear.
                FrmIncomingCall insFrmIncomingCall = new FrmIncomingCall
                {
                    NameIncomingCall = SharedLib.NameIncomingCall,
                    NumberIncomingCall = SharedLib.NumberIncomingCall,
                    TopMost = true
                };
                // Blanking the shared caller fields means the next call cannot show this caller's
                // details.
                SharedLib.NameIncomingCall = "";
                SharedLib.NumberIncomingCall = "";
                insFrmIncomingCall.StartPosition = FormStartPosition.CenterScreen;
                // ShowDialog blocks this worker thread until the user closes the window. Only
                // after that is IsWaitIncomingCall cleared, so a new call window can be raised.
                insFrmIncomingCall.ShowDialog();
                // This flag is reset only in the open-port branch. If the port is closed, the
                // method does nothing.
                SharedLib.IsWaitIncomingCall = false;
            }
        }

        /// <summary>
        /// Polling pass run on AsyncStatusModem; state is not used. Any exception is reported
        /// through MsgErro and does not end the thread.
        /// </summary>
        private void GetStatusModem(Object state)
        {
            // Makes the LanguageText resource strings built on this thread come out in the user's
            // chosen language.
            Thread.CurrentThread.CurrentUICulture = SharedLib.CultureUI;
            try
            {
                //Reabre a porta do modem conforme o status
                if (SharedLib.ReadInfoModem)
                {
                    // Every inactive or unanswered state leads to a reopen attempt. Only Ready is
                    // left as it is.
                    switch (SharedLib.ModemGSM.ActiveStatus)
                    {
                        case ModemGSM.ActiveStatusEnum.Disconnected:
                        case ModemGSM.ActiveStatusEnum.Offline:
                        case ModemGSM.ActiveStatusEnum.Error:
                            // Status text is written only while the window can be seen, through
                            // the window's own thread.
                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.Tryingopen + " " + SharedLib.ModemConfig.PortTested + " ...");
                            }
                            // After a reopen attempt, the IsOpen check below is made again in the
                            // same pass. If the reopen worked, the queries run at once and do not
                            // wait for the next pass.
                            SharedLib.ModemReOpen();
                            break;
                        case ModemGSM.ActiveStatusEnum.Ready:
                            break;
                    }
                }

                // Every modem query below needs an open port. If the port is closed, the pass
                // skips to clearing ReadInfoModem.
                if (SharedLib.ModemGSM.IsOpen)
                {
                    // KeepAlive is sent on every pass while the port is open, before the Online
                    // state is read.
                    SharedLib.ModemGSM.KeepAlive();
                    //Checa se ta Off Line para cada intervalo
                    if (SharedLib.ModemGSM.Online)
                    {
                        //Primeiro reseta o Contagem de Off Line
                        SharedLib.CountOffLine = 0;

                        // This block reads the modem's slow-changing data (model, operator, caller
                        // ID, charsets, phone book, indicators). It runs only on passes where
                        // ReadInfoModem is set. Each query is also gated by the model's
                        // ModelATCommands flag, so a model that lacks a command is never sent it.
                        if (SharedLib.ReadInfoModem)
                        {
                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.WordModel + "...");
                            }

                            if (SharedLib.ModemGSM.ModelATCommands.ModelCMD)
                            {
                                SharedLib.ModemGSM.ReadPhoneModel();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.PreferredHostOperator + "...");
                            }
                            if (SharedLib.ModemGSM.ModelATCommands.PreferredOperatorCMD)
                            {
                                SharedLib.ModemGSM.ReadPreferredOperator();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.LineIdentification + "...");
                            }
                            if (SharedLib.ModemGSM.ModelATCommands.LineIdentificationCMD)
                            {
                                // Caller line identification is switched on before its state is
                                // read back, so the read shows the state after this write.
                                SharedLib.ModemGSM.LineIndentificationWrite(true);
                                SharedLib.ModemGSM.ReadIsLineIndentification();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.Charsets + "...");
                            }
                            if (SharedLib.ModemGSM.ModelATCommands.CharSetsCMD)
                            {
                                SharedLib.ModemGSM.ReadValidCharSets();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.Phonebook + "...");
                            }
                            if (SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD)
                            {
                                // The phone book is read through SharedLib rather than ModemGSM,
                                // so the shared PhonesBook list that ShowPhonebookCount counts is
                                // filled here.
                                SharedLib.ReadPhoneBook();
                             }

                             if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.CurrentCharset + "...");
                            }
                            // The current charset is read only after the phone book, and under the
                            // same CharSetsCMD flag as the list of valid charsets.
                            if (SharedLib.ModemGSM.ModelATCommands.CharSetsCMD)
                            {
                                SharedLib.ModemGSM.ReadCurrentCharSet();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.Indicators + "...");
                            }
                            // The indicators read here give the roaming value used by
                            // ShowToolBarSignal. If this command is not supported, Indicators may
                            // stay null, and the signal display then treats the modem as on its
                            // home network.
                            if (SharedLib.ModemGSM.ModelATCommands.IndicatorControlCMD)
                            {
                                // Le estado dos indicadores de rede / bateria / roaming
                                SharedLib.ModemGSM.ReadIndicators();
                            }
                        }

                        // Se ainda nao configurou as indicações de SMS
                        if (!SharedLib.IsConfigedSMS && SharedLib.ModemGSM.ModelATCommands.SMSConfigIndicationsCMD)
                        {
                            // Manda confiuração set,buffer,bm,ds,bfr
                            //Seta 1,1,0,1,1
                            //1 Regstra eventos unsolicited event codes( +CMTI, +CMT, +CBMI, +CDS and +CDSI) to TA serial port
                            //1 For SMS-DELIVER (in text mode only) :SMS-DELIVERs (except routed SMS-DELIVERs directly to TE) are
                            //  stored in "SM" store and  +CMTI:<mem>,<index> result code is sent to the DTE 
                            //0 
                            //1 SMS-STATUS-REPORTs are routed to the DTE with unsolicited result code +CDSI:<mem>,<index>
                            //1 In case of UCP interface, unsolicited result codes that could not be sent the TE shall be discarded
                            SharedLib.IsConfigedSMS = SharedLib.ModemGSM.SMSIndications(1, 1, 0, 1, 1);
                        }

                        // SMS data is reread on a full read or when ReadInfoSMS is requested. The
                        // flag is cleared before the reads start, so a request raised during them
                        // leads to one more reread on a later pass.
                        if (SharedLib.ReadInfoModem || SharedLib.ReadInfoSMS)
                        {
                            SharedLib.ReadInfoSMS = false;

                            if ((WindowState != FormWindowState.Minimized && Visible))
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.SMSStorages + "...");
                            }

                            if (SharedLib.ModemGSM.ModelATCommands.SMSStoragesCMD)
                            {
                                // Le locais de armazenamento das SMS e quantidades
                                SharedLib.ModemGSM.SMSReadStorages();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible) 
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.SMSService + "...");
                            }

                            if (SharedLib.ModemGSM.ModelATCommands.SMSMessageServiceCMD)
                            {
                                SharedLib.ModemGSM.SMSGetService();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible) 
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.SMSMessages + "...");
                            }

                            if (SharedLib.ModemGSM.ModelATCommands.SMSListMessageCMD) 
                            {
                                SharedLib.ModemGSM.SMSListMessagesTextFormat();
                            }

                            if (WindowState != FormWindowState.Minimized && Visible) 
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.SMSFormats + "...");
                            }

                            // The text and PDU format reads share the single SMSFormatCMD flag, so
                            // the model gets both queries or neither.
                            if (SharedLib.ModemGSM.ModelATCommands.SMSFormatCMD) // Somente se modelo suporir consulta de SMS Text e PDU
                            {
                                // Le parametros de SMS PDU e TEXT
                                SharedLib.ModemGSM.SMSReadExistTextFormat();
                                SharedLib.ModemGSM.SMSReadExistPDUFormat();
                            }

                        }

                        //Le as info das contas do Live e Google
                        if (SharedLib.ReadInfoModem || SharedLib.ReadInfoLive)
                        {
                            // As with SMS, the Live request flag is cleared before reading, so a
                            // request made during the read is kept for the next pass.
                            SharedLib.ReadInfoLive = false;

                            if (WindowState != FormWindowState.Minimized && Visible)
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.LiveContatcs + "...");
                            }

                            // Le os contatos do Live
                            ReadContactsLive(true);
                        }

                        if (SharedLib.ReadInfoModem || SharedLib.ReadInfoGoogle)
                        {
                            SharedLib.ReadInfoGoogle = false;
                            
                            if (WindowState != FormWindowState.Minimized && Visible) 
                            {
                                SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.GoogleContatcs + "...");
                            }

                            // Le os contatos do Google
                            ReadContactsGoogle(true);
                        }

                        // obtem sinal e bateria
                        if (WindowState != FormWindowState.Minimized && Visible) 
                        {
                            SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.SignalQuality + "...");
                        }

                        // Unlike the blocks above, signal, battery and active status are read on
                        // every online pass, so the toolbar gauges can follow changes.
                        if (SharedLib.ModemGSM.ModelATCommands.SignalQualityCMD)
                        {
                            SharedLib.ModemGSM.ReadSignalQuality();
                        }
                       
                        if (WindowState != FormWindowState.Minimized && Visible) 
                        {
                            SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.BatteryLevel + "...");
                        }

                        if (SharedLib.ModemGSM.ModelATCommands.BatteryLevelCMD)
                        {
                            // The minimum battery level from the application settings is passed on
                            // to the modem object with each battery read.
                            SharedLib.ModemGSM.ReadBatteryLevel(PhoneManager.Properties.Settings.Default.DefaultBatteryMinLevel);
                        }

                        if (WindowState != FormWindowState.Minimized && Visible) 
                        {
                            SharedLib.ShowMsgApp(PhoneManager.LanguageText.ResourcesText.WordReading + " " + PhoneManager.LanguageText.ResourcesText.ActiveStatus + "...");
                        }

                        if (SharedLib.ModemGSM.ModelATCommands.ActiveStatusCMD)
                        {
                            // Le o status do modem 
                            SharedLib.ModemGSM.ReadActiveStatus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text is reported. The pass still goes on to clear ReadInfoModem
                // and the status message.
                SharedLib.MsgErro(ex.Message);
            }

            // Cleared on every pass, including after an exception or when the port is closed. A
            // full-read request is served at most once: if it fails or the port is closed, it is
            // dropped and not retried.
            SharedLib.ReadInfoModem = false;

            if (WindowState != FormWindowState.Minimized && Visible) 
            {
                // An empty message clears the last "Reading ..." text, but only while the window
                // can be seen, as with the other messages.
                SharedLib.ShowMsgApp("");
            }


        }
        
        #endregion

        #region Rotinas Visand Forms, Menus, ToolBars e Rotinas

        /// <summary>
        /// Repaints the modem-driven parts of the UI on each status refresh. Operator runs before
        /// signal, so the signal tray text gets the current operator tooltip.
        /// </summary>
        private void RefreshStatusModem()
        {
            ShowMenusAndToolbarAction();
            ShowModel();
            ShowToolBarNameOperator();
            ShowToolBarSignal();
            ShowToolBarBatttery();
            ShowToolBarStatus();


            // The report count is repainted on every refresh. The contact and SMS blocks below run
            // only when their polling counters have gone down to 1 or less.
            ShowReportCount();              //Mostra no menu processamento conforme intervalo

            //Atualiza contatos do Live e Google
            if (SharedLib.PollingCountGoogle <= 1 || SharedLib.PollingCountLive <= 1)
            {
                ReadContactsGoogle(true);
                ReadContactsLive(true);
                ShowSyncLiveGoogle();           //Mostra na toolbar e menu botoes de ações
            }

           
            //Atualiza as SMSs e ve as SMS novas
            if (SharedLib.PollingCountSMS <= 1)
            {
              
                if (SharedLib.ModemGSM.ModelATCommands.SMSListMessageCMD)
                {
                    // Only the message list is reread here, not storages or formats. The count
                    // shown next is built from this fresh list.
                    SharedLib.ModemGSM.SMSListMessagesTextFormat();
                }
                ShowSMSMessageCount();   //Mostra qts msgs no menu e tray
            }
        }

        /// <summary>
        /// A full repaint that adds the modem configuration and phone book count to the items
        /// RefreshStatusModem updates. It keeps the rule that operator comes before signal.
        /// </summary>
        private void ShowAllStatusModem()
        {
            ShowModel();
            ShowModemConfig();
            ShowToolBarStatus();
            ShowToolBarNameOperator();
            ShowToolBarSignal();
            ShowToolBarBatttery();
            ShowMenusAndToolbarAction();
            ShowPhonebookCount();           //Mostra no menu processamento do telefonebook
            ShowSyncLiveGoogle();           //Mostra na toolbar e menu botoes de ações
            ShowSMSMessageCount();          //Mostra qts msgs no menu e tray
        }

        /// <summary>
        /// Model text goes to both the status bar and the tray menu. A model that lacks the model
        /// command shows the localized word for model followed by "???", whatever Model holds.
        /// </summary>
        private void ShowModel()
        {
            if (SharedLib.ModemGSM.ModelATCommands.ModelCMD)
            {
                StatusBarModel.Text = SharedLib.ModemGSM.Model;
                TrayIconMenuModel.Text = SharedLib.ModemGSM.Model;
            }
            else
            {
                StatusBarModel.Text = PhoneManager.LanguageText.ResourcesText.WordModel + " ???";
                TrayIconMenuModel.Text = PhoneManager.LanguageText.ResourcesText.WordModel + " ???";
            }
        }

        /// <summary>
        /// Counts the shared phone book entries stored in the phone and on the SIM separately. An
        /// entry with both indexes set counts in both totals.
        /// </summary>
        private void ShowPhonebookCount()
        {
            int totalPhone = 0;
            int totalSim = 0;

            if (SharedLib.ModemGSM.ModelATCommands.PhoneBookCMD)
            {
                //Exibi fonebook no celular e no Sim
                if (SharedLib.ModemGSM.IsOpen)
                {
                    foreach (PhoneBook phoneBookRegister in SharedLib.PhonesBook)
                    {
                        if (phoneBookRegister.PhoneIndex != "")
                        {
                            totalPhone += 1;
                        }
                        if (phoneBookRegister.SIMIndex != "")
                        {
                            totalSim += 1;
                        }
                    }
                }

            }
            // The text reads as SIM~phone, each padded to three digits. For example, 5 SIM entries
            // and 12 in the phone give "005~012". PadLeft does not cut, so 1234 shows as four
            // digits. With the port closed or no phone book support, the text is "000~000".
            toolBarBook.Text = totalSim.ToString().PadLeft(3, '0') + "~" + totalPhone.ToString().PadLeft(3, '0');
        }

        /// <summary>
        /// Picks the battery text and icon, then copies both to the tray menu. When there is no
        /// support, or the modem is closed, offline or has no reading, the result is an empty text
        /// and the BatMet0 icon.
        /// </summary>
        private void ShowToolBarBatttery()
        {
            if (!SharedLib.ModemGSM.ModelATCommands.BatteryLevelCMD)
            {
                toolBarBattery.Text = "";
                toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet0;
            }
            else
            {
                // All three conditions must hold. A value left from an earlier reading is not
                // shown once the modem goes offline.
                if (SharedLib.ModemGSM.IsOpen && SharedLib.ModemGSM.BatteryLevel.HasValue && SharedLib.ModemGSM.Online)
                {
                    // The percent text is set first and blanked again for negative values. A
                    // negative level shows like no reading at all.
                    toolBarBattery.Text = SharedLib.ModemGSM.BatteryLevel.ToString() + "%";
                    if (SharedLib.ModemGSM.BatteryLevel.Value < 0)
                    {
                        toolBarBattery.Text = "";
                        toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet0;
                    }
                    else if (SharedLib.ModemGSM.BatteryLevel.Value <= 10)
                    {
                        toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet10;
                    }
                    else if (SharedLib.ModemGSM.BatteryLevel.Value <= 20)
                    {
                        toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet20;
                    }
                    else if (SharedLib.ModemGSM.BatteryLevel.Value <= 50)
                    {
                        toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet50;
                    }
                    else if (SharedLib.ModemGSM.BatteryLevel.Value <= 80)
                    {
                        toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet80;
                    }
                    else
                    {
                        toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet100;
                    }
                }
                else
                {
                    toolBarBattery.Text = "";
                    toolBarBattery.Image = PhoneManager.Properties.Resources.BatMet0;
                }
            }

            // The tray item always takes the toolbar's final text and image, so it matches the
            // toolbar in every branch above.
            TrayIconMenuBattery.Text = PhoneManager.LanguageText.ResourcesText.WordBattery + " " + toolBarBattery.Text;
            TrayIconMenuBattery.Image = toolBarBattery.Image;
        }

        /// <summary>
        /// Keeps the operator name in toolBarSignal.ToolTipText. That tooltip also serves as a
        /// cache: the name is looked up only while the tooltip is empty, and it is cleared when the
        /// modem is closed or offline. So a lookup is redone after a reconnect but not on each
        /// refresh.
        /// </summary>
        private void ShowToolBarNameOperator()
        {
            if (SharedLib.ModemGSM.ModelATCommands.PreferredOperatorCMD)
            {
                if (!SharedLib.ModemGSM.IsOpen || !SharedLib.ModemGSM.Online)
                {
                    toolBarSignal.ToolTipText = "";
                }
                else
                {
                    //Operaqdora na toolTip
                    if (String.IsNullOrEmpty(toolBarSignal.ToolTipText))
                    {
                        // If no settings entry matches, the raw OperName from the modem is shown
                        // unchanged.
                        string operatorName = SharedLib.ModemGSM.OperName;

                        //Ve se achou na Configuração do App  exibi o nome correto
                        foreach (string oper in PhoneManager.Properties.Settings.Default.OperatorProviders)
                        {
                            // Each setting entry is expected as "code,name"; a match is the whole
                            // code. For example, an entry "72405,Name" turns OperName "72405" into
                            // "Name". An entry without a comma throws IndexOutOfRangeException.
                            if (oper.Split(',')[0] == operatorName)
                            {
                                // Splitting into at most two parts keeps any later commas inside
                                // the name. "code,Name, Region" gives "Name, Region".
                                operatorName = oper.Split(new char[] { ',' }, 2)[1];
                                break;
                            }
                        }
                        toolBarSignal.ToolTipText = operatorName;
                    }
                }
            }
            else
            {
                toolBarSignal.ToolTipText = "";
            }

            // Trim drops the trailing space when the tooltip is empty, so the tray shows only the
            // product name.
            AppTrayIcon.TrayText = (SharedLib.AssemblyProduct + " " + toolBarSignal.ToolTipText).Trim();
        }

        /// <summary>
        /// Must run after ShowToolBarNameOperator so that the tray text uses the operator tooltip.
        /// </summary>
        private void ShowToolBarSignal()
        {
            // Without signal support, the icon goes to Signal0 and the tray item shows only the
            // plain signal-quality label.
            if (!SharedLib.ModemGSM.ModelATCommands.SignalQualityCMD)
            {
                toolBarSignal.Image = PhoneManager.Properties.Resources.Signal0;
                toolBarSignal.Text = "";
                TrayIconMenuSignal.Text = PhoneManager.LanguageText.ResourcesText.SignalQuality;
            }
            else
            {
                if (SharedLib.ModemGSM.IsOpen && SharedLib.ModemGSM.SignalLevel.HasValue && SharedLib.ModemGSM.Online)
                {
                    // Starts with the home-network letter and tray text. The roaming check below
                    // may replace both, using the operator name that ShowToolBarNameOperator left
                    // in the tooltip.
                    toolBarSignal.Text = PhoneManager.LanguageText.ResourcesText.HomeOperLetter;
                    TrayIconMenuSignal.Text = PhoneManager.LanguageText.ResourcesText.HomeOper + " " + toolBarSignal.ToolTipText;
                    //Vai mostrar na Tray tbm operadora no menu de Tray

                    if (SharedLib.ModemGSM.Indicators != null)
                    {
                        // Se estiver em roaming
                        if (SharedLib.ModemGSM.Indicators.Roam.value == 1)
                        {
                            toolBarSignal.Text = PhoneManager.LanguageText.ResourcesText.RoamOperLetter;
                            TrayIconMenuSignal.Text = PhoneManager.LanguageText.ResourcesText.RoamOper + " "+ toolBarSignal.ToolTipText;
                        }
                    }

                    // The lowest band is "below 5" and not an upper bound like the others. For
                    // example, 4 gives Signal0, 5 through 10 give Signal10, 15 gives Signal20, and
                    // above 80 gives Signal100.
                    if (SharedLib.ModemGSM.SignalLevel.Value < 5)
                    {
                        toolBarSignal.Image = PhoneManager.Properties.Resources.Signal0;
                    }
                    else if (SharedLib.ModemGSM.SignalLevel.Value <= 10)
                    {
                        toolBarSignal.Image = PhoneManager.Properties.Resources.Signal10;
                    }
                    else if (SharedLib.ModemGSM.SignalLevel.Value <= 20)
                    {
                        toolBarSignal.Image = PhoneManager.Properties.Resources.Signal20;
                    }
                    else if (SharedLib.ModemGSM.SignalLevel.Value <= 50)
                    {
                        toolBarSignal.Image = PhoneManager.Properties.Resources.Signal50;
                    }
                    else if (SharedLib.ModemGSM.SignalLevel.Value <= 80)
                    {
                        toolBarSignal.Image = PhoneManager.Properties.Resources.Signal80;

                    }
                    else
                    {
                        toolBarSignal.Image = PhoneManager.Properties.Resources.Signal100;
                    }
                }
                else
                {
                    toolBarSignal.Image = PhoneManager.Properties.Resources.Signal0;
                    TrayIconMenuSignal.Text = PhoneManager.LanguageText.ResourcesText.SignalQuality;
                    toolBarSignal.Text = "";
                }
            }

            // The tray item takes the toolbar image after every branch, so both always show the
            // same signal icon.
            TrayIconMenuSignal.Image = toolBarSignal.Image;
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
