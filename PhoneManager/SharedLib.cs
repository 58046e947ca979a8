using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Google.GData.Contacts;
using Microsoft.LiveFX.Client;
using ModemGSM;
using PhoneManager.LanguageText;
using PhoneManager.Properties;

namespace PhoneManager
{
    /// <summary>
    /// State and helpers shared by every window: the modem, the phonebook, the online contact
    /// lists, the per-phone files of the user data folder and the message boxes.
    /// </summary>
    internal static class SharedLib
    {
        #region Modem

        // Created in Program.Main before the main window.
        internal static Modem ModemGSM;
        internal static DefaultModem ModemConfig = new DefaultModem();
        internal static MDIPhoneManager MainForm;

        internal static bool FirstRun = true;
        internal static bool PhoneManagerStartup;
        internal static bool ChangeDefaultSet;
        internal static bool IsConfigedSMS;
        internal static bool SaveReport;

        // One-shot requests read by the status thread.
        internal static bool ReadInfoModem;
        internal static bool ReadInfoSMS;
        internal static bool ReadInfoLive;
        internal static bool ReadInfoGoogle;

        // Timer ticks counted since the last read of each source.
        internal static int PollingCountModem;
        internal static int PollingCountSMS;
        internal static int PollingCountLive;
        internal static int PollingCountGoogle;
        internal static int CountOffLine;

        internal static int QtdNewSMSMessage;
        internal static int QtdNewSMSReport;
        // Below 0 until the first inbox/outbox notice has been shown.
        internal static int ShowOldQtdMsg = -1;
        internal static int ShowOldQtdRep;
        internal static int ShowoldNewSync;
        internal static int ShowAtuNewSync;

        internal static bool IsWaitIncomingCall;
        internal static string NameIncomingCall = "";
        internal static string NumberIncomingCall = "";
        internal static NoCallEventEnum IsNoCallDetected = NoCallEventEnum.None;

        /// <summary>
        /// Opens the port again with the saved configuration. Without a tested port there is
        /// nothing to reopen.
        /// </summary>
        internal static void ModemReOpen()
        {
            if (ModemConfig.PortTested == "")
                return;
            ModemGSM.Close();
            ModemGSM.BaudRate = ModemConfig.BaudRate;
            ModemGSM.DataBits = ModemConfig.DataBits;
            ModemGSM.Handshake = ModemConfig.Handshake;
            ModemGSM.OpenTimeOut = ModemConfig.OpenTimeOut;
            ModemGSM.PortName = ModemConfig.PortTested;
            ModemGSM.ReadTimeout = ModemConfig.ReadTimeout;
            ModemGSM.StopBits = ModemConfig.StopBits;
            ModemGSM.WriteTimeout = ModemConfig.WriteTimeout;
            ModemGSM.Open();
            // Close forgets the command set, so the phone's registered one is set again.
            ModemGSM.SetValidsAtCommand(ReadRegisterPhoneFileName(CreateNameRegisterPhone(ModemConfig.Serial)));
            // It forgets the IMEI, which names the phone's files, and the reports read at startup.
            ModemGSM.ReadIMEI();
            if (ModemGSM.ModelATCommands.SMSSendMessageCMD)
                ModemGSM.SMSAddRangeStatusReport(ReadReportFileName(CreateNameReport(ModemConfig.Serial)).ToArray());
        }

        /// <summary>
        /// Scans every port for a phone, showing each port in the status bar as it is tried.
        /// </summary>
        internal static PortFound[] ModemAutoDetect()
        {
            Modem.ChangePortAutoDetectEventHandler show = delegate(object sender, AutoDetectEventArgs e)
            {
                ShowMsgApp(e.Port + " " + ResourcesText.Wordchecking + "...");
            };
            ModemGSM.ChangePortAutoDetect += show;
            try
            {
                return ModemGSM.AutoDetect();
            }
            finally
            {
                ModemGSM.ChangePortAutoDetect -= show;
                ShowMsgApp("");
            }
        }

