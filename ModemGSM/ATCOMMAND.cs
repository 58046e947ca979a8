/*
 * Holds the AT command strings and modem response tokens used to talk to a GSM modem, as read-only
 * static properties that each return a fixed literal. The strings come in three shapes: bare
 * command names (mostly ending "_CMD") that callers extend with "?", "=?" or "=" plus arguments;
 * ready-made read forms ending in "?" and write prefixes ending in "="; and tokens such as "RING"
 * or "+CMTI:" that are matched against modem output rather than sent. None of the strings carries
 * a line terminator, so whatever writes them to the port must add it.
 */
using System;

namespace ModemGSM
{
    /// <summary>
    /// Static and stateless, so properties can be read in any order from anywhere without setup.
    /// </summary>
    static class ATCOMMAND
    {
        #region General
        /// <summary>
        /// A bare "AT" makes a responsive modem answer "OK", which makes it usable as a liveness
        /// probe.
        /// </summary>
        public static string KeepAlive
        {
            get { return "AT"; }
        }
        /// <summary>
        /// With echo on (ATE1) the modem repeats each command before its reply, so response parsing
        /// depends on which of these two was sent last.
        /// </summary>
        public static string EchoOff
        {
            get { return "ATE0"; }
        }
        public static string EchoOn
        {
            get { return "ATE1"; }
        }
        #endregion
        #region Voice
        /// <summary>
        /// Only the prefix: the caller appends the number, and by the usual dial syntax a trailing
        /// ";" makes it a voice call rather than a data call.
        /// </summary>
        public static string Dial
        {
            get { return "ATD"; }
        }
        public static string HangUp
        {
            get { return "ATH"; }
        }
        /// <summary>
        /// A second way to end a call next to ATH.
        /// </summary>
        public static string HangUpCall
        {
            get { return "AT+CHUP"; }
        }
        public static string Answer
        {
            get { return "ATA"; }
        }
        /// <summary>
        /// From here to NoDialtone these are result texts the modem emits, compared with incoming
        /// lines, never sent as commands.
        /// </summary>
        public static string Ring
        {
            get { return "RING"; }
        }
        public static string NoAnswer
        {
            get { return "NO ANSWER"; }
        }
        public static string CRing
        {
            get { return "+CRING"; }
        }
        public static string NoCarrier
        {
            get { return "NO CARRIER"; }
        }
        public static string Busy
        {
            get { return "BUSY"; }
        }
        public static string NoDialtone
        {
            get { return "NO DIALTONE"; }
        }
        #endregion
        #region SMS
        #region SMS Text
        #region SMS Type Messages
        /// <summary>
        /// Status words that appear in text-mode listings and reads (after SMSFormatToText); "ALL"
        /// is the argument passed to a list command to get every message regardless of status.
        /// </summary>
        public static string SMSTypeRecUnread
        {
            get { return "REC UNREAD"; }
        }
        public static string SMSTypeRecRead
        {
            get { return "REC READ"; }
        }
        public static string SMSTypeStoredUnsent
        {
            get { return "STO UNSENT"; }
        }
        public static string SMSTypeStoredSent
        {
            get { return "STO SENT"; }
        }
        public static string SMSTypeALL
        {
            get { return "ALL"; }
        }
        #endregion
        #region SMS Status Report
        /// <summary>
        /// Prefixes of unsolicited notifications. "+CMTI:" begins with "+CMT" and "+CDSI" begins
        /// with "+CDS", so a prefix test must check the longer token first or a new-message notice
        /// is taken for a forwarded message.
        /// </summary>
        public static string SMSStatusReportNew
        {
            get { return "+CMTI:"; }
        }
        public static string SMSStatusReportConfirm
        {
            get { return "+CDS"; }
        }
        public static string SMSStatusReportConfirmStorage
        {
            get { return "+CDSI"; }
        }
        public static string SMSStatusReportConfirmForward
        {
            get { return "+CMT"; }
        }
        #endregion
        #endregion
        #endregion
        #region SIM Card
        /// <summary>
        /// IMSI identifies the SIM subscriber, while IMEI identifies the modem hardware.
        /// </summary>
        public static string IMSI_CMD
        {
            get { return "AT+CIMI"; }
        }
        public static string IMEI_CMD
        {
            get { return "AT+CGSN"; }
        }
        #endregion
        /// <summary>
        /// Suffix that turns a bare command into its test form, e.g. SignalQuality_CMD +
        /// ExistCommand gives "AT+CSQ=?", which lists supported values, or returns an error if the
        /// modem lacks the command.
        /// </summary>
        public static string ExistCommand
        {
            get { return "=?"; }
        }
        #region Modem Identification
        public static string Model_CMD
        {
            get { return "AT+GMM"; }
        }
        #endregion
        #region Line Identification
        public static string LineIdentification_CMD
        {
            get { return "AT+CLIP"; }
        }
        public static string LineIdentificationValue
        {
            get { return "AT+CLIP?"; }
        }
        /// <summary>
        /// Expects the setting appended, e.g. "AT+CLIP=" + "1" gives "AT+CLIP=1".
        /// </summary>
        public static string LineIdentificationWrite
        {
            get { return "AT+CLIP="; }
        }
        #endregion

        public static string BatteryLevel_CMD
        {
            get { return "AT+CBC"; }
        }

        #region Indicator Control
        public static string IndicatorControl_CMD
        {
            get { return "AT+CIND"; }
        }
        public static string IndicatorControlValues
        {
            get { return "AT+CIND?"; }
        }
        #endregion

