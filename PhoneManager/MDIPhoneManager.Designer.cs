namespace PhoneManager
{
    partial class MDIPhoneManager
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::PhoneManager.MDIPhoneManager));
            this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.menuMdi = new global::System.Windows.Forms.MenuStrip();
            this.menuApp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuAppAutoDetect = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuAppSep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuAppConnect = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuAppDisconnect = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuAppSep2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuAppExit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuPhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSMS = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSMSConfig = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuCfgSMSAllSim = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuCfgSMSAllPhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuCfgSMSReadDeleteSim = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuCfgSMSReadDeletePhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuCfgSMSWriteSendSim = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuCfgSMSWriteSendPhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuCfgSMSReceiverSim = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuCfgSMSReceiverPhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSMSSend = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSMSReport = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuPhoneTalk = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuPhoneSep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuPhoneBook = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuBookBackup = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuBookRestore = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuPhoneAlarms = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSync = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncDateTime = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncSep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuSyncLive = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncLiveLoginLogOff = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncLivePhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncGoogle = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncGoogleLoginLogOff = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuSyncGooglePhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsModem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsAnalizeModem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsSep = new global::System.Windows.Forms.ToolStripSeparator();
            this.menuToolsDefaultSet = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSet = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSetIRA = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSetP437 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSetISO88591 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSetGSM = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSetHEX = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsCharSetUCS2 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsListOper = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsSep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.menutoolpin = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguage = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuLngEUA = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuLngPTBR = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpAbout = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpFaq = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpSeach = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new global::System.Windows.Forms.ToolStrip();
            this.toolbarsep0 = new global::System.Windows.Forms.ToolStripLabel();
            this.toolBarpin = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarStatus = new global::System.Windows.Forms.ToolStripLabel();
            this.toolBarSepSignal = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolBarSignal = new global::System.Windows.Forms.ToolStripLabel();
            this.toolBarBattery = new global::System.Windows.Forms.ToolStripLabel();
            this.toolBarSepOnline = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolBarTalk = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarAlarms = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarSepBook = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolBarBook = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarSMS = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarSMSRelat = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarSepSMS = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolBarBookBackup = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarBookRestore = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarSepSync = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolBarSyncDateTime = new global::System.Windows.Forms.ToolStripButton();
            this.toolBarSyncLive = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.toolBarSyncLiveLoginLogOff = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolBarSyncLivePhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolBarSyncGoogle = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.toolBarSyncGoogleLoginLogOff = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolBarSyncGooglePhone = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolBarSepUtil = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolBarListOperators = new global::System.Windows.Forms.ToolStripButton();
            this.toolbarNewPhoneSync = new global::System.Windows.Forms.ToolStripLabel();
            this.statusBar = new global::System.Windows.Forms.StatusStrip();
            this.StatusBarModel = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarModemStatus = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarMsg = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarProgress = new global::System.Windows.Forms.ToolStripProgressBar();
            this.MenuTrayIcon = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.TrayIconMenuModel = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuModem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuBattery = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuSignal = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuStatus = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuConnect = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuSepModel = new global::System.Windows.Forms.ToolStripSeparator();
            this.TrayIconMenuPhonebook = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuTalk = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuSMS = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuSepOpt = new global::System.Windows.Forms.ToolStripSeparator();
            this.TrayIconMenuShow = new global::System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenuHide = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.TrayIconMenuExit = new global::System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.timerStatus = new global::System.Windows.Forms.Timer(this.components);
            this.timerSMSBlink = new global::System.Windows.Forms.Timer(this.components);
            this.menuMdi.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.MenuTrayIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMdi
            // 
            this.menuMdi.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.menuMdi.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.menuMdi.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuApp,
            this.menuPhone,
            this.menuSync,
            this.menuTools,
            this.menuLanguage,
            this.menuHelp});
            resources.ApplyResources(this.menuMdi, "menuMdi");
            this.menuMdi.Name = "menuMdi";
            this.menuMdi.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // menuApp
            // 
            this.menuApp.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuAppAutoDetect,
            this.menuAppSep1,
            this.menuAppConnect,
            this.menuAppDisconnect,
            this.menuAppSep2,
            this.menuAppExit});
            this.menuApp.Name = "menuApp";
            resources.ApplyResources(this.menuApp, "menuApp");
            // 
            // menuAppAutoDetect
            // 
            this.menuAppAutoDetect.CheckOnClick = true;
            this.menuAppAutoDetect.Name = "menuAppAutoDetect";
            resources.ApplyResources(this.menuAppAutoDetect, "menuAppAutoDetect");
            this.menuAppAutoDetect.Click += new global::System.EventHandler(this.menuAppAutoDetect_Click);
            // 
            // menuAppSep1
            // 
            this.menuAppSep1.Name = "menuAppSep1";
            resources.ApplyResources(this.menuAppSep1, "menuAppSep1");
            // 
            // menuAppConnect
            // 
            this.menuAppConnect.Image = global::PhoneManager.Properties.Resources.ModemSetup;
            this.menuAppConnect.Name = "menuAppConnect";
            resources.ApplyResources(this.menuAppConnect, "menuAppConnect");
            this.menuAppConnect.Click += new global::System.EventHandler(this.menuAppConnect_Click);
            // 
            // menuAppDisconnect
            // 
            resources.ApplyResources(this.menuAppDisconnect, "menuAppDisconnect");
            this.menuAppDisconnect.Image = global::PhoneManager.Properties.Resources.Disconect;
            this.menuAppDisconnect.Name = "menuAppDisconnect";
            this.menuAppDisconnect.Click += new global::System.EventHandler(this.menuAppDisconnect_Click);
            // 
            // menuAppSep2
            // 
            this.menuAppSep2.Name = "menuAppSep2";
            resources.ApplyResources(this.menuAppSep2, "menuAppSep2");
            // 
            // menuAppExit
            // 
            this.menuAppExit.Name = "menuAppExit";
            resources.ApplyResources(this.menuAppExit, "menuAppExit");
            this.menuAppExit.Click += new global::System.EventHandler(this.menuAppExit_Click);
            // 
            // menuPhone
            // 
            this.menuPhone.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuSMS,
            this.menuPhoneTalk,
            this.menuPhoneSep1,
            this.menuPhoneBook,
            this.menuBookBackup,
            this.menuBookRestore,
            this.toolStripSeparator1,
            this.menuPhoneAlarms});
            this.menuPhone.Name = "menuPhone";
            resources.ApplyResources(this.menuPhone, "menuPhone");
            // 
            // menuSMS
            // 
            this.menuSMS.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuSMSConfig,
            this.menuSMSSend,
            this.menuSMSReport});
            resources.ApplyResources(this.menuSMS, "menuSMS");
            this.menuSMS.Image = global::PhoneManager.Properties.Resources.SMS;
            this.menuSMS.Name = "menuSMS";
            // 
            // menuSMSConfig
            // 
            this.menuSMSConfig.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuCfgSMSAllSim,
            this.menuCfgSMSAllPhone,
            this.toolStripSeparator4,
            this.menuCfgSMSReadDeleteSim,
            this.menuCfgSMSReadDeletePhone,
            this.toolStripSeparator2,
            this.menuCfgSMSWriteSendSim,
            this.menuCfgSMSWriteSendPhone,
            this.toolStripSeparator3,
            this.menuCfgSMSReceiverSim,
            this.menuCfgSMSReceiverPhone});
            resources.ApplyResources(this.menuSMSConfig, "menuSMSConfig");
            this.menuSMSConfig.Image = global::PhoneManager.Properties.Resources.Options;
            this.menuSMSConfig.Name = "menuSMSConfig";
            // 
            // menuCfgSMSAllSim
            // 
            this.menuCfgSMSAllSim.CheckOnClick = true;
            this.menuCfgSMSAllSim.Name = "menuCfgSMSAllSim";
            resources.ApplyResources(this.menuCfgSMSAllSim, "menuCfgSMSAllSim");
            this.menuCfgSMSAllSim.Click += new global::System.EventHandler(this.menuCfgSMSAllSim_Click);
            // 
            // menuCfgSMSAllPhone
            // 
            this.menuCfgSMSAllPhone.CheckOnClick = true;
            this.menuCfgSMSAllPhone.Name = "menuCfgSMSAllPhone";
            resources.ApplyResources(this.menuCfgSMSAllPhone, "menuCfgSMSAllPhone");
            this.menuCfgSMSAllPhone.Click += new global::System.EventHandler(this.menuCfgSMSAllPhone_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // menuCfgSMSReadDeleteSim
            // 
            this.menuCfgSMSReadDeleteSim.CheckOnClick = true;
            this.menuCfgSMSReadDeleteSim.Name = "menuCfgSMSReadDeleteSim";
            resources.ApplyResources(this.menuCfgSMSReadDeleteSim, "menuCfgSMSReadDeleteSim");
            this.menuCfgSMSReadDeleteSim.Tag = global::PhoneManager.LanguageText.ResourcesText.Msgasleep;
            this.menuCfgSMSReadDeleteSim.Click += new global::System.EventHandler(this.menuCfgSMSReadDeleteSim_Click);
            // 
            // menuCfgSMSReadDeletePhone
            // 
            this.menuCfgSMSReadDeletePhone.CheckOnClick = true;
            this.menuCfgSMSReadDeletePhone.Name = "menuCfgSMSReadDeletePhone";
            resources.ApplyResources(this.menuCfgSMSReadDeletePhone, "menuCfgSMSReadDeletePhone");
            this.menuCfgSMSReadDeletePhone.Click += new global::System.EventHandler(this.menuCfgSMSReadDeletePhone_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // menuCfgSMSWriteSendSim
            // 
            this.menuCfgSMSWriteSendSim.CheckOnClick = true;
            this.menuCfgSMSWriteSendSim.Name = "menuCfgSMSWriteSendSim";
            resources.ApplyResources(this.menuCfgSMSWriteSendSim, "menuCfgSMSWriteSendSim");
            this.menuCfgSMSWriteSendSim.Click += new global::System.EventHandler(this.menuCfgSMSWriteSendSim_Click);
            // 
            // menuCfgSMSWriteSendPhone
            // 
            this.menuCfgSMSWriteSendPhone.CheckOnClick = true;
            this.menuCfgSMSWriteSendPhone.Name = "menuCfgSMSWriteSendPhone";
            resources.ApplyResources(this.menuCfgSMSWriteSendPhone, "menuCfgSMSWriteSendPhone");
            this.menuCfgSMSWriteSendPhone.Click += new global::System.EventHandler(this.menuCfgSMSWriteSendPhone_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // menuCfgSMSReceiverSim
            // 
            this.menuCfgSMSReceiverSim.CheckOnClick = true;
            this.menuCfgSMSReceiverSim.Name = "menuCfgSMSReceiverSim";
            resources.ApplyResources(this.menuCfgSMSReceiverSim, "menuCfgSMSReceiverSim");
            this.menuCfgSMSReceiverSim.Click += new global::System.EventHandler(this.menuCfgSMSReceiverSim_Click);
            // 
            // menuCfgSMSReceiverPhone
            // 
            this.menuCfgSMSReceiverPhone.CheckOnClick = true;
            this.menuCfgSMSReceiverPhone.Name = "menuCfgSMSReceiverPhone";
            resources.ApplyResources(this.menuCfgSMSReceiverPhone, "menuCfgSMSReceiverPhone");
            this.menuCfgSMSReceiverPhone.Click += new global::System.EventHandler(this.menuCfgSMSReceiverPhone_Click);
            // 
            // menuSMSSend
            // 
            resources.ApplyResources(this.menuSMSSend, "menuSMSSend");
            this.menuSMSSend.Image = global::PhoneManager.Properties.Resources.File;
            this.menuSMSSend.Name = "menuSMSSend";
            this.menuSMSSend.Click += new global::System.EventHandler(this.sendMessageToolStripMenuItem_Click);
            // 
            // menuSMSReport
            // 
            resources.ApplyResources(this.menuSMSReport, "menuSMSReport");
            this.menuSMSReport.Image = global::PhoneManager.Properties.Resources.relat;
            this.menuSMSReport.Name = "menuSMSReport";
            this.menuSMSReport.Click += new global::System.EventHandler(this.menuSMSReport_Click);
            // 
            // menuPhoneTalk
            // 
            resources.ApplyResources(this.menuPhoneTalk, "menuPhoneTalk");
            this.menuPhoneTalk.Image = global::PhoneManager.Properties.Resources.Talk;
            this.menuPhoneTalk.Name = "menuPhoneTalk";
            this.menuPhoneTalk.Click += new global::System.EventHandler(this.menuPhoneTalk_Click);
            // 
            // menuPhoneSep1
            // 
            this.menuPhoneSep1.Name = "menuPhoneSep1";
            resources.ApplyResources(this.menuPhoneSep1, "menuPhoneSep1");
            // 
            // menuPhoneBook
            // 
            resources.ApplyResources(this.menuPhoneBook, "menuPhoneBook");
            this.menuPhoneBook.Image = global::PhoneManager.Properties.Resources.phonebook;
            this.menuPhoneBook.Name = "menuPhoneBook";
            this.menuPhoneBook.Click += new global::System.EventHandler(this.menuPhoneBook_Click);
            // 
            // menuBookBackup
            // 
            resources.ApplyResources(this.menuBookBackup, "menuBookBackup");
            this.menuBookBackup.Image = global::PhoneManager.Properties.Resources.backup;
            this.menuBookBackup.Name = "menuBookBackup";
            this.menuBookBackup.Click += new global::System.EventHandler(this.menuBookBackup_Click);
            // 
            // menuBookRestore
            // 
            resources.ApplyResources(this.menuBookRestore, "menuBookRestore");
            this.menuBookRestore.Image = global::PhoneManager.Properties.Resources.restore;
            this.menuBookRestore.Name = "menuBookRestore";
            this.menuBookRestore.Click += new global::System.EventHandler(this.menuBookRestore_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // menuPhoneAlarms
            // 
            resources.ApplyResources(this.menuPhoneAlarms, "menuPhoneAlarms");
            this.menuPhoneAlarms.Image = global::PhoneManager.Properties.Resources.Alert;
            this.menuPhoneAlarms.Name = "menuPhoneAlarms";
            this.menuPhoneAlarms.Click += new global::System.EventHandler(this.menuPhoneAlarms_Click);
            // 
            // menuSync
            // 
            this.menuSync.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuSyncDateTime,
            this.menuSyncSep1,
            this.menuSyncLive,
            this.menuSyncGoogle});
            this.menuSync.Name = "menuSync";
            resources.ApplyResources(this.menuSync, "menuSync");
            // 
            // menuSyncDateTime
            // 
            resources.ApplyResources(this.menuSyncDateTime, "menuSyncDateTime");
            this.menuSyncDateTime.Image = global::PhoneManager.Properties.Resources.Clock;
            this.menuSyncDateTime.Name = "menuSyncDateTime";
            this.menuSyncDateTime.Click += new global::System.EventHandler(this.menuSyncDateTime_Click);
            // 
            // menuSyncSep1
            // 
            this.menuSyncSep1.Name = "menuSyncSep1";
            resources.ApplyResources(this.menuSyncSep1, "menuSyncSep1");
            // 
            // menuSyncLive
            // 
            this.menuSyncLive.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuSyncLiveLoginLogOff,
            this.menuSyncLivePhone});
            resources.ApplyResources(this.menuSyncLive, "menuSyncLive");
            this.menuSyncLive.Image = global::PhoneManager.Properties.Resources.liveOff;
            this.menuSyncLive.Name = "menuSyncLive";
            // 
            // menuSyncLiveLoginLogOff
            // 
            resources.ApplyResources(this.menuSyncLiveLoginLogOff, "menuSyncLiveLoginLogOff");
            this.menuSyncLiveLoginLogOff.Name = "menuSyncLiveLoginLogOff";
            this.menuSyncLiveLoginLogOff.Click += new global::System.EventHandler(this.menuSyncLiveLoginLogOff_Click);
            // 
            // menuSyncLivePhone
            // 
            resources.ApplyResources(this.menuSyncLivePhone, "menuSyncLivePhone");
            this.menuSyncLivePhone.Image = global::PhoneManager.Properties.Resources.SyncOk;
            this.menuSyncLivePhone.Name = "menuSyncLivePhone";
            this.menuSyncLivePhone.Click += new global::System.EventHandler(this.menuSyncLivePhone_Click);
            // 
            // menuSyncGoogle
            // 
            this.menuSyncGoogle.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuSyncGoogleLoginLogOff,
            this.menuSyncGooglePhone});
            resources.ApplyResources(this.menuSyncGoogle, "menuSyncGoogle");
            this.menuSyncGoogle.Image = global::PhoneManager.Properties.Resources.GOOGLEOff;
            this.menuSyncGoogle.Name = "menuSyncGoogle";
            // 
            // menuSyncGoogleLoginLogOff
            // 
            resources.ApplyResources(this.menuSyncGoogleLoginLogOff, "menuSyncGoogleLoginLogOff");
            this.menuSyncGoogleLoginLogOff.Name = "menuSyncGoogleLoginLogOff";
            this.menuSyncGoogleLoginLogOff.Click += new global::System.EventHandler(this.menuSyncGoogleLoginLogOff_Click);
            // 
            // menuSyncGooglePhone
            // 
            resources.ApplyResources(this.menuSyncGooglePhone, "menuSyncGooglePhone");
            this.menuSyncGooglePhone.Image = global::PhoneManager.Properties.Resources.SyncOk;
            this.menuSyncGooglePhone.Name = "menuSyncGooglePhone";
            this.menuSyncGooglePhone.Click += new global::System.EventHandler(this.menuSyncGooglePhone_Click);
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuToolsModem,
            this.menuToolsAnalizeModem,
            this.menuToolsSep,
            this.menuToolsDefaultSet,
            this.menuToolsCharSet,
            this.menuToolsListOper,
            this.menuToolsSep1,
            this.menutoolpin});
            this.menuTools.Name = "menuTools";
            resources.ApplyResources(this.menuTools, "menuTools");
            // 
            // menuToolsModem
            // 
            this.menuToolsModem.Image = global::PhoneManager.Properties.Resources.ModemSetup;
            this.menuToolsModem.Name = "menuToolsModem";
            resources.ApplyResources(this.menuToolsModem, "menuToolsModem");
            this.menuToolsModem.Click += new global::System.EventHandler(this.menuToolsModem_Click);
            // 
            // menuToolsAnalizeModem
            // 
            resources.ApplyResources(this.menuToolsAnalizeModem, "menuToolsAnalizeModem");
            this.menuToolsAnalizeModem.Image = global::PhoneManager.Properties.Resources.MenuShow;
            this.menuToolsAnalizeModem.Name = "menuToolsAnalizeModem";
            this.menuToolsAnalizeModem.Click += new global::System.EventHandler(this.menuToolsAnalizeModem_Click);
            // 
            // menuToolsSep
            // 
            this.menuToolsSep.Name = "menuToolsSep";
            resources.ApplyResources(this.menuToolsSep, "menuToolsSep");
            // 
            // menuToolsDefaultSet
            // 
            this.menuToolsDefaultSet.Image = global::PhoneManager.Properties.Resources.DefaultSet;
            this.menuToolsDefaultSet.Name = "menuToolsDefaultSet";
            resources.ApplyResources(this.menuToolsDefaultSet, "menuToolsDefaultSet");
            this.menuToolsDefaultSet.Click += new global::System.EventHandler(this.menuToolsDefaultSet_Click);
            // 
            // menuToolsCharSet
            // 
            this.menuToolsCharSet.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuToolsCharSetIRA,
            this.menuToolsCharSetP437,
            this.menuToolsCharSetISO88591,
            this.menuToolsCharSetGSM,
            this.menuToolsCharSetHEX,
            this.menuToolsCharSetUCS2});
            this.menuToolsCharSet.Image = global::PhoneManager.Properties.Resources.Charset;
            this.menuToolsCharSet.Name = "menuToolsCharSet";
            resources.ApplyResources(this.menuToolsCharSet, "menuToolsCharSet");
            // 
            // menuToolsCharSetIRA
            // 
            this.menuToolsCharSetIRA.CheckOnClick = true;
            resources.ApplyResources(this.menuToolsCharSetIRA, "menuToolsCharSetIRA");
            this.menuToolsCharSetIRA.Name = "menuToolsCharSetIRA";
            this.menuToolsCharSetIRA.Tag = "IRA";
            this.menuToolsCharSetIRA.Click += new global::System.EventHandler(this.menuToolsCharSetIRA_Click);
            // 
            // menuToolsCharSetP437
            // 
            this.menuToolsCharSetP437.CheckOnClick = true;
            resources.ApplyResources(this.menuToolsCharSetP437, "menuToolsCharSetP437");
            this.menuToolsCharSetP437.Name = "menuToolsCharSetP437";
            this.menuToolsCharSetP437.Tag = "PCCP437";
            this.menuToolsCharSetP437.Click += new global::System.EventHandler(this.menuToolsCharSetP437_Click);
            // 
            // menuToolsCharSetISO88591
            // 
            this.menuToolsCharSetISO88591.CheckOnClick = true;
            resources.ApplyResources(this.menuToolsCharSetISO88591, "menuToolsCharSetISO88591");
            this.menuToolsCharSetISO88591.Name = "menuToolsCharSetISO88591";
            this.menuToolsCharSetISO88591.Tag = "8859-1";
            this.menuToolsCharSetISO88591.Click += new global::System.EventHandler(this.menuToolsCharSetISO88591_Click);
            // 
            // menuToolsCharSetGSM
            // 
            this.menuToolsCharSetGSM.CheckOnClick = true;
            resources.ApplyResources(this.menuToolsCharSetGSM, "menuToolsCharSetGSM");
            this.menuToolsCharSetGSM.Name = "menuToolsCharSetGSM";
            this.menuToolsCharSetGSM.Tag = "GSM";
            this.menuToolsCharSetGSM.Click += new global::System.EventHandler(this.menuToolsCharSetGSM_Click);
            // 
            // menuToolsCharSetHEX
            // 
            this.menuToolsCharSetHEX.CheckOnClick = true;
            resources.ApplyResources(this.menuToolsCharSetHEX, "menuToolsCharSetHEX");
            this.menuToolsCharSetHEX.Name = "menuToolsCharSetHEX";
            this.menuToolsCharSetHEX.Tag = "HEX";
            this.menuToolsCharSetHEX.Click += new global::System.EventHandler(this.menuToolsCharSetHEX_Click);
            // 
            // menuToolsCharSetUCS2
            // 
            this.menuToolsCharSetUCS2.CheckOnClick = true;
            resources.ApplyResources(this.menuToolsCharSetUCS2, "menuToolsCharSetUCS2");
            this.menuToolsCharSetUCS2.Name = "menuToolsCharSetUCS2";
            this.menuToolsCharSetUCS2.Tag = "UCS2";
            this.menuToolsCharSetUCS2.Click += new global::System.EventHandler(this.menuToolsCharSetUCS2_Click);
            // 
            // menuToolsListOper
            // 
            this.menuToolsListOper.Image = global::PhoneManager.Properties.Resources.Operator;
            this.menuToolsListOper.Name = "menuToolsListOper";
            resources.ApplyResources(this.menuToolsListOper, "menuToolsListOper");
            this.menuToolsListOper.Click += new global::System.EventHandler(this.menuToolsListOper_Click);
            // 
            // menuToolsSep1
            // 
            this.menuToolsSep1.Name = "menuToolsSep1";
            resources.ApplyResources(this.menuToolsSep1, "menuToolsSep1");
            // 
            // menutoolpin
            // 
            this.menutoolpin.Image = global::PhoneManager.Properties.Resources.pingreen;
            this.menutoolpin.Name = "menutoolpin";
            resources.ApplyResources(this.menutoolpin, "menutoolpin");
            this.menutoolpin.Click += new global::System.EventHandler(this.menutoolpin_Click);
            // 
            // menuLanguage
            // 
            this.menuLanguage.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuLngEUA,
            this.menuLngPTBR});
            this.menuLanguage.Image = global::PhoneManager.Properties.Resources.OnOffDisabled;
            resources.ApplyResources(this.menuLanguage, "menuLanguage");
            this.menuLanguage.Name = "menuLanguage";
            // 
            // menuLngEUA
            // 
            this.menuLngEUA.Image = global::PhoneManager.Properties.Resources.en_US;
            this.menuLngEUA.Name = "menuLngEUA";
            resources.ApplyResources(this.menuLngEUA, "menuLngEUA");
            this.menuLngEUA.Tag = "en-US";
            this.menuLngEUA.Click += new global::System.EventHandler(this.menuLng_Click);
            // 
            // menuLngPTBR
            // 
            this.menuLngPTBR.Image = global::PhoneManager.Properties.Resources.pt_BR;
            this.menuLngPTBR.Name = "menuLngPTBR";
            resources.ApplyResources(this.menuLngPTBR, "menuLngPTBR");
            this.menuLngPTBR.Tag = "pt-BR";
            this.menuLngPTBR.Click += new global::System.EventHandler(this.menuLng_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.menuHelpAbout,
            this.menuHelpFaq,
            this.menuHelpSeach});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            resources.ApplyResources(this.menuHelpAbout, "menuHelpAbout");
            this.menuHelpAbout.Click += new global::System.EventHandler(this.menuHelpAbout_Click);
            // 
            // menuHelpFaq
            // 
            this.menuHelpFaq.Image = global::PhoneManager.Properties.Resources.help;
            this.menuHelpFaq.Name = "menuHelpFaq";
            resources.ApplyResources(this.menuHelpFaq, "menuHelpFaq");
            this.menuHelpFaq.Click += new global::System.EventHandler(this.menuHelpFaq_Click);
            // 
            // menuHelpSeach
            // 
            this.menuHelpSeach.Image = global::PhoneManager.Properties.Resources.Find;
            this.menuHelpSeach.Name = "menuHelpSeach";
            resources.ApplyResources(this.menuHelpSeach, "menuHelpSeach");
            this.menuHelpSeach.Click += new global::System.EventHandler(this.menuHelpSeach_Click);
            // 
            // toolBar
            // 
            this.toolBar.BackColor = global::System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new global::System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolbarsep0,
            this.toolBarpin,
            this.toolBarStatus,
            this.toolBarSepSignal,
            this.toolBarSignal,
            this.toolBarBattery,
            this.toolBarSepOnline,
            this.toolBarTalk,
            this.toolBarAlarms,
            this.toolBarSepBook,
            this.toolBarBook,
            this.toolBarSMS,
            this.toolBarSMSRelat,
            this.toolBarSepSMS,
            this.toolBarBookBackup,
            this.toolBarBookRestore,
            this.toolBarSepSync,
            this.toolBarSyncDateTime,
            this.toolBarSyncLive,
            this.toolBarSyncGoogle,
            this.toolBarSepUtil,
            this.toolBarListOperators,
            this.toolbarNewPhoneSync});
            this.toolBar.Name = "toolBar";
            this.toolBar.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolBar.Stretch = true;
            // 
            // toolbarsep0
            // 
            resources.ApplyResources(this.toolbarsep0, "toolbarsep0");
            this.toolbarsep0.Name = "toolbarsep0";
            // 
            // toolBarpin
            // 
            this.toolBarpin.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarpin.Image = global::PhoneManager.Properties.Resources.pingreen;
            resources.ApplyResources(this.toolBarpin, "toolBarpin");
            this.toolBarpin.Name = "toolBarpin";
            this.toolBarpin.Click += new global::System.EventHandler(this.toolBarpin_Click);
            // 
            // toolBarStatus
            // 
            resources.ApplyResources(this.toolBarStatus, "toolBarStatus");
            this.toolBarStatus.ForeColor = global::System.Drawing.Color.Red;
            this.toolBarStatus.Image = global::PhoneManager.Properties.Resources.Off;
            this.toolBarStatus.Margin = new global::System.Windows.Forms.Padding(2, 0, 0, 0);
            this.toolBarStatus.Name = "toolBarStatus";
            this.toolBarStatus.Click += new global::System.EventHandler(this.toolBarStatus_Click);
            this.toolBarStatus.TextChanged += new global::System.EventHandler(this.toolBarStatus_TextChanged);
            // 
            // toolBarSepSignal
            // 
            this.toolBarSepSignal.Name = "toolBarSepSignal";
            resources.ApplyResources(this.toolBarSepSignal, "toolBarSepSignal");
            // 
            // toolBarSignal
            // 
            resources.ApplyResources(this.toolBarSignal, "toolBarSignal");
            this.toolBarSignal.ForeColor = global::System.Drawing.Color.Red;
            this.toolBarSignal.Image = global::PhoneManager.Properties.Resources.Signal0;
            this.toolBarSignal.Name = "toolBarSignal";
            // 
            // toolBarBattery
            // 
            resources.ApplyResources(this.toolBarBattery, "toolBarBattery");
            this.toolBarBattery.Image = global::PhoneManager.Properties.Resources.BatMet0;
            this.toolBarBattery.Margin = new global::System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolBarBattery.Name = "toolBarBattery";
            // 
            // toolBarSepOnline
            // 
            this.toolBarSepOnline.Name = "toolBarSepOnline";
            resources.ApplyResources(this.toolBarSepOnline, "toolBarSepOnline");
            // 
            // toolBarTalk
            // 
            this.toolBarTalk.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolBarTalk, "toolBarTalk");
            this.toolBarTalk.Image = global::PhoneManager.Properties.Resources.Talk;
            this.toolBarTalk.Name = "toolBarTalk";
            this.toolBarTalk.Click += new global::System.EventHandler(this.toolBarTalk_Click);
            // 
            // toolBarAlarms
            // 
            this.toolBarAlarms.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolBarAlarms, "toolBarAlarms");
            this.toolBarAlarms.Image = global::PhoneManager.Properties.Resources.Alert;
            this.toolBarAlarms.Name = "toolBarAlarms";
            this.toolBarAlarms.Click += new global::System.EventHandler(this.toolBarAlarms_Click);
            // 
            // toolBarSepBook
            // 
            this.toolBarSepBook.Name = "toolBarSepBook";
            resources.ApplyResources(this.toolBarSepBook, "toolBarSepBook");
            // 
            // toolBarBook
            // 
            resources.ApplyResources(this.toolBarBook, "toolBarBook");
            this.toolBarBook.Image = global::PhoneManager.Properties.Resources.phonebook;
            this.toolBarBook.Name = "toolBarBook";
            this.toolBarBook.Click += new global::System.EventHandler(this.toolBarBook_Click);
            // 
            // toolBarSMS
            // 
            resources.ApplyResources(this.toolBarSMS, "toolBarSMS");
            this.toolBarSMS.Image = global::PhoneManager.Properties.Resources.SMS;
            this.toolBarSMS.Name = "toolBarSMS";
            this.toolBarSMS.Click += new global::System.EventHandler(this.toolBarSMS_Click);
            // 
            // toolBarSMSRelat
            // 
            resources.ApplyResources(this.toolBarSMSRelat, "toolBarSMSRelat");
            this.toolBarSMSRelat.Image = global::PhoneManager.Properties.Resources.relat;
            this.toolBarSMSRelat.Name = "toolBarSMSRelat";
            this.toolBarSMSRelat.Click += new global::System.EventHandler(this.toolBarSMSRelat_Click);
            // 
            // toolBarSepSMS
            // 
            this.toolBarSepSMS.Name = "toolBarSepSMS";
            resources.ApplyResources(this.toolBarSepSMS, "toolBarSepSMS");
            // 
            // toolBarBookBackup
            // 
            this.toolBarBookBackup.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolBarBookBackup, "toolBarBookBackup");
            this.toolBarBookBackup.Image = global::PhoneManager.Properties.Resources.backup;
            this.toolBarBookBackup.Name = "toolBarBookBackup";
            this.toolBarBookBackup.Click += new global::System.EventHandler(this.toolBarBookBackup_Click);
            // 
            // toolBarBookRestore
            // 
            this.toolBarBookRestore.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolBarBookRestore, "toolBarBookRestore");
            this.toolBarBookRestore.Image = global::PhoneManager.Properties.Resources.restore;
            this.toolBarBookRestore.Name = "toolBarBookRestore";
            this.toolBarBookRestore.Click += new global::System.EventHandler(this.toolBarBookRestore_Click);
            // 
            // toolBarSepSync
            // 
            this.toolBarSepSync.Name = "toolBarSepSync";
            resources.ApplyResources(this.toolBarSepSync, "toolBarSepSync");
            // 
            // toolBarSyncDateTime
            // 
            this.toolBarSyncDateTime.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolBarSyncDateTime, "toolBarSyncDateTime");
            this.toolBarSyncDateTime.Image = global::PhoneManager.Properties.Resources.Clock;
            this.toolBarSyncDateTime.Name = "toolBarSyncDateTime";
            this.toolBarSyncDateTime.Click += new global::System.EventHandler(this.toolBarSyncDateTime_Click);
            // 
            // toolBarSyncLive
            // 
            this.toolBarSyncLive.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarSyncLive.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolBarSyncLiveLoginLogOff,
            this.toolBarSyncLivePhone});
            resources.ApplyResources(this.toolBarSyncLive, "toolBarSyncLive");
            this.toolBarSyncLive.Image = global::PhoneManager.Properties.Resources.liveOff;
            this.toolBarSyncLive.Name = "toolBarSyncLive";
            // 
            // toolBarSyncLiveLoginLogOff
            // 
            resources.ApplyResources(this.toolBarSyncLiveLoginLogOff, "toolBarSyncLiveLoginLogOff");
            this.toolBarSyncLiveLoginLogOff.Image = global::PhoneManager.Properties.Resources.Talk;
            this.toolBarSyncLiveLoginLogOff.Name = "toolBarSyncLiveLoginLogOff";
            this.toolBarSyncLiveLoginLogOff.Click += new global::System.EventHandler(this.toolBarSyncLiveLoginLogOff_Click);
            // 
            // toolBarSyncLivePhone
            // 
            resources.ApplyResources(this.toolBarSyncLivePhone, "toolBarSyncLivePhone");
            this.toolBarSyncLivePhone.Image = global::PhoneManager.Properties.Resources.SyncOk;
            this.toolBarSyncLivePhone.Name = "toolBarSyncLivePhone";
            this.toolBarSyncLivePhone.Click += new global::System.EventHandler(this.toolBarSyncLivePhone_Click);
            // 
            // toolBarSyncGoogle
            // 
            this.toolBarSyncGoogle.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarSyncGoogle.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolBarSyncGoogleLoginLogOff,
            this.toolBarSyncGooglePhone});
            resources.ApplyResources(this.toolBarSyncGoogle, "toolBarSyncGoogle");
            this.toolBarSyncGoogle.Image = global::PhoneManager.Properties.Resources.GOOGLEOff;
            this.toolBarSyncGoogle.Name = "toolBarSyncGoogle";
            // 
            // toolBarSyncGoogleLoginLogOff
            // 
            resources.ApplyResources(this.toolBarSyncGoogleLoginLogOff, "toolBarSyncGoogleLoginLogOff");
            this.toolBarSyncGoogleLoginLogOff.Image = global::PhoneManager.Properties.Resources.Talk;
            this.toolBarSyncGoogleLoginLogOff.Name = "toolBarSyncGoogleLoginLogOff";
            this.toolBarSyncGoogleLoginLogOff.Click += new global::System.EventHandler(this.toolBarSyncGoogleLoginLogOff_Click);
            // 
            // toolBarSyncGooglePhone
            // 
            resources.ApplyResources(this.toolBarSyncGooglePhone, "toolBarSyncGooglePhone");
            this.toolBarSyncGooglePhone.Image = global::PhoneManager.Properties.Resources.SyncOk;
            this.toolBarSyncGooglePhone.Name = "toolBarSyncGooglePhone";
            this.toolBarSyncGooglePhone.Click += new global::System.EventHandler(this.toolBarSyncGooglePhone_Click);
            // 
            // toolBarSepUtil
            // 
            this.toolBarSepUtil.Name = "toolBarSepUtil";
            resources.ApplyResources(this.toolBarSepUtil, "toolBarSepUtil");
            // 
            // toolBarListOperators
            // 
            this.toolBarListOperators.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarListOperators.Image = global::PhoneManager.Properties.Resources.Operator;
            resources.ApplyResources(this.toolBarListOperators, "toolBarListOperators");
            this.toolBarListOperators.Name = "toolBarListOperators";
            this.toolBarListOperators.Click += new global::System.EventHandler(this.toolBarListOperators_Click);
            // 
            // toolbarNewPhoneSync
            // 
            this.toolbarNewPhoneSync.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolbarNewPhoneSync, "toolbarNewPhoneSync");
            this.toolbarNewPhoneSync.ForeColor = global::System.Drawing.Color.Red;
            this.toolbarNewPhoneSync.Name = "toolbarNewPhoneSync";
            // 
            // statusBar
            // 
            this.statusBar.BackColor = global::System.Drawing.SystemColors.Control;
            this.statusBar.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.StatusBarModel,
            this.StatusBarModemStatus,
            this.StatusBarMsg,
            this.StatusBarProgress});
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            // 
            // StatusBarModel
            // 
            resources.ApplyResources(this.StatusBarModel, "StatusBarModel");
            this.StatusBarModel.Name = "StatusBarModel";
            // 
            // StatusBarModemStatus
            // 
            this.StatusBarModemStatus.Name = "StatusBarModemStatus";
            resources.ApplyResources(this.StatusBarModemStatus, "StatusBarModemStatus");
            // 
            // StatusBarMsg
            // 
            this.StatusBarMsg.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.StatusBarMsg.ForeColor = global::System.Drawing.Color.Red;
            this.StatusBarMsg.Name = "StatusBarMsg";
            resources.ApplyResources(this.StatusBarMsg, "StatusBarMsg");
            this.StatusBarMsg.Spring = true;
            // 
            // StatusBarProgress
            // 
            this.StatusBarProgress.Name = "StatusBarProgress";
            resources.ApplyResources(this.StatusBarProgress, "StatusBarProgress");
            this.StatusBarProgress.Step = 1;
            // 
            // MenuTrayIcon
            // 
            this.MenuTrayIcon.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.TrayIconMenuModel,
            this.TrayIconMenuConnect,
            this.TrayIconMenuSepModel,
            this.TrayIconMenuPhonebook,
            this.TrayIconMenuTalk,
            this.TrayIconMenuSMS,
            this.TrayIconMenuSepOpt,
            this.TrayIconMenuShow,
            this.TrayIconMenuHide,
            this.toolStripMenuItem1,
            this.TrayIconMenuExit});
            this.MenuTrayIcon.Name = "contextMenuStrip1";
            this.MenuTrayIcon.ShowItemToolTips = false;
            resources.ApplyResources(this.MenuTrayIcon, "MenuTrayIcon");
            // 
            // TrayIconMenuModel
            // 
            this.TrayIconMenuModel.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.TrayIconMenuModem,
            this.TrayIconMenuBattery,
            this.TrayIconMenuSignal,
            this.TrayIconMenuStatus});
            resources.ApplyResources(this.TrayIconMenuModel, "TrayIconMenuModel");
            this.TrayIconMenuModel.Image = global::PhoneManager.Properties.Resources.CelPhone;
            this.TrayIconMenuModel.Name = "TrayIconMenuModel";
            // 
            // TrayIconMenuModem
            // 
            resources.ApplyResources(this.TrayIconMenuModem, "TrayIconMenuModem");
            this.TrayIconMenuModem.Image = global::PhoneManager.Properties.Resources.ConnectOn;
            this.TrayIconMenuModem.Name = "TrayIconMenuModem";
            // 
            // TrayIconMenuBattery
            // 
            resources.ApplyResources(this.TrayIconMenuBattery, "TrayIconMenuBattery");
            this.TrayIconMenuBattery.Image = global::PhoneManager.Properties.Resources.BatMet0;
            this.TrayIconMenuBattery.Name = "TrayIconMenuBattery";
            // 
            // TrayIconMenuSignal
            // 
            resources.ApplyResources(this.TrayIconMenuSignal, "TrayIconMenuSignal");
            this.TrayIconMenuSignal.Image = global::PhoneManager.Properties.Resources.Signal0;
            this.TrayIconMenuSignal.Name = "TrayIconMenuSignal";
            // 
            // TrayIconMenuStatus
            // 
            resources.ApplyResources(this.TrayIconMenuStatus, "TrayIconMenuStatus");
            this.TrayIconMenuStatus.Image = global::PhoneManager.Properties.Resources.Off;
            this.TrayIconMenuStatus.Name = "TrayIconMenuStatus";
            // 
            // TrayIconMenuConnect
            // 
            this.TrayIconMenuConnect.Image = global::PhoneManager.Properties.Resources.ModemSetup;
            this.TrayIconMenuConnect.Name = "TrayIconMenuConnect";
            resources.ApplyResources(this.TrayIconMenuConnect, "TrayIconMenuConnect");
            this.TrayIconMenuConnect.Click += new global::System.EventHandler(this.TrayIconMenuConnect_Click);
            // 
            // TrayIconMenuSepModel
            // 
            this.TrayIconMenuSepModel.Name = "TrayIconMenuSepModel";
            resources.ApplyResources(this.TrayIconMenuSepModel, "TrayIconMenuSepModel");
            // 
            // TrayIconMenuPhonebook
            // 
            this.TrayIconMenuPhonebook.Image = global::PhoneManager.Properties.Resources.phonebook;
            this.TrayIconMenuPhonebook.Name = "TrayIconMenuPhonebook";
            resources.ApplyResources(this.TrayIconMenuPhonebook, "TrayIconMenuPhonebook");
            this.TrayIconMenuPhonebook.Click += new global::System.EventHandler(this.TrayIconMenuPhonebook_Click);
            // 
            // TrayIconMenuTalk
            // 
            this.TrayIconMenuTalk.Image = global::PhoneManager.Properties.Resources.Talk;
            this.TrayIconMenuTalk.Name = "TrayIconMenuTalk";
            resources.ApplyResources(this.TrayIconMenuTalk, "TrayIconMenuTalk");
            this.TrayIconMenuTalk.Click += new global::System.EventHandler(this.TrayIconMenuTalk_Click);
            // 
            // TrayIconMenuSMS
            // 
            this.TrayIconMenuSMS.Image = global::PhoneManager.Properties.Resources.SMS;
            this.TrayIconMenuSMS.Name = "TrayIconMenuSMS";
            resources.ApplyResources(this.TrayIconMenuSMS, "TrayIconMenuSMS");
            this.TrayIconMenuSMS.Click += new global::System.EventHandler(this.TrayIconMenuSMS_Click);
            // 
            // TrayIconMenuSepOpt
            // 
            this.TrayIconMenuSepOpt.Name = "TrayIconMenuSepOpt";
            resources.ApplyResources(this.TrayIconMenuSepOpt, "TrayIconMenuSepOpt");
            // 
            // TrayIconMenuShow
            // 
            this.TrayIconMenuShow.Name = "TrayIconMenuShow";
            resources.ApplyResources(this.TrayIconMenuShow, "TrayIconMenuShow");
            this.TrayIconMenuShow.Click += new global::System.EventHandler(this.TrayIconShow_Click);
            // 
            // TrayIconMenuHide
            // 
            this.TrayIconMenuHide.Name = "TrayIconMenuHide";
            resources.ApplyResources(this.TrayIconMenuHide, "TrayIconMenuHide");
            this.TrayIconMenuHide.Click += new global::System.EventHandler(this.TrayIconHide_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // TrayIconMenuExit
            // 
            this.TrayIconMenuExit.Name = "TrayIconMenuExit";
            resources.ApplyResources(this.TrayIconMenuExit, "TrayIconMenuExit");
            this.TrayIconMenuExit.Click += new global::System.EventHandler(this.TrayIconExit_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = global::System.Drawing.Color.Gray;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 50;
            this.timerStatus.Tick += new global::System.EventHandler(this.timerStatus_Tick);
            // 
            // timerSMSBlink
            // 
            this.timerSMSBlink.Interval = 300;
            this.timerSMSBlink.Tick += new global::System.EventHandler(this.timerSMSBlink_Tick);
            // 
            // MDIPhoneManager
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.menuMdi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusBar);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMdi;
            this.Name = "MDIPhoneManager";
            this.ShowInTaskbar = false;
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new global::System.EventHandler(this.MDIPhoneManager_Load);
            this.SizeChanged += new global::System.EventHandler(this.MDIPhoneManager_SizeChanged);
            this.Shown += new global::System.EventHandler(this.MDIPhoneManager_Shown);
            this.VisibleChanged += new global::System.EventHandler(this.MDIPhoneManager_VisibleChanged);
            this.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.MDIPhoneManager_DragDrop);
            this.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.MDIPhoneManager_DragEnter);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.MDIPhoneManager_FormClosing);
            this.menuMdi.ResumeLayout(false);
            this.menuMdi.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.MenuTrayIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