        #endregion

        #region Wait for the status thread

        internal static bool RunningWaitProcessThread;

        /// <summary>
        /// Marks a foreground modem job and waits until the status thread of the main window has
        /// ended. The UI keeps pumping messages meanwhile, because that thread writes the status
        /// bar through Invoke.
        /// </summary>
        internal static void StartWaitProcessThread()
        {
            RunningWaitProcessThread = true;
            Thread th = MainForm.AsyncStatusModem;
            while (th != null && th.IsAlive && th != Thread.CurrentThread)
            {
                if (!MainForm.InvokeRequired)
                    Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        internal static void EndWaitProcessThread()
        {
            RunningWaitProcessThread = false;
        }

        #endregion

        #region Phonebook

        internal static List<PhoneBook> PhonesBook = new List<PhoneBook>();
        internal static bool PhoneBookReadSIMOK;
        internal static bool PhoneBookReadMEMOK;
        internal static bool ShowPhoneBook;
        internal static bool ShowPhoneSync;
        // Only replaced by values read above 0.
        internal static RangerValue PhoneBookSIMRanger = new RangerValue { Min = 1, Max = 1 };
        internal static RangerValue PhoneBookMEMRanger = new RangerValue { Min = 1, Max = 1 };
        internal static int PhoneBookSIMNameMaxLength = 14;
        internal static int PhoneBookSIMNumberMaxLength = 20;
        internal static int PhoneBookMEMNameMaxLength = 14;
        internal static int PhoneBookMEMNumberMaxLength = 20;

        /// <summary>
        /// Reads the SIM and the phone memory into a new PhonesBook. A phone entry with the name
        /// and number of a SIM entry joins it, so a contact stored in both is one item with both
        /// indexes.
        /// </summary>
        internal static void ReadPhoneBook()
        {
            List<PhoneBook> book = new List<PhoneBook>();
            PhoneBookReadSIMOK = ReadPhoneBookFrom(StorageReadEnum.SIM, book);
            PhoneBookReadMEMOK = ReadPhoneBookFrom(StorageReadEnum.Phone, book);
            book.Sort(new OrderPhoneBook());
            // Swapped whole, so a window walking the old list is not disturbed.
            PhonesBook = book;
        }

        private static bool ReadPhoneBookFrom(StorageReadEnum storage, List<PhoneBook> book)
        {
            bool isSim = storage == StorageReadEnum.SIM;

            PhoneBookMaxLength length = isSim ? ModemGSM.ReadPBookMaxLengthSim() : ModemGSM.ReadPBookMaxLengthPhone();
            if (length != null)
            {
                if (isSim)
                {
                    if (length.Name > 0) PhoneBookSIMNameMaxLength = length.Name;
                    if (length.Number > 0) PhoneBookSIMNumberMaxLength = length.Number;
                }
                else
                {
                    if (length.Name > 0) PhoneBookMEMNameMaxLength = length.Name;
                    if (length.Number > 0) PhoneBookMEMNumberMaxLength = length.Number;
                }
            }

            RangerValue range = isSim ? ModemGSM.ReadPBookRangeSim() : ModemGSM.ReadPBookRangePhone();
            if (ModemGSM.Error != "")
                return false;
            if (range.Max <= 0)
                return true;
            if (isSim)
                PhoneBookSIMRanger = range;
            else
                PhoneBookMEMRanger = range;

            List<PhoneStorage> items = ModemGSM.ReadPBookDataFrom(storage, range.Min, range.Max, Settings.Default.DefaultCharSet);
            if (ModemGSM.Error != "")
                return false;

            foreach (PhoneStorage item in items)
            {
                PhoneBook entry = null;
                if (!isSim)
                    entry = book.Find(delegate(PhoneBook p) { return p.PhoneIndex == "" && p.Name == item.Name && p.Number == item.Number; });
                if (entry == null)
                {
                    entry = new PhoneBook();
                    entry.Name = item.Name;
                    entry.Number = item.Number;
                    book.Add(entry);
                }
                if (isSim)
                    entry.SIMIndex = item.Index.ToString();
                else
                    entry.PhoneIndex = item.Index.ToString();
            }
            return true;
        }

        /// <summary>
        /// The entry stored at index ID of the SIM or of the phone; null for an empty ID.
        /// </summary>
        internal static PhoneBook FindPhoneByID(string ID, bool isSim)
        {
            if (ID == "")
                return null;
            return PhonesBook.Find(delegate(PhoneBook p) { return (isSim ? p.SIMIndex : p.PhoneIndex) == ID; });
        }

        internal static PhoneBook FindPhoneByNumber(string Number, bool isSim)
        {
            return PhonesBook.Find(delegate(PhoneBook p) { return (isSim ? p.SIMIndex : p.PhoneIndex) != "" && p.Number == Number; });
        }

        /// <summary>
        /// The restored entry with this RestoreIndex; entries not waiting for a restore have 0, so
        /// 0 finds nothing.
        /// </summary>
        internal static PhoneBook FindPhoneByRestoreID(int RestoreID)
        {
            if (RestoreID <= 0)
                return null;
            return PhonesBook.Find(delegate(PhoneBook p) { return p.RestoreIndex == RestoreID; });
        }

        #endregion

        #region Live and Google

        internal static bool LiveIsLogin;
        internal static string LiveUser = "";
        internal static string LivePwd = "";
        internal static LiveOperatingEnvironment LiveOpeEnv;
        internal static bool GoogleIsLogin;
        internal static string GoogleUser = "";
        internal static string GooglePwd = "";
        internal static ContactsService Googleservice;

        internal static List<LiveGooglePhoneBook> LiveContacts = new List<LiveGooglePhoneBook>();
        internal static List<LiveGooglePhoneBook> GoogleContacts = new List<LiveGooglePhoneBook>();

        /// <summary>
        /// One number of one contact: a contact is found by its source, its ID and the type of the
        /// number.
        /// </summary>
        internal static LiveGooglePhoneBook FindPhoneByFromLiveGoogleID(BookSyncEnum From, string NumberType, string ID)
        {
            List<LiveGooglePhoneBook> list = From == BookSyncEnum.Live ? LiveContacts : GoogleContacts;
            return list.Find(delegate(LiveGooglePhoneBook c)
            {
                return c.OriginalFrom == From && c.OriginalNumberType == NumberType && c.OriginalID.Trim() == ID;
            });
        }

        internal static int GetQtdNotSyncContacts()
        {
            int qtd = 0;
            foreach (LiveGooglePhoneBook c in LiveContacts)
                if (!c.IsSync) qtd++;
            foreach (LiveGooglePhoneBook c in GoogleContacts)
                if (!c.IsSync) qtd++;
            return qtd;
        }

        #endregion

        #region Files of the user data folder

        /// <summary>
        /// ApplicationData\Sample Author\PhoneManager, the folder the uninstaller removes.
        /// </summary>
        internal static string UserDataFolder
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AssemblyCompany), AssemblyProduct);
            }
        }

        private static string UserFileName(string FileName)
        {
            return Path.Combine(UserDataFolder, FileName);
        }

        internal static bool ExistUserFileName(string FileName)
        {
            return File.Exists(UserFileName(FileName));
        }

        internal static string CreateNameModemConfig(string Serial) { return Serial + ".modem"; }
        internal static string CreateNameDefaultSettings(string Serial) { return Serial + ".settings"; }
        internal static string CreateNameRegisterPhone(string Serial) { return Serial + ".register"; }
        internal static string CreateNameReport(string Serial) { return Serial + ".report"; }
        internal static string CreateNameBook(string SerialUser) { return SerialUser + ".book"; }

        // Every file is written with the BinaryFormatter, which keeps the nullable members.
        private static void SaveUserFile(object Value, string FileName)
        {
            Directory.CreateDirectory(UserDataFolder);
            using (FileStream fs = new FileStream(UserFileName(FileName), FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, Value);
            }
        }

        // A file not written yet reads as the given default.
        private static T ReadUserFile<T>(string FileName, T Default)
        {
            if (!ExistUserFileName(FileName))
                return Default;
            using (FileStream fs = new FileStream(UserFileName(FileName), FileMode.Open, FileAccess.Read))
            {
                return (T)new BinaryFormatter().Deserialize(fs);
            }
        }

        internal static void SaveModemFileName(DefaultModem Config, string FileName)
        {
            SaveUserFile(Config, FileName);
        }

        internal static DefaultModem ReadModemFileName(string FileName)
        {
            return ReadUserFile(FileName, new DefaultModem());
        }

        internal static void SaveRegisterPhoneFileName(ModelATCommands Commands, string FileName)
        {
            SaveUserFile(Commands, FileName);
        }

        internal static ModelATCommands ReadRegisterPhoneFileName(string FileName)
        {
            return ReadUserFile(FileName, new ModelATCommands());
        }

        internal static void SaveReportFileName(List<StatusSMSReport> Reports, string FileName)
        {
            SaveUserFile(Reports, FileName);
        }

        internal static List<StatusSMSReport> ReadReportFileName(string FileName)
        {
            return ReadUserFile(FileName, new List<StatusSMSReport>());
        }

        /// <summary>
        /// Saves the contact list of the account (the last state synchronized with the phone).
        /// </summary>
        internal static void SaveLiveBookFileName(PhoneStorageEnum Type, string FileName)
        {
            SaveUserFile(Type == PhoneStorageEnum.Live ? LiveContacts : GoogleContacts, FileName);
        }

        /// <summary>
        /// Replaces the contact list of the account with the saved one (empty without a file).
        /// </summary>
        internal static void ReadPhoneBookFileName(PhoneStorageEnum Type, string FileName)
        {
            List<LiveGooglePhoneBook> list = Type == PhoneStorageEnum.Live ? LiveContacts : GoogleContacts;
            List<LiveGooglePhoneBook> saved = ReadUserFile(FileName, new List<LiveGooglePhoneBook>());
            list.Clear();
            list.AddRange(saved);
        }

        internal static void SaveDefaultSeetingsFileName(DefaultSeetings Config, string FileName)
        {
            SaveUserFile(Config, FileName);
        }

        /// <summary>
        /// Reads the settings of the phone with this serial and copies them into Settings. Without
        /// a file the phone starts from the current Settings.
        /// </summary>
        internal static DefaultSeetings LoadDefaultSeetingsFileName(string FileName, string Serial)
        {
            DefaultSeetings ds = ReadUserFile(FileName, GetDefaultSeetings());
            Settings s = Settings.Default;
            s.LastSerial = Serial;
            s.DefaultLiveUser = ds.LiveUser;
            s.DefaultLiveSaveUser = ds.LiveSaveUser;
            s.DefaultLiveSavePwd = ds.LiveSavePwd;
            s.DefaultLivePwd = ds.LivePwd;
            s.DefaultGoogleUser = ds.GoogleUser;
            s.DefaultGoogleSaveUser = ds.GoogleSaveUser;
            s.DefaultGoogleSavePwd = ds.GoogleSavePwd;
            s.DefaultGooglePwd = ds.GooglePwd;
            s.DefaultPhoneMDDD = ds.PhoneMDDD;
            s.DefaultPhoneM1Name = ds.PhoneM1Name;
            s.DefaultPhoneM1Number = ds.PhoneM1Number;
            s.DefaultPhoneM2Name = ds.PhoneM2Name;
            s.DefaultPhoneM2Number = ds.PhoneM2Number;
            s.DefaultPhoneM3Name = ds.PhoneM3Name;
            s.DefaultPhoneM3Number = ds.PhoneM3Number;
            s.DefaultAutoDetect = ds.AutoDetect;
            s.DefaultOpenTimeOut = ds.OpenTimeOut;
            s.DefaultWriteTimeout = ds.WriteTimeOut;
            s.DefaultReadTimeout = ds.ReadTimeOut;
            s.DefaultPollingGoogle = ds.PoollingGoogle;
            s.DefaultPollingLive = ds.PoollingLive;
            s.DefaultPollingModem = ds.PoollingModem;
            s.DefaultPollingSMS = ds.PoollingSMS;
            s.DefaultBookItemsOfPage = ds.PageItemsPhonebook;
            s.DefaultSyncItemsOfPage = ds.PageItemsSync;
            s.DefaultBatteryMinLevel = ds.BatteryLevel;
            s.DefaultSMSCharSet = ds.CharSetSMS;
            s.DefaultSMSReadDelete = ds.SMSReadDelete;
            s.DefaultSMSWriteSend = ds.SMSWriteSend;
            s.DefaultSMSReceiver = ds.SMSReceiver;
            s.DefaultCharSet = ds.CharSetPhonebook;
            s.DefaultCodeOper = ds.CallCodeOper;
            s.DefaultDateFmt = ds.DateFormat;
            s.DefaultDelayCommand = ds.DelayCmd;
            s.DefaultLengthCelPhone = ds.StdLenPhone;
            s.DefaultLengthCodeDDD = ds.StdLenDDD;
            return ds;
        }

        private static DefaultSeetings GetDefaultSeetings()
        {
            Settings s = Settings.Default;
            DefaultSeetings ds = new DefaultSeetings();
            ds.LiveUser = s.DefaultLiveUser;
            ds.LiveSaveUser = s.DefaultLiveSaveUser;
            ds.LiveSavePwd = s.DefaultLiveSavePwd;
            ds.LivePwd = s.DefaultLivePwd;
            ds.GoogleUser = s.DefaultGoogleUser;
            ds.GoogleSaveUser = s.DefaultGoogleSaveUser;
            ds.GoogleSavePwd = s.DefaultGoogleSavePwd;
            ds.GooglePwd = s.DefaultGooglePwd;
            ds.PhoneMDDD = s.DefaultPhoneMDDD;
            ds.PhoneM1Name = s.DefaultPhoneM1Name;
            ds.PhoneM1Number = s.DefaultPhoneM1Number;
            ds.PhoneM2Name = s.DefaultPhoneM2Name;
            ds.PhoneM2Number = s.DefaultPhoneM2Number;
            ds.PhoneM3Name = s.DefaultPhoneM3Name;
            ds.PhoneM3Number = s.DefaultPhoneM3Number;
            ds.AutoDetect = s.DefaultAutoDetect;
            ds.OpenTimeOut = s.DefaultOpenTimeOut;
            ds.WriteTimeOut = s.DefaultWriteTimeout;
            ds.ReadTimeOut = s.DefaultReadTimeout;
            ds.PoollingGoogle = s.DefaultPollingGoogle;
            ds.PoollingLive = s.DefaultPollingLive;
            ds.PoollingModem = s.DefaultPollingModem;
            ds.PoollingSMS = s.DefaultPollingSMS;
            ds.PageItemsPhonebook = s.DefaultBookItemsOfPage;
            ds.PageItemsSync = s.DefaultSyncItemsOfPage;
            ds.BatteryLevel = s.DefaultBatteryMinLevel;
            ds.CharSetSMS = s.DefaultSMSCharSet;
            ds.SMSReadDelete = s.DefaultSMSReadDelete;
            ds.SMSWriteSend = s.DefaultSMSWriteSend;
            ds.SMSReceiver = s.DefaultSMSReceiver;
            ds.CharSetPhonebook = s.DefaultCharSet;
            ds.CallCodeOper = s.DefaultCodeOper;
            ds.DateFormat = s.DefaultDateFmt;
            ds.DelayCmd = s.DefaultDelayCommand;
            ds.StdLenPhone = s.DefaultLengthCelPhone;
            ds.StdLenDDD = s.DefaultLengthCodeDDD;
            return ds;
        }

        /// <summary>
        /// Saves Settings and, once a phone is known, its copy in that phone's settings file.
        /// </summary>
        internal static void SaveSettings()
        {
            Settings.Default.Save();
            if (Settings.Default.LastSerial != "")
                SaveDefaultSeetingsFileName(GetDefaultSeetings(), CreateNameDefaultSettings(Settings.Default.LastSerial));
        }

        #endregion

        #region Passwords

        // Fixed key: this only keeps saved passwords from being stored as plain text.
        private static readonly byte[] CryptKey = Encoding.ASCII.GetBytes("PhoneManagerSampleAuthor");
        private static readonly byte[] CryptIV = Encoding.ASCII.GetBytes("PhoneMgr");

        internal static string Encrypt(string Text)
        {
            if (Text == "")
                return "";
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform t = des.CreateEncryptor(CryptKey, CryptIV))
            {
                byte[] data = Encoding.UTF8.GetBytes(Text);
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        internal static string Decrypt(string Text)
        {
            if (Text == "")
                return "";
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform t = des.CreateDecryptor(CryptKey, CryptIV))
            {
                byte[] data = Convert.FromBase64String(Text);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        #endregion

        #region Messages

        internal static void MsgErro(string Msg)
        {
            MessageBox.Show(Msg, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        internal static void MsgAlert(string Msg)
        {
            MessageBox.Show(Msg, AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        internal static bool MsgQuestion(string Msg)
        {
            return MessageBox.Show(Msg, AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Writes the status bar of the main window, from any thread.
        /// </summary>
        internal static void ShowMsgApp(string Msg)
        {
            if (MainForm.InvokeRequired)
                MainForm.Invoke((MethodInvoker)delegate { MainForm.StatusBarMsg.Text = Msg; });
            else
                MainForm.StatusBarMsg.Text = Msg;
        }

        /// <summary>
        /// A tray notice that closes by itself.
        /// </summary>
        internal static void ShowTaskNotif(string Msg)
        {
            Taskbar.Notifier.Show(AssemblyProduct, Msg, false);
        }

        /// <summary>
        /// A tray notice that stays until Taskbar.Notifier.Hide is called with the returned id.
        /// </summary>
        internal static string ShowTaskWaitVisible(string Msg)
        {
            return Taskbar.Notifier.Show(AssemblyProduct, Msg, true);
        }

        #endregion

        #region Language

        // A culture name: the main window is built again in it when it closes.
        internal static string ReloadWithLanguage = "";
        internal static CultureInfo CultureUI = Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// The language the program has texts for: pt-BR for Portuguese, otherwise en-US.
        /// </summary>
        internal static string GetValidLanguage(string Name)
        {
            return Name.StartsWith("pt") ? "pt-BR" : "en-US";
        }

        internal static Image GetImageLanguage(string Name)
        {
            return Name == "pt-BR" ? Resources.pt_BR : Resources.en_US;
        }

        /// <summary>
        /// The text of a status name ("Msg" + name in ResourcesText), or the name itself when
        /// there is none.
        /// </summary>
        internal static string TranslateStatus(string Status)
        {
            string text = ResourcesText.ResourceManager.GetString("Msg" + Status, CultureUI);
            return text ?? Status;
        }

        #endregion

        #region Assembly

        private static T GetAttribute<T>() where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(typeof(SharedLib).Assembly, typeof(T));
        }

        internal static string AssemblyTitle { get { return GetAttribute<AssemblyTitleAttribute>().Title; } }
        internal static string AssemblyProduct { get { return GetAttribute<AssemblyProductAttribute>().Product; } }
        internal static string AssemblyCompany { get { return GetAttribute<AssemblyCompanyAttribute>().Company; } }
        internal static string AssemblyVersion { get { return typeof(SharedLib).Assembly.GetName().Version.ToString(); } }

        #endregion
    }
}