        public static string ActiveStatus_CMD
        {
            get { return "AT+CPAS"; }
        }

        #region Signal Quality
        public static string SignalQuality_CMD
        {
            get { return "AT+CSQ"; }
        }
        #endregion

        #region Clock
        public static string Clock_CMD
        {
            get { return "AT+CCLK"; }
        }
        public static string ClockValue
        {
            get { return "AT+CCLK?"; }
        }
        /// <summary>
        /// The time value must be appended as a quoted string.
        /// </summary>
        public static string ClockWrite
        {
            get { return "AT+CCLK="; }
        }
        #endregion

        #region Preferred Operator
        public static string PreferredOperator_CMD
        {
            get { return "AT+COPS"; }
        }
        public static string PreferredOperatorValue
        {
            get { return "AT+COPS?"; }
        }
        #endregion

        #region Clock and Alarm
        /// <summary>
        /// Takes the alarm index to delete.
        /// </summary>
        public static string AlarmDelete
        {
            get { return "AT+CALD="; }
        }
        public static string AlarmWrite
        {
            get { return "AT+CALA="; }
        }
        public static string AlarmRead
        {
            get { return "AT+CALA?"; }
        }
        public static string Alarm_CMD
        {
            get { return "AT+CALA"; }
        }
        /// <summary>
        /// Prefix on each line of the AlarmRead reply, used to split out individual alarms.
        /// </summary>
        public static string StrAlarmDelimit
        {
            get { return "+CALA:"; }
        }
        #endregion

        #region Character Sets
        public static string CharSetCurrent
        {
            get { return "AT+CSCS?"; }
        }
        public static string CharSets_CMD
        {
            get { return "AT+CSCS"; }
        }
        public static string CharSetWrite
        {
            get { return "AT+CSCS="; }
        }
        #endregion

        #region Phonebook
        public static string PhoneBook_CMD
        {
            get { return "AT+CPBS"; }
        }
        public static string PhoneBookValue
        {
            get { return "AT+CPBS?"; }
        }
        /// <summary>
        /// These four select phonebook memory by quoted two-letter code: SM for SIM, ME for phone
        /// memory, MC for missed calls, RC for received calls.
        /// </summary>
        public static string PhoneBookStorageSIM
        {
            get { return "AT+CPBS=\"SM\""; }
        }
        public static string PhoneBookStorageMEM
        {
            get { return "AT+CPBS=\"ME\""; }
        }
        public static string PhoneBookStorageMissedcalls
        {
            get { return "AT+CPBS=\"MC\""; }
        }
        public static string PhoneBookStorageReceivedcalls
        {
            get { return "AT+CPBS=\"RC\""; }
        }
        /// <summary>
        /// Takes an index or a "first,last" range; each returned entry starts with
        /// StrPhoneBookDelimt.
        /// </summary>
        public static string PhoneBookRead
        {
            get { return "AT+CPBR="; }
        }
        public static string StrPhoneBookDelimt
        {
            get { return "+CPBR:"; }
        }
        /// <summary>
        /// Test form that reports the valid index range and the maximum number and text lengths,
        /// which limit what PhoneBookWrite can store.
        /// </summary>
        public static string PhoneBookStorageFieldsMaxlenght
        {
            get { return "AT+CPBR=?"; }
        }
        public static string PhoneBookWrite
        {
            get { return "AT+CPBW="; }
        }
        #endregion
        
        #region Short Message Service
        public static string SMSStorage_CMD
        {
            get { return "AT+CPMS"; }
        }
        public static string SMSFormat_CMD
        {
            get { return "AT+CMGF"; }
        }
        /// <summary>
        /// Text mode (1) makes replies readable and matches the SMSType strings; PDU mode (0)
        /// returns hex-encoded messages instead.
        /// </summary>
        public static string SMSFormatToText
        {
            get { return "AT+CMGF=1"; }
        }
        public static string SMSFormatToPDU
        {
            get { return "AT+CMGF=0"; }
        }
        public static string SMSAdressService_CMD
        {
            get { return "AT+CSCA"; }
        }
        public static string SMSShowHead_CMD
        {
            get { return "AT+CSDH"; }
        }
        public static string SMSConfigIndications_CMD
        {
            get { return "AT+CNMI"; }
        }
        public static string SMSSaveSettings_CMD
        {
            get { return "AT+CSAS"; }
        }
        public static string SMSRestoreSettings_CMD
        {
            get { return "AT+CRES"; }
        }
        public static string SMSMessageService_CMD
        {
            get { return "AT+CSMS"; }
        }
        public static string SMSBroadcastMessage_CMD
        {
            get { return "AT+CSCB"; }
        }
        public static string SMSListMessage_CMD
        {
            get { return "AT+CMGL"; }
        }
        public static string SMSReadMessage_CMD
        {
            get { return "AT+CMGR"; }
        }
        public static string SMSSentMessage_CMD
        {
            // Takes the destination; the modem then prompts for the message body, which is ended
            // with Ctrl-Z.
            get { return "AT+CMGS"; }
        }
        public static string SMSSentMessageStorage_CMD
        {
            get { return "AT+CMSS"; }
        }
        public static string SMSWriteMessageStorage_CMD
        {
            get { return "AT+CMGW"; }
        }
        public static string SMSDeleteMessageStorage_CMD
        {
            // Takes the storage index of the message to delete.
            get { return "AT+CMGD"; }
        }
        #endregion
    }
}
