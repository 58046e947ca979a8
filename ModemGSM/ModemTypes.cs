/*
 * Plain data holders for modem state and results: value ranges, indicator readings, alarms,
 * phonebook entries and limits, line identification, command support flags, found ports, SMS
 * service and storage settings, stored messages and delivery reports. String properties start as
 * empty strings, arrays as empty arrays and RangerValue properties as fresh instances, so a new
 * object can be read without null checks. Only StatusSMSReport derives anything: it sorts its
 * Status into a group and turns that group into display text.
 */
using System;

namespace ModemGSM
{
    /// <summary>
    /// A lower bound, an upper bound and a current reading; nothing here checks that value lies
    /// between Min and Max.
    /// </summary>
    public class RangerValue
    {
        public int Min { get; set; }
        public int Max { get; set; }
        public int value { get; set; }
    }
    public class GSMIndicator
    {
        /// <summary>
        /// Each indicator starts as its own zeroed RangerValue, so Min, Max and value read as 0
        /// until other figures are stored.
        /// </summary>
        public RangerValue Battchg { get; set; } = new RangerValue();
        public RangerValue Signal { get; set; } = new RangerValue();
        public RangerValue Service { get; set; } = new RangerValue();
        public RangerValue Message { get; set; } = new RangerValue();
        public RangerValue Call { get; set; } = new RangerValue();
        public RangerValue Vox { get; set; } = new RangerValue();
        public RangerValue Roam { get; set; } = new RangerValue();
        public RangerValue SMSFull { get; set; } = new RangerValue();
    }
    public class GSMAlarm
    {
        /// <summary>
        /// Index and Hours/Minutes sit beside one flag per weekday; the class keeps no rule tying
        /// the flags to Repeat.
        /// </summary>
        public int Index { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public bool Mon { get; set; }
        public bool Tus { get; set; }
        public bool Wed { get; set; }
        public bool Thu { get; set; }
        public bool Fri { get; set; }
        public bool Sat { get; set; }
        public bool Sun { get; set; }
        public RepeatAlamrEnum Repeat { get; set; }
    }
    public class PhoneBookMaxLength
    {
        public int Number { get; set; }
        public int Name { get; set; }
    }
    public class PhoneStorage
    {
        public int Index { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Number and Name start empty rather than null, so string work on a new entry needs no
        /// null check.
        /// </summary>
        public string Number { get; set; } = "";
        public string Name { get; set; } = "";
    }
    public class LineIdentification
    {
        public bool Enabled { get; set; }
        /// <summary>
        /// Provisioned is nullable and stays null until set, which keeps "not known" apart from
        /// false.
        /// </summary>
        public bool? Provisioned { get; set; }
    }
    /// <summary>
    /// Marked serializable, so the whole set of flags can be saved and read back; every flag is
    /// false until set.
    /// </summary>
    [Serializable]
    public class ModelATCommands
    {
        public bool ModelCMD { get; set; }
        public bool LineIdentificationCMD { get; set; }
        public bool IndicatorControlCMD { get; set; }
        public bool ActiveStatusCMD { get; set; }
        public bool PreferredOperatorCMD { get; set; }
        public bool BatteryLevelCMD { get; set; }
        public bool SignalQualityCMD { get; set; }
        public bool AlarmCMD { get; set; }
        public bool ClockCMD { get; set; }
        public bool CharSetsCMD { get; set; }
        public bool PhoneBookCMD { get; set; }
        public bool SMSFormatCMD { get; set; }
        public bool SMSStoragesCMD { get; set; }
        public bool SMSAdressServiceCMD { get; set; }
        public bool SMSShowHeadCMD { get; set; }
        public bool SMSConfigIndicationsCMD { get; set; }
        public bool SMSSaveSettingsCMD { get; set; }
        public bool SMSRestoreSettingsCMD { get; set; }
        public bool SMSMessageServiceCMD { get; set; }
        public bool SMSBroadcastMessageCMD { get; set; }
        public bool SMSListMessageCMD { get; set; }
        public bool SMSReadMessageCMD { get; set; }
        public bool SMSSendMessageCMD { get; set; }
        public bool SMSSendMessageStorageCMD { get; set; }
        public bool SMSWriteMessageStorageCMD { get; set; }
        public bool SMSDeleteMessageStorageCMD { get; set; }
    }
    public class PortFound
    {
        public string COMPort { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// ToString gives only COMPort, so a list or combo box filled with these objects shows the
        /// port name.
        /// </summary>
        public override string ToString() { return COMPort; }
    }
    public class SMSService
    {
        /// <summary>
        /// GSMmodes starts as an empty array, so it can be looped over before any modes are stored.
        /// </summary>
        public int[] GSMmodes { get; set; } = new int[0];
        public int GSMmode { get; set; }
        public bool GSMmt { get; set; }
        public bool GSMmo { get; set; }
        public bool GSMbm { get; set; }
    }
    public class SMSStorage
    {
        public int ID { get; set; }
        public LocationSMS Location { get; set; }
        public string Number { get; set; } = "";
        public string PhoneBookName { get; set; } = "";
        public string Message { get; set; } = "";
        public DateTime? DateTime { get; set; }
        public TimeSpan? TimeZone { get; set; }
    }
    public class StoragesSMS
    {
        /// <summary>
        /// The three string arrays, three strings and three ranges go together by role
        /// (read/delete, write/send, receiver); all start empty or zeroed.
        /// </summary>
        public string[] StoReadDelete { get; set; } = new string[0];
        public string[] StoWriteSend { get; set; } = new string[0];
        public string[] StoReceiver { get; set; } = new string[0];
        public string ReadDelete { get; set; } = "";
        public string WriteSend { get; set; } = "";
        public string Receiver { get; set; } = "";
        public RangerValue RangerReadDelete { get; set; } = new RangerValue();
        public RangerValue RangerWriteSend { get; set; } = new RangerValue();
        public RangerValue RangerReceiver { get; set; } = new RangerValue();
    }
    /// <summary>
    /// One delivery report. Status is the TP-Status of the report; below 0 the report is still
    /// awaited.
    /// </summary>
    [Serializable]
    public class StatusSMSReport
    {
        public DateTime? DateTimeReceiver { get; set; }
        public DateTime? DateTimeSend { get; set; }
        public int IndexStorage { get; set; }
        public int Status { get; set; }
        public string MessageSend { get; set; } = "";
        public string Number { get; set; } = "";
        public string Storage { get; set; } = "";
        public string TypeCode { get; set; } = "";
        public TimeSpan? TimezoneReceiver { get; set; }
        public TimeSpan? TimezoneSend { get; set; }
        public TypeStatusReportEnum TypeReport { get; set; }

        /// <summary>
        /// Bands are tested in rising order, so each test needs only its upper bound: Status -1
        /// gives WaitReport, 0x00 ReceiverOk, 0x20 (32) TemporaryErrorAllowTry, 0x45 (69)
        /// PermanentErrorNotTry, 0x60 (96) TemporaryErrorNotTry, and 0x80 (128) or more None.
        /// </summary>
        public GroupReportEnum GroupReport
        {
            get
            {
                if (Status < 0) return GroupReportEnum.WaitReport;
                if (Status <= 0x1F) return GroupReportEnum.ReceiverOk;
                if (Status <= 0x3F) return GroupReportEnum.TemporaryErrorAllowTry;
                if (Status <= 0x5F) return GroupReportEnum.PermanentErrorNotTry;
                if (Status <= 0x7F) return GroupReportEnum.TemporaryErrorNotTry;
                return GroupReportEnum.None;
            }
        }
        /// <summary>
        /// Maps each group to a fixed English text; None falls to the default branch, which appends
        /// the raw number, so Status 200 gives "Unknown status 200".
        /// </summary>
        public string MessageStatus
        {
            get
            {
                switch (GroupReport)
                {
                    case GroupReportEnum.WaitReport: return "Waiting for the report";
                    case GroupReportEnum.ReceiverOk: return "Delivered";
                    case GroupReportEnum.TemporaryErrorAllowTry: return "Temporary error, still trying";
                    case GroupReportEnum.PermanentErrorNotTry: return "Permanent error, not delivered";
                    case GroupReportEnum.TemporaryErrorNotTry: return "Temporary error, no more tries";
                    default: return "Unknown status " + Status;
                }
            }
        }
    }
}
