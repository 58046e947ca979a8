/*
 * Drives a GSM modem over a serial port. It sends AT commands, reads their replies synchronously,
 * caches what the modem reports, and raises events for unsolicited lines such as ring, call-end
 * codes and SMS status reports. A typical device operation clears _Error, checks IsOpen, probes
 * the line with KeepAlive, passes this instance to a GSMAPI helper, and then caches the result or
 * resets it when Error is non-empty. InternalSendCommand raises _InternalCommand while it waits,
 * so the DataReceived handler does not consume the reply. Open starts the port on a worker thread
 * bounded by OpenTimeOut and then hooks the handler. Close unhooks it and resets the cached state
 * through InitInternalVar.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;


namespace ModemGSM
{
    /// <summary>
    /// Derives from SerialPort, so the GSMAPI helpers get the port itself. Open and Close are
    /// hidden with new, so calling them through a SerialPort-typed reference runs the base
    /// versions, which skip the handler wiring and the state reset done here.
    /// </summary>
    public class Modem : SerialPort
    {
        /// <summary>
        /// The four delegates pair the sender (this modem) with an event-args type. The events are
        /// raised on whichever thread runs the raising code: the serial port's event thread for
        /// Modem_DataReceived, and the caller's thread for AutoDetect.
        /// </summary>
        public delegate void ChangePortAutoDetectEventHandler(Object sender, AutoDetectEventArgs e);
        public delegate void RingDetectEventHandler(Object sender, RingEventArgs e); 
        public delegate void NoCallEventHandler(Object sender, NoCallEventArgs e);
        public delegate void SmsReportEventHandler(Object sender, SmsReportEventArgs e);
        
        // EVENTS
        public event ChangePortAutoDetectEventHandler ChangePortAutoDetect;
        /// <summary>
        /// Raised only when _EnabledLineIndentification is true and a second line follows the ring
        /// line. A bare ring only changes ActiveStatus.
        /// </summary>
        public event RingDetectEventHandler IncomingCallDetected;
        /// <summary>
        /// Raised for each of the four call-end replies matched in Modem_DataReceived, after
        /// ActiveStatus has been set to the matching value.
        /// </summary>
        public event NoCallEventHandler NoCallDetected;
        /// <summary>
        /// Raised for the four status-report prefixes. Modem_DataReceived parses a report only when
        /// this event has a subscriber.
        /// </summary>
        public event SmsReportEventHandler SMSReport;
        
        /// <summary>
        /// The cached values below are filled by the Read* methods and cleared by InitInternalVar
        /// on every Close. The public properties return them without any I/O.
        /// </summary>
        private string _IMSI = "";
        private string _IMEI = "";
        private string _Model = "";
        private int? _BatteryLevel = null;
        private decimal? _SignalLevel = null;
        private string _SignalOper = "";
        /// <summary>
        /// Empty means the last operation succeeded. Most public operations clear it on entry, and
        /// InternalSendCommand clears it again on each command, so it reflects only the latest
        /// command.
        /// </summary>
        private string _Error = "";
        private string _CurrentChatSet = "";
        private bool _Online = false;
        private GSMIndicator _Indicators = new GSMIndicator();
        private ActiveStatusEnum _ActiveStatus = ActiveStatusEnum.Disconnected;
        private List<GSMAlarm> _Alarms = new List<GSMAlarm>();
        private List<string> _validCharset = new List<string>();
        /// <summary>
        /// True while InternalSendCommand waits for a reply from a command sent with IsCommand.
        /// Modem_DataReceived returns early while it is set, so it does not read the reply bytes.
        /// </summary>
        private bool _InternalCommand = false;
        /// <summary>
        /// Encodes outgoing commands. ASCIIEncoding turns any character above 127 into '?'.
        /// </summary>
        private Encoding _portEncode = new ASCIIEncoding();
        private bool _ExistLineIndentification = false;
        /// <summary>
        /// Read by Modem_DataReceived to decide whether the line after a ring is parsed as caller
        /// ID. Only ReadIsLineIndentification sets it.
        /// </summary>
        private bool _EnabledLineIndentification = false;
        private bool _ExistSMSTextFormat = false;
        private bool _ExistSMSPDUFormat = false;
        private ModelATCommands _ValidATCommands = new ModelATCommands();
        private StoragesSMS _StoragesSMS  = new StoragesSMS();
        /// <summary>
        /// Filled only by the parameterless SMSListMessagesTextFormat. The SMSMessagesUnread, Read,
        /// UnSent and Sent properties filter this cached list.
        /// </summary>
        private List<SMSStorage> _SMSMessages = new List<SMSStorage>();
        /// <summary>
        /// Changed only through the SMSAdd/Remove/Clear methods. Reports raised by the SMSReport
        /// event are not added here automatically.
        /// </summary>
        private List<StatusSMSReport> _SMSStatusReport = new List<StatusSMSReport>();

        // VARIAVEIS INTERNAS
        private SMSService _SMSService = new SMSService();
        /// <summary>
        /// Milliseconds to sleep after writing a command before polling for its reply. It survives
        /// Close, because InitInternalVar does not reset it.
        /// </summary>
        private int _delayCmd = 1;
        /// <summary>
        /// Milliseconds Open waits for the worker thread. Left at 0, Open gives up after its first
        /// 100 ms poll if the port is still closed.
        /// </summary>
        private int _openTimeOut;

        /// <summary>
        /// Returns everything after the first colon, or the whole text if there is none. For
        /// example, "+CLIP: 1,2" becomes " 1,2", and the leading space is left for the caller to
        /// trim.
        /// </summary>
        private static string SupressResult(string Cmd)
        {
            int p = Cmd.IndexOf(":");
            if (p < 0)
                return Cmd;
            else
                return Cmd.Substring(p + 1);
        }

        /// <summary>
        /// Removes every CR and LF, wherever they are, so a multi-line reply is joined into one
        /// line.
        /// </summary>
        private static string SupressCR(string Cmd)
        {
            Cmd = Cmd.Replace("\n", "");
            Cmd = Cmd.Replace("\r", "");
            return Cmd;
        }

        /// <summary>
        /// Removes every occurrence of OK anywhere in the text, not only a trailing status line.
        /// </summary>
        private static string SupressOK(string Cmd)
        {
            Cmd = Cmd.Replace("OK", "");
            return Cmd;
        }

        /// <summary>
        /// Order matters: the prefix is cut before line breaks are removed, so only the first colon
        /// of the whole reply counts. For example, "+CLIP: \"123\",129\r\nOK" becomes "
        /// \"123\",129\r\nOK", then " \"123\",129OK", then "\"123\",129" after OK is removed and
        /// the text trimmed.
        /// </summary>
        private static string SupressDefaut(string Cmd)
        {
            Cmd = SupressResult(Cmd);
            Cmd = SupressCR(Cmd);
            Cmd = SupressOK(Cmd);
            return Cmd.Trim();
        }

        /// <summary>
        /// The two steps together delete every double quote, along with any NUL already in the
        /// text. For example, "\"123\",129" becomes "123,129".
        /// </summary>
        private static string SupressDelimtStr(string Cmd)
        {
            Cmd = Cmd.Replace('\"', '\0');
            Cmd = Cmd.Replace("\0", "");
            return Cmd;
        }

       
        /// <summary>
        /// Splits on the port's NewLine and also on lone CR and LF. Empty entries are dropped, so
        /// blank lines between modem lines disappear. With the default NewLine "\n", the separators
        /// are "\n" and "\r", and "RING\r\n\r\n+CLIP: x" yields two entries.
        /// </summary>
        private string[] SplitResponse(string response)
        {
            List<string> sep = new List<string>();
            sep.Add(NewLine);
            if (!NewLine.Contains("\n"))
                sep.Add("\n");

            if (!NewLine.Contains("\r"))
                sep.Add("\r");

            return response.Split(sep.ToArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Handles unsolicited modem output: RING and CLIP, call-end codes, and SMS status reports.
        /// It never reads while a command is waiting for its own reply (_InternalCommand). Only the
        /// first non-empty line decides the event; for RING the second line is read as the caller
        /// ID.
        /// </summary>
        private void Modem_DataReceived(System.Object sender, SerialDataReceivedEventArgs e)
        {
            string Data , Number ;
            string[] cmds,DateParts;
            string Date;
            StatusSMSReport Report;
            string Send, Receiver, TZ;
            string[] TimeAndZone;
            string[] TimeParts;

            // The port may close between the event being queued and this handler running.
            // ReadExisting on a closed port would throw.
            if (!IsOpen)
                return;

            if (_InternalCommand)
                return;

            // faz esta chamada para esperar entrar todos os dados!
            Thread.Sleep(500);

            // A command sent during the pause reads its own reply.
            if (!IsOpen || _InternalCommand)
                return;

            // Takes whatever bytes are buffered. The 500 ms pause above gives a multi-line
            // notification time to arrive in full.
            Data = ReadExisting();
            
            // retenta ler mais qualquer coisa
            if( Data == "" || ( BytesToRead > 0 ) )
            {
                // A second read happens only when the first was empty or more bytes are still
                // pending. The extra text is appended only if no command has started in the
                // meantime.
                Thread.Sleep(500);

                if (!IsOpen)
                    return;

                if (!_InternalCommand)
                    Data += ReadExisting();
            }
            
            cmds = SplitResponse(Data);

            // Input made only of line breaks splits into nothing, and is ignored.
            if (cmds.Length <= 0)
                return;


            Data = cmds[0];
            Data = SupressDefaut(Data);

            // Call lines are compared exactly against the raw first line. The SMS status reports
            // further down are matched by prefix instead, because their lines carry parameters.
            if (cmds[0] == ATCOMMAND.Ring || cmds[0] == ATCOMMAND.CRing)
            {
                // ao testar recebi apenas RING e não RING 15111111;CLIP: 15111111,129" que é o normal
                // ainda add. nova condição para caso acontecesse voltar a ocorrer.
                _ActiveStatus = ActiveStatusEnum.Ringing;
                // Trace: cmds is ["RING", "+CLIP: \"5551234\",129"]. SupressDefaut gives
                // "\"5551234\",129", the quotes are then removed giving "5551234,129", and the
                // split takes field 0, "5551234", as the number.
                if (_EnabledLineIndentification && cmds.Length > 1)
                {
                    // RING\r\n\r\n+CLIP: "15111111",129
                 
                    Data = cmds[1];
                    Data = SupressDefaut(Data);
                    Data = SupressDelimtStr(Data);
                    // cmds is reused for the CLIP fields. The original split lines are no longer
                    // needed after this point.
                    cmds = Data.Split(new char[] { ',' });
                    Number = cmds[0].Trim();

                    if (this.IncomingCallDetected != null)
                    {
                        this.IncomingCallDetected(this, new RingEventArgs(Number)); // event
                    }
                }
            }
            else if (cmds[0] == ATCOMMAND.NoAnswer)
            {
                // Each call-end branch records the state before raising the event, so a handler
                // that reads ActiveStatus sees the new value.
                _ActiveStatus = ActiveStatusEnum.NoAnswer;
                if (this.NoCallDetected != null)
                {
                    this.NoCallDetected(this, new NoCallEventArgs(NoCallEventEnum.NoAnswer)); // event
                }
            }
            else if (cmds[0] == ATCOMMAND.NoCarrier)
            {
                _ActiveStatus = ActiveStatusEnum.NoCarrier;
                if (this.NoCallDetected != null)
                {
                    this.NoCallDetected(this, new NoCallEventArgs(NoCallEventEnum.NoCarrier)); // event
                }
            }
            else if (cmds[0] == ATCOMMAND.NoDialtone)
            {
                _ActiveStatus = ActiveStatusEnum.NoDialtone;
                if (this.NoCallDetected != null)
                {
                    this.NoCallDetected(this, new NoCallEventArgs(NoCallEventEnum.NoDialTone)); // event
                }
            }
            else if (cmds[0] == ATCOMMAND.Busy)
            {
                _ActiveStatus = ActiveStatusEnum.Busy;
                if (this.NoCallDetected != null)
                {
                    this.NoCallDetected(this, new NoCallEventArgs(NoCallEventEnum.Busy)); // event
                }
            }
            else if (cmds[0].StartsWith(ATCOMMAND.SMSStatusReportNew))
            {
                if (SMSReport != null)
                {
                    // After the prefix is removed and quotes are deleted, field 0 is the storage
                    // name and field 1 the index. int.Parse throws FormatException when the index
                    // is not a number.
                    Data = cmds[0].Replace(ATCOMMAND.SMSStatusReportNew, "");
                    Data = SupressDelimtStr(Data);
                    cmds = Data.Split(new char[] { ',' });

                    Report = new StatusSMSReport();
                    // This notice carries no time stamp, so the local arrival time and the local
                    // UTC offset stand in as the receive time.
                    Report.DateTimeReceiver = DateTime.Now;
                    Report.DateTimeSend = null;
                    Report.IndexStorage = int.Parse(cmds[1].Trim());
                    Report.MessageSend = "";
                    Report.Number = "";
                    Report.Status = 0;
                    Report.Storage = cmds[0].Trim();
                    Report.TimezoneReceiver = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                    Report.TimezoneSend = null;
                    Report.TypeCode = ATCOMMAND.SMSStatusReportNew;
                    Report.TypeReport = TypeStatusReportEnum.ReceiverAlert;
                    SMSReport(this, new SmsReportEventArgs(Report)); // event
                }
            }
            else if (cmds[0].StartsWith(ATCOMMAND.SMSStatusReportConfirm))
            {
                if (SMSReport != null)
                {
                    if (SMSReport != null)
                    {
                        // The prefix is removed first, so the remaining comma fields start at the
                        // report's first parameter.
                        Data = cmds[0].Replace(ATCOMMAND.SMSStatusReportConfirm, "");
                        Data = SupressDelimtStr(Data);
                        cmds = Data.Split(new char[] { ',' });

                        Report = new StatusSMSReport();

                        // After quotes are removed, fields 4 and 5 hold a send and a receive stamp
                        // in the form date time±zone, with the date split on '/' and the time on
                        // ':'. The year has two digits, of this century. Field 2 is the number and
                        // field 6 the status. A stamp that is missing or shaped differently throws
                        // an IndexOutOfRange or Format exception here.
                        Send = cmds[4].Trim();
                        Date = Send.Trim().Split(new char[] { ' ' })[0];
                        TZ = Send.Trim().Split(new char[] { ' ' })[1];

                        DateParts = Date.Split(new char[] { '/' });
                        // Splitting on both signs leaves the time in TimeAndZone[0] and the zone count
                        // in TimeAndZone[1]. The sign itself is recovered from TZ afterwards.
                        TimeAndZone = TZ.Split(new char[] {  '-','+' });
                        TimeParts = TimeAndZone[0].Split(new char[] { ':' });

                        // The year is 2000 plus the last two digits of the date's first field. So
                        // a two-digit year yy becomes 20yy, and a four-digit year is also reduced
                        // to 20yy.
                        Report.DateTimeSend = new DateTime(2000 + int.Parse(DateParts[0].Trim()) % 100, int.Parse(DateParts[1].Trim()), int.Parse(DateParts[2].Trim()), int.Parse(TimeParts[0].Trim()), int.Parse(TimeParts[1].Trim()), int.Parse(TimeParts[2].Trim()));
                        // The zone field counts quarter hours. For example, "+08" becomes 8 × 15 =
                        // 120 minutes, and "-12" gives 180 minutes, which the next check negates.
                        Report.TimezoneSend = new TimeSpan(0 , int.Parse(TimeAndZone[1].Trim()) * 15 , 0);

                        if (TZ.Contains("-"))
                            Report.TimezoneSend = Report.TimezoneSend.Value.Negate();

                        // Field 5 holds the receive stamp, which is parsed the same way as the
                        // send stamp above.
                        Receiver = cmds[5].Trim();
                      
                        Date = Receiver.Trim().Split(new char[] { ' ' })[0];
                        TZ = Receiver.Trim().Split(new char[] { ' ' })[1];
                        
                        DateParts = Date.Split(new char[] { '/' });
                        TimeAndZone = TZ.Split(new char[] { '-', '+' });
                        TimeParts = TimeAndZone[0].Split(new char[] { ':' });
 
                        Report.DateTimeReceiver = new DateTime(2000 + int.Parse(DateParts[0].Trim()) % 100, int.Parse(DateParts[1].Trim()), int.Parse(DateParts[2].Trim()), int.Parse(TimeParts[0].Trim()), int.Parse(TimeParts[1].Trim()), int.Parse(TimeParts[2].Trim()));
                        Report.TimezoneReceiver = new TimeSpan(0 ,  int.Parse(TimeAndZone[1].Trim()) * 15 , 0);

                        if (TZ.Contains("-"))
                            Report.TimezoneReceiver = Report.TimezoneReceiver.Value.Negate();

                        // -1 marks a report that is not tied to a storage slot, because a
                        // confirmation carries no index.
                        Report.IndexStorage = -1;
                        Report.MessageSend = "";
                        // Plus signs are removed so the number compares equal in the SMSFind*
                        // lookups, which strip '+' from their argument too.
                        Report.Number = cmds[2].Trim().Replace("+", "");
                        // Field 6 is the delivery status. int.Parse throws when it is missing or
                        // not numeric.
                        Report.Status = int.Parse(cmds[6].Trim());
                        Report.Storage = "";
                        Report.TypeCode = ATCOMMAND.SMSStatusReportConfirm;
                        Report.TypeReport = TypeStatusReportEnum.SendConfirmation;

                        SMSReport(this, new SmsReportEventArgs(Report)); // event
                    }
                }
            }
            else if (cmds[0].StartsWith(ATCOMMAND.SMSStatusReportConfirmStorage))
            {
                if (SMSReport != null)
                {
                    // This form is parsed exactly like the new-report notice: storage name in
                    // field 0, index in field 1, and a local arrival time.
                    Data = cmds[0].Replace(ATCOMMAND.SMSStatusReportConfirmStorage, "");
                    Data = SupressDelimtStr(Data);
                    cmds = Data.Split(new char[] { ',' });

                    Report = new StatusSMSReport();
                    Report.DateTimeReceiver = DateTime.Now;
                    Report.DateTimeSend = null;
                    Report.IndexStorage = int.Parse(cmds[1].Trim());
                    Report.MessageSend = "";
                    Report.Number = "";
                    Report.Status = 0;
                    Report.Storage = cmds[0].Trim();
                    Report.TimezoneReceiver = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                    Report.TimezoneSend = null;
                    Report.TypeCode = ATCOMMAND.SMSStatusReportConfirmStorage;
                    Report.TypeReport = TypeStatusReportEnum.ReceiverAlert;
                    SMSReport(this, new SmsReportEventArgs(Report)); // event
                }
            }
            else if (cmds[0].StartsWith(ATCOMMAND.SMSStatusReportConfirmForward))
            {
                if (SMSReport != null)
                { 
                    if(SMSReport != null)
                    {
                        Data = cmds[0].Replace(ATCOMMAND.SMSStatusReportConfirmForward, "");
                        Data = SupressDelimtStr(Data);
                        cmds = Data.Split(new char[] { ',' });

                        Report = new StatusSMSReport();

                        // This form carries only one stamp, in field 2, and the number in field 0.
                        // The send time stays null.
                        Receiver = cmds[2].Trim();
                       
                        Date = Receiver.Trim().Split(new char[] { ' ' })[0];
                        TZ = Receiver.Trim().Split(new char[] { ' ' })[1];

                        DateParts = Date.Split(new char[] { '/' });
                        TimeAndZone = TZ.Split(new char[] { '-', '+' });
                        TimeParts = TimeAndZone[0].Split(new char[] { ':' });

                        Report.DateTimeReceiver = new DateTime(2000 + int.Parse(DateParts[0].Trim()) % 100, int.Parse(DateParts[1].Trim()), int.Parse(DateParts[2].Trim()), int.Parse(TimeParts[0].Trim()), int.Parse(TimeParts[1].Trim()), int.Parse(TimeParts[2].Trim()));
                        Report.TimezoneReceiver = new TimeSpan(0, int.Parse(TimeAndZone[1].Trim()) * 15, 0);

                        if (TZ.Contains("-"))
                            Report.TimezoneReceiver = Report.TimezoneReceiver.Value.Negate();

                        Report.IndexStorage = -1;
                        Report.MessageSend = "";
                        // Status is fixed at 0 here, so SMSFindStatusReportByNumber, which only
                        // accepts Status < 0, will not match this report.
                        Report.Number = cmds[0].Trim().Replace("+", "");
                        Report.Status = 0;
                        Report.Storage = "";
                        Report.TypeCode = ATCOMMAND.SMSStatusReportConfirmForward;
                        Report.TypeReport = TypeStatusReportEnum.SendConfirmation;
                        SMSReport(this, new SmsReportEventArgs(Report)); // event
                    }
                }
            }
        }

       
        /// <summary>
        /// Runs on the worker thread started by Open, because SerialPort.Open can block on a busy
        /// port. An exception here cannot reach Open, so its message is stored through SetError
        /// instead.
        /// </summary>
        private static void OpenPort(object serport)
        {

            try
            {
                ((SerialPort)serport).Open();
                // A short pause after opening lets the device settle before Open's loop sees
                // IsOpen and sends KeepAlive.
                Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                ((Modem)serport).SetError(ex.Message);
            }
        }

        /// <summary>
        /// The port keeps SerialPort's default name, speed and framing until the caller sets them.
        /// </summary>
        public Modem()
        {
            InitInternalVar();
        }

        /// <summary>
        /// DefaultDelayCommand becomes _delayCmd, the pause in milliseconds after each write.
        /// </summary>
        public Modem(int DefaultDelayCommand)
        {
            _delayCmd = DefaultDelayCommand;
            InitInternalVar();
        }

        public Modem(int DefaultDelayCommand, string Port, int BaudRate, int Databits, StopBits Stoptb, Handshake Handshake)
        {
            base.PortName = Port;
            base.BaudRate = BaudRate;
            base.DataBits = Databits;
            base.StopBits = Stoptb;
            base.Handshake = Handshake;
            _delayCmd = DefaultDelayCommand;
            InitInternalVar();
        }

        /// <summary>
        /// The port number becomes the name "COM" plus the number, for example 3 gives "COM3".
        /// </summary>
        public Modem(int DefaultDelayCommand, int Port, int BaudRate, int Databits, StopBits Stoptb, Handshake Handshake)
        {
            this.PortNumber = Port;
            base.BaudRate = BaudRate;
            base.DataBits = Databits;
            base.StopBits = Stoptb;
            base.Handshake = Handshake;
            _delayCmd = DefaultDelayCommand;
            InitInternalVar();
        }

        /// <summary>
        /// Sets the framing but not the port name, which suits AutoDetect, since that method
        /// assigns each name itself.
        /// </summary>
        public Modem(int DefaultDelayCommand, int BaudRate, int Databits, StopBits Stoptb, Handshake Handshake)
        {
            base.BaudRate = BaudRate;
            base.DataBits = Databits;
            base.StopBits = Stoptb;
            base.Handshake = Handshake;
            _delayCmd = DefaultDelayCommand;
            InitInternalVar();
        }

        /// <summary>
        /// Read it after any operation. A non-empty value explains why that operation returned its
        /// failure value.
        /// </summary>
        public string Error
        {
            get { return _Error; }
        }

        // porque o objeto é por referencia e passado para thread
        // caso verifica-se o erro fora da thread positivamente este nao consegue existir
        public void SetError(string err)
        {
            _Error = err;
        }

        /// <summary>
        /// Milliseconds. Open measures against it after subtracting its first 100 ms poll.
        /// </summary>
        public int OpenTimeOut
        {
            get { return _openTimeOut; }
            set { _openTimeOut = value; }
        }

        public int PortNumber
        {
            get
            {
                // Only the text "COM" is removed. A name such as "/dev/ttyS0" makes int.Parse
                // throw FormatException.
                return int.Parse(base.PortName.Replace("COM", ""));
            }
            set
            {
                base.PortName = "COM" + value.ToString();
            }
        }
        
        public string Model
        {
            get { return _Model; }
        }

        public int? BatteryLevel
        {
            get { return _BatteryLevel; }
        }

        public decimal? SignalLevel
        {
            get { return _SignalLevel; }
        }

        public string OperName
        {
            get { return _SignalOper; }
        }

        public string CurrentChatSet
        {
            get { return _CurrentChatSet; }
        }

        public bool Online
        {
            get { return _Online; }
        }

        /// <summary>
        /// May be null after a failed ReadIndicators, which stores null rather than an empty
        /// object.
        /// </summary>
        public GSMIndicator Indicators
        {
            get { return _Indicators; }
        }

        public ActiveStatusEnum ActiveStatus
        {
            get { return _ActiveStatus; }
        }

        /// <summary>
        /// Returns the live cached list, so changes made by the caller alter the cache until the
        /// next ReadAlarms or Close.
        /// </summary>
        public List<GSMAlarm> Alarms
        {
            get { return _Alarms; }
        }

        public List<string> ValidCharset
        {
            get { return _validCharset; }
        }

        public bool ExistLineIndentification
        {
            get { return _ExistLineIndentification; }
        }

        public bool EnabledLineIndentification
        {
            get { return _EnabledLineIndentification; }
        }

        public StoragesSMS SMSStorages
        {
            get { return _StoragesSMS; }
        }
        
        /// <summary>
        /// The setter lets a caller record the format support without querying the modem.
        /// SMSReadExistPDUFormat overwrites it.
        /// </summary>
        public bool ExistSMSPDU
        {
            get { return _ExistSMSPDUFormat; }
            set { _ExistSMSPDUFormat = value; }
        }

        public bool ExistSMSText
        {
            get { return _ExistSMSTextFormat; }
            set { _ExistSMSTextFormat = value; }
        }

        public ModelATCommands ModelATCommands
        {
            get { return _ValidATCommands; }
        }
        
        public string IMSI
        {
            get { return _IMSI; }
        }

        public string IMEI
        {
            get { return _IMEI; }
        }

        public List<SMSStorage> SMSMessages
        {
            get { return _SMSMessages; }
        }

        /// <summary>
        /// Each call builds a new list by filtering _SMSMessages, so it shows only what the last
        /// parameterless SMSListMessagesTextFormat loaded.
        /// </summary>
        public List<SMSStorage> SMSMessagesUnread
        {
            get { return InternalMessagesLocation(LocationSMS.UnRead); }
        }

        public List<SMSStorage> SMSMessagesRead
        {
            get { return InternalMessagesLocation(LocationSMS.Read); }
        }
        
        public List<SMSStorage> SMSMessagesUnSent
        {
            get { return InternalMessagesLocation(LocationSMS.Unsent); }
        }

        public List<SMSStorage> SMSMessagesSent
        {
            get { return InternalMessagesLocation(LocationSMS.Sent); }
        }

        public SMSService SMSService
        {
            get { return _SMSService; }
        }

        /// <summary>
        /// Returns the live list that the SMSAdd/Remove methods manage.
        /// </summary>
        public List<StatusSMSReport> SMSStatusReport
        {
            get { return _SMSStatusReport; }
        }
        
        /// <summary>
        /// Closes through the base class, so cached values survive and only the port is cycled.
        /// Open then re-runs KeepAlive and rewires the handler.
        /// </summary>
        public void ReOpen()
        {
            if (base.IsOpen)
            {
                base.Close();
                Thread.Sleep(100);
            }
            Open();
        }

        /// <summary>
        /// Does nothing when the port is already closed, and then the cached values are kept. When
        /// it does close the port, unhooking the handler before InitInternalVar stops late
        /// notifications from writing into freshly reset state.
        /// </summary>
        public new void Close()
        {
            if (base.IsOpen)
            {
                base.Close();
                DataReceived -= Modem_DataReceived;
                InitInternalVar();
                Thread.Sleep(100);
            }
        }
        
        public new void Open()
        {
            // Closing through this.Close resets all cached state, so opening an open port starts
            // from a clean slate.
            if (base.IsOpen)
                Close();

            Thread th = new Thread(OpenPort);

            // Error is cleared before the thread starts, so a message stored by OpenPort through
            // SetError is not wiped afterwards.
            _Error = "";
            th.Start(this);

            // nao mais utilizado a função aync pq tb pode gerar erros de port is busy
            // entao usa-se um tempo de time out se chegar a esse tempo o sistema aborta a tentativa
            // porque eventos no item acessado "Port is busy" pode ser q seja consequencia disso!
            DateTime Start = DateTime.Now;
            // The loop ends in one of three ways: the port opens, the thread exits without opening
            // it (Open failed and OpenPort set Error), or the timeout passes.
            while (IsOpen == false)
            {
                if (!th.IsAlive)
                    break;

                Thread.Sleep(100);

                // For example, with OpenTimeOut 1000 the attempt is abandoned once about 1100 ms
                // have passed; the first 100 ms sleep does not count toward the limit.
                if ((DateTime.Now.Subtract(Start).TotalMilliseconds - 100) > OpenTimeOut)
                {
                    _Error = "TIMEOUT OPEN PORT " + PortName;
                    break;
                }
            }

            // A thread still blocked in Open after the timeout is aborted so it cannot open the
            // port later, behind the caller's back. Once the port is open it is left to finish.
            if (th.IsAlive && !IsOpen)
                th.Abort();

            // KeepAlive runs before the handler is attached, so its reply cannot be taken by
            // Modem_DataReceived.
            if (IsOpen)
            {
                _Online = KeepAlive();

                // Removing first guarantees the handler is attached once, even if a previous Open
                // left it subscribed.
                try { base.DataReceived -= Modem_DataReceived; }
                catch { }

                base.DataReceived += Modem_DataReceived;
            }
            else
            {
                _Online = false;
            }
        }

        /// <summary>
        /// Sends the bare "AT" probe, because the empty command gets the AT prefix and a CR. The
        /// modem counts as online when the command ends without a timeout or exception.
        /// </summary>
        public bool KeepAlive()
        {
            _Error = "";

            if (IsOpen)
            {
                SendCommand("");
            }
            else
            {
                _ActiveStatus = ActiveStatusEnum.Disconnected;
                _Error = "ERROR PORT NOT OPEN";
            }

            _Online = (this.Error == "");

            // Only a Ready state drops to Offline. Ringing, Busy and the other states are left as
            // they were.
            if (!_Online && (ActiveStatus == ActiveStatusEnum.Ready))
                _ActiveStatus = ActiveStatusEnum.Offline;

            return _Online;
        }

        public bool EchoOn()
        {
            _Error = "";
            if (IsOpen)
            {
                // Success means the command finished without timeout or exception. The reply text,
                // including an ERROR reply, is not examined.
                SendCommand(ATCOMMAND.EchoOn);
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            return (Error == "");
        }

        public bool EchoOff()
        {
            _Error = "";
            if (IsOpen)
            {
                SendCommand(ATCOMMAND.EchoOff);
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            return (Error == "");
        }

        public bool HangUp()
        {
            _Error = "";
            if (IsOpen)
            {
                // Both hang-up commands are sent in order. InternalSendCommand clears Error at the
                // start of each command, so the result reflects only the second command.
                SendCommand(ATCOMMAND.HangUp);
                try 
                {
                    SendCommand(ATCOMMAND.HangUpCall);
                }
                catch { }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            return (Error == "");
        }

        public bool Answer()
        {
            _Error = "";
            if (IsOpen)
            {
                SendCommand(ATCOMMAND.Answer);
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            return (Error == "");
        }

        public bool Call(string Number)
        {
            _Error = "";
            if (IsOpen)
            {
                // Sent with IsCommand false, so Modem_DataReceived keeps reading while the dial
                // runs and can catch call-end lines. The trailing ';' requests a voice call in AT
                // dial syntax.
                SendNoCommand(ATCOMMAND.Dial + Number + ";");
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            } 
            return (Error == "");
        }

        /// <summary>
        /// No wait flag: Modem_DataReceived may read the reply while this call polls for it too.
        /// </summary>
        public string SendNoCommand(string cmd)
        {
            return InternalSendCommand(cmd, true, false, false);
        }

        /// <summary>
        /// Returns after the first chunk of reply, as needed when the modem answers with a prompt
        /// instead of OK.
        /// </summary>
        public string SendCommandWithContinue(string cmd)
        {
            return InternalSendCommand(cmd, true, false, true);
        }

        /// <summary>
        /// The standard path: AT is prefixed, the handler is held off, and the call waits for OK,
        /// ERROR or a timeout.
        /// </summary>
        public string SendCommand(string cmd)
        {
            return InternalSendCommand(cmd, true , true , false );
        }

        /// <summary>
        /// No AT prefix is added, for text typed after a prompt, such as a message body. Ending it
        /// with Ctrl-Z (char 26) keeps the CR from being added.
        /// </summary>
        public string SendContinueCommand(string cmd)
        {
            return InternalSendCommand(cmd , false , true , false);
        }

        /// <summary>
        /// Writes one command, then polls BytesToRead in a busy loop, appending chunks until a stop
        /// condition. It returns the raw accumulated text, echo included, or "ERROR" if the port
        /// threw.
        /// </summary>
        private string InternalSendCommand( string cmd , bool CheckAT , bool IsCommand , bool ContinueCommand)
        {
            _Error = "";
            byte[] Data;
            StringBuilder sb;
            string Chunk;
            DateTime StartTimeOut;

            // A threshold of 1 makes DataReceived fire on every incoming byte. The handler depends
            // on this to see unsolicited lines as soon as they start.
            // Mono does not implement the threshold (nor DataReceived), so it is skipped there.
            try { ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }

            if (CheckAT)
            {
                // The check ignores case. "at+csq" is sent as is, while "+CSQ" becomes "AT+CSQ".
                if( !cmd.ToUpper().StartsWith("AT") )
                    cmd = "AT" + cmd;
               
            }

            // Text ending in Ctrl-Z is sent unchanged. Anything else gets a CR unless it already
            // ends in CR or LF; for example, "AT" becomes "AT\r".
            if (!cmd.EndsWith(Char.ConvertFromUtf32(26)))
            { 
                if( !(cmd.EndsWith(Char.ConvertFromUtf32(13)) || cmd.EndsWith("\n")))
                    cmd += "\r";
            }
            
            Data = _portEncode.GetBytes(cmd);
            sb = new StringBuilder();

            // The flag is raised before the write, so no reply byte can reach Modem_DataReceived
            // first.
            _InternalCommand = IsCommand;

            try
            {
                // Opera porta de saida
                Write(Data, 0, Data.Length);

                // Gives the modem _delayCmd milliseconds to start replying before the first
                // BytesToRead check.
                Thread.Sleep(_delayCmd);

                // The timeout clock is reset on every chunk received. ReadTimeout therefore bounds
                // the silence between chunks, not the whole reply. An infinite ReadTimeout (-1)
                // waits for the reply.
                StartTimeOut = DateTime.Now;      

                // Inicia timeout
                while(true)
                {
                    // recebido dados do modem
                    if (BytesToRead > 0)
                    {
                        // reset timeout entre dados recebidos
                        StartTimeOut = DateTime.Now;

                        Chunk = ReadExisting();
                        sb.Append(Chunk);

                        // The test applies to each chunk as it arrives, not to the text
                        // accumulated so far. A chunk containing OK or ERROR ends the wait.
                        if( Chunk.Contains("OK") || Chunk.Contains("ERROR") )
                            break;

                        // In continue mode any data ends the wait, so a single prompt character is
                        // enough.
                        if (ContinueCommand)
                            break;
                    }
                    else if (ReadTimeout != InfiniteTimeout && (DateTime.Now.Subtract(StartTimeOut).TotalMilliseconds) > ReadTimeout)
                    {
                        // ERROR 
                        _Error = "TIMEOUT";
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The partial reply is discarded and replaced with "ERROR", so callers that parse
                // the text see a failure rather than a fragment.
                _Error = ex.Message;
                sb.Length = 0;
                sb.Append("ERROR");
            }
            finally
            { 
                // Lowered even after an exception, otherwise Modem_DataReceived would ignore every
                // later notification.
                _InternalCommand = false;
            }

            return sb.ToString();
        }
        
        public void SMSAddStatusReport( StatusSMSReport item )
        {
            _SMSStatusReport.Add(item);
        }

        public void SMSAddRangeStatusReport( StatusSMSReport[] items )
        {
            _SMSStatusReport.AddRange(items);
        }

        public bool SMSRemoveStatusReport( StatusSMSReport item )
        {
            return _SMSStatusReport.Remove(item);
        }

        public void SMSRemoveAtStatusReport( int value )
        {
            // Throws ArgumentOutOfRangeException when value is outside the list.
            _SMSStatusReport.RemoveAt(value);
        }

        public void SMSClearStatusReport()
        {
            _SMSStatusReport.Clear();
        }
        
        /// <summary>
        /// Returns the first report that is still pending (Status &lt; 0) whose number contains the
        /// query or is contained by it, after '+' is removed from the query. For example, a stored
        /// "5512345678" matches the query "+12345678", because it is longer and contains
        /// "12345678". Numbers of equal length must be identical. Returns null when nothing
        /// matches.
        /// </summary>
        public StatusSMSReport SMSFindStatusReportByNumber(string number)
        {
            number = number.Replace("+", "");
            foreach(StatusSMSReport v in _SMSStatusReport)
            {
                if( (v.Number.Length > number.Length) &&
                    (v.Number.Contains(number)) && (v.Status < 0) )
                {
                    return v;
                }
                else if ((v.Number.Length == number.Length) && (v.Number == number) && (v.Status < 0) )
                {
                    return v;
                }
                else if ((v.Number.Length < number.Length) &&
                    (number.Contains(v.Number)) && (v.Status < 0))
                {
                    return v;
                }
            }
            return null;
        }

        /// <summary>
        /// Like SMSFindStatusReportByNumber, but the send time stored with the report must also
        /// equal DtSend. Reports without a send time never match. A report with exactly this
        /// number matches whatever its status, so a confirmed one is found too.
        /// </summary>
        public StatusSMSReport SMSFindStatusReportByNumberDateSend(string number, DateTime DtSend)
        {
            number = number.Replace("+", "");
            foreach (StatusSMSReport v in _SMSStatusReport)
            {
                if ((v.Number.Length > number.Length) &&
                    (v.Number.Contains(number)) && (v.Status < 0))
                {
                    // A number match with a different send time does not end the search. continue
                    // moves on to the next report.
                    if( v.DateTimeSend.HasValue && (v.DateTimeSend.Value == DtSend ))
                        return v;

                    continue;
                }
                else if ((v.Number.Length == number.Length) && (v.Number == number))
                {
                    if( v.DateTimeSend.HasValue &&  ( v.DateTimeSend.Value == DtSend ))
                        return v;

                    continue;
                }
                else if ((v.Number.Length < number.Length) &&
                    (number.Contains(v.Number)) && (v.Status < 0))
                {
                    if (v.DateTimeSend.HasValue && (v.DateTimeSend.Value == DtSend))
                        return v;

                    continue;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the cached command set without talking to the modem. AnaliseModem overwrites it
        /// with what the modem reports.
        /// </summary>
        public void SetValidsAtCommand(ModelATCommands Cmd)
        {
            _ValidATCommands = Cmd;
        }
     
        /// <summary>
        /// The cache is replaced even on failure, with an empty StoragesSMS, so SMSStorages never
        /// keeps stale data from a failed read.
        /// </summary>
        public StoragesSMS SMSReadStorages()
        {
            _Error = "";
            StoragesSMS Sto = new StoragesSMS();

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Sto = GSMAPI.GetStorageSMS(this);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }

            _StoragesSMS = Sto;

            return _StoragesSMS; 
        }

        /// <summary>
        /// The cache is cleared first, then read before and after the set, so it ends up showing
        /// the storages after the write. The return value comes only from the set.
        /// </summary>
        public bool SMSStoragesWrite(string ReadDelete, string WriteSend, string Receiver)
        {
            _Error = "";
            _StoragesSMS = new StoragesSMS();
            bool wr = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    _StoragesSMS = GSMAPI.GetStorageSMS(this);
                    wr = GSMAPI.SetStorageSMS(this, ReadDelete , WriteSend , Receiver);
                    _StoragesSMS = GSMAPI.GetStorageSMS(this);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }

            return wr;
        }

        /// <summary>
        /// Tries every serial port name the system lists, closing the current port first. A port is
        /// reported when ModemIsPhone finds both an IMSI and an IMEI on it. Per-port exceptions are
        /// swallowed. Afterwards the original PortName is restored, but the port is left closed
        /// with its cache reset.
        /// </summary>
        public PortFound[] AutoDetect()
        {
            _Error = "";
            string[] Ports;
            List<PortFound> Models;
            string portcurrent;

            PortFound Current;
            
            if(IsOpen) Close();
            
            Ports = SerialPort.GetPortNames();
           
            Models = new List<PortFound>();
            
            portcurrent = PortName;
            foreach (string v in Ports)
            {
                PortName = v;

                if (ChangePortAutoDetect != null)
                {
                    ChangePortAutoDetect(this, new AutoDetectEventArgs(v));
                }

                try
                {
                    // Open is bounded by OpenTimeOut, so a busy port costs at most that long, plus
                    // the first poll.
                    Open();
                    Thread.Sleep(200);

                    if (ModemIsPhone())
                    {
                        Current = new PortFound();
                        Current.COMPort = v;
                        // Reads the model while the port is still open. Close in the finally block
                        // then resets _Model, so only the PortFound entry keeps it.
                        Current.Model = ReadPhoneModel();
                        Models.Add(Current);
                    }

                }
                catch (Exception){}
                finally
                {
                    if (IsOpen)
                    {
                        Close();
                    }
                }

            }

            if (IsOpen)
            {
                Close();
            }

            // Restored only after the last Close, because changing PortName on an open port
            // throws.
            PortName = portcurrent;
            
            return Models.ToArray();
        }

        public bool SMSReadExistTextFormat()
        {
            _Error = "";
            bool Ret = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.SMSIsValidFormatText(this);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }

            // Stored even on failure, as false, so ExistSMSText mirrors the last query.
            _ExistSMSTextFormat = Ret;

            return _ExistSMSTextFormat;
        }
        
        public bool SMSReadExistPDUFormat()
        {
            _Error = "";
            bool Ret = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.SMSIsValidFormatPDU(this);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            
            _ExistSMSPDUFormat = Ret;
           
            return _ExistSMSPDUFormat;
        }
      
        /// <summary>
        /// Returns GSMAPI's answer for one command without caching it, unlike AnaliseModem.
        /// </summary>
        public bool AnaliseModemCommand(AnalyzerCMDEnum Cmd)
        {
            _Error = "";
            bool Ret = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.AnaliseModemCMD(this ,Cmd);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            return Ret;
        }
        
        public ModelATCommands AnaliseModem()
        {
            _Error = "";
            ModelATCommands Ret = new ModelATCommands();

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.AnaliseModemALLCMD(this);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            // Replaced even on failure, with an empty ModelATCommands.
            _ValidATCommands = Ret;

            return _ValidATCommands ;
        }
        
        /// <summary>
        /// The five values go to GSMAPI.SMSIndications unchanged; no ranges are checked here.
        /// </summary>
        public bool SMSIndications(int Mode, int Delivery, int Receiver, int Report , int bufferunsolicited)
        {
            _Error = "";
            bool Ret = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.SMSIndications(this, Mode, Delivery, Receiver, Report , bufferunsolicited);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }
            return Ret;
        }
        
        public bool SMSSetHeader(bool Header)
        {
            _Error = "";
            bool Ret = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    if (Header)
                    {
                        // true selects SMSHeaderOn and false SMSHeaderOff. Neither result is
                        // cached.
                        Ret = GSMAPI.SMSHeaderOn(this);
                    }
                    else
                    {
                        Ret = GSMAPI.SMSHeaderOff(this);
                    }
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";

            }
            return Ret;
        }

        public bool SMSDeleteMessage(int Index)
        {

            _Error = "";
            bool Ret = false;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.SMSDeleteMessage(this, Index);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }

            return Ret;

        }

        /// <summary>
        /// The only method that fills _SMSMessages. It lists every location, so the filtered
        /// properties can split the result later.
        /// </summary>
        public List<SMSStorage> SMSListMessagesTextFormat()
        {
            _SMSMessages = SMSListMessagesTextFormat(LocationSMS.All);
            return _SMSMessages;
        }

        /// <summary>
        /// Returns the list for one location without touching the _SMSMessages cache.
        /// </summary>
        public List<SMSStorage> SMSListMessagesTextFormat(LocationSMS TypeLocaltion)
        {
 
            _Error = "";
            List<SMSStorage> Ret = new List<SMSStorage>();

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    Ret = GSMAPI.SMSGetListMessageTextFormat(this , TypeLocaltion);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }

            return Ret;

        }

       public int SMSSendTextFormat(string Number, string Msg, bool SaveOutBox, string CharSet)
        {
            _Error = "";
            int Ret = -1;

            if (IsOpen)
            {
                _Online = this.KeepAlive();
                if (_Online)
                {
                    // Truncated to 160 characters before sending. A 200-character message sends
                    // its first 160, and the remaining 40 are dropped.
                    if (Msg.Length > 160)
                    {
                        Msg = Msg.Substring(0, 160);
                    }

                    Ret = GSMAPI.SMSMessageSendText(this, Number, Msg, SaveOutBox, CharSet);
                }
            }
            else
            {
                _Error = "ERROR PORT NOT OPEN";
            }

            // -1 is returned when the port is closed or offline.
            return Ret;
        }

       public string ReadIMSI()
       {
           _Error = "";
           string Ret = "";
           
           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetIMSI(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           // The cache holds the IMSI only when no error occurred. ModemIsPhone treats an empty
           // _IMSI as "not a phone".
           if (this.Error == "")
           {
               _IMSI = Ret;
           }
           else
           {
               _IMSI = "";
           }

           return _IMSI;
       }

       public string ReadIMEI()
       {
           _Error = "";
           string Ret = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GETIMEI(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }
           
           // As with the IMSI, any error leaves _IMEI empty, which makes ModemIsPhone return
           // false.
           if (this.Error == "")
           {
               _IMEI = Ret;
           }
           else
           {
               _IMEI = "";
           }
           
           return _IMEI;
       }

       public bool ReadIsLineIndentification()
       {
           _Error = "";
           LineIdentification Ret;
  
           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetLineIdentification(this);
                   // A null Provisioned marks the service as unknown, and both flags are cleared.
                   // Otherwise Enabled decides whether Modem_DataReceived parses caller ID after a
                   // ring.
                   if (Ret.Provisioned == null)
                   {
                       _ExistLineIndentification = false;
                       _EnabledLineIndentification = false;
                   }
                   else
                   {
                       _ExistLineIndentification = Ret.Provisioned.Value;
                       _EnabledLineIndentification = Ret.Enabled;
                   }
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               _ExistLineIndentification = false;
               _EnabledLineIndentification = false;
           }

           return _ExistLineIndentification;
       }

       /// <summary>
       /// Does not update _EnabledLineIndentification. Call ReadIsLineIndentification afterwards so
       /// the ring handler sees the new setting.
       /// </summary>
       public bool LineIndentificationWrite(bool ON)
       {
           _Error = "";
           bool Ret = false ;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.SetLineIdentification(this, ON);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           return Ret;
       }

       public ActiveStatusEnum ReadActiveStatus()
       {
           _Error = "";
           ActiveStatusEnum Ret = ActiveStatusEnum.Error;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetActiveStatus(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = ActiveStatusEnum.Error;
           }

           // Overwrites any state set by Modem_DataReceived, with Error whenever the query failed.
           _ActiveStatus = Ret;

           return _ActiveStatus;
       }

       public GSMIndicator ReadIndicators()
       {
           _Error = "";
           GSMIndicator Ret = new GSMIndicator();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetIndicators(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               _Indicators = Ret;
           }
           else
           {
               // null rather than an empty object, so callers of Indicators must check for null
               // after a failure.
               _Indicators = null;
           }

           return _Indicators;
       }

       public decimal? ReadSignalQuality()
       {
           _Error = "";
           decimal? Ret = null;
           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetSignalQuality(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               _SignalLevel = Ret;
           }
           else
           {
               _SignalLevel = null;
           }

           return _SignalLevel;
       }

       public string ReadPhoneModel()
       {
           _Error = "";
           string Ret = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetModel(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               _Model = Ret;
           }
           else
           {
               _Model = "";
           }

           return _Model;
       }

       public string ReadCurrentCharSet()
       {
           _Error = "";
           string Ret = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetCurrentCharSet(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               _CurrentChatSet = Ret;
           }
           else
           {
               _CurrentChatSet = "";
           }

           return _CurrentChatSet;
       }

      public string ReadPreferredOperator()
       {
           _Error = "";
           string Ret = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetPreferredOperator(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               // The operator name is cached in _SignalOper and exposed as OperName.
               _SignalOper = Ret;
           }
           else
           {
               _SignalOper = "";
           }

           return _SignalOper;
       }

       public List<GSMAlarm> ReadAlarms()
       {
           _Error = "";
           List<GSMAlarm> Ret = new List<GSMAlarm>() ;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetAlarms(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           // Replaced even on failure, with an empty list.
           _Alarms = Ret;

           return _Alarms;
       }

       public List<string> ReadValidCharSets()
       {
           _Error = "";
           List<string> Ret = new List<string>();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetListCharSet(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }
           
           // Replaced even on failure, with an empty list.
           _validCharset = Ret;

           return _validCharset;
       }

       public string ReadClockDate()
       {
           _Error = "";
           string Ret = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetDateTime(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               // Returns the part before the first comma, for text shaped like the
               // "yy/MM/dd,HH:mm:ss" that ClockDateTimeWrite sends.
               return Ret.Split(new char[] { ',' })[0];
           }
           else
               return "";
       }

       public string ReadClockTime()
       {
           _Error = "";
           string Ret = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetDateTime(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               // Returns the part after the first comma. If GetDateTime's text has no comma, index
               // 1 throws IndexOutOfRangeException.
               return Ret.Split(new char[] { ',' })[1];
           }
           else
               return "";
       }

       public RangerValue ReadPBookRangeSim()
       {
           _Error = "";
           RangerValue Ret = new RangerValue();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetSIMPhoneRange(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           // When the port is closed or offline, a default RangerValue is returned, and Error
           // tells the cases apart.
           return Ret;
       }

       public RangerValue ReadPBookRangePhone()
       {
           _Error = "";
           RangerValue Ret = new RangerValue();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetMEMPhoneRange(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           return Ret;
       }
       
       public List<PhoneStorage> ReadPBookDataFrom(StorageReadEnum ReadFrom, int Start, int End, string CharSet)
       {
           _Error = "";
           List<PhoneStorage> Ret = new List<PhoneStorage>();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   // GSMAPI takes the arguments in a different order, with CharSet first, then the
                   // source and the range.
                   Ret = GSMAPI.GetListPhones(this, CharSet, ReadFrom, Start, End);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           return Ret;
       }

       public int? ReadBatteryLevel()
       {
           // Passes 0 as Minvalue to the overload below.
           return ReadBatteryLevel(0);
       }

       /// <summary>
       /// Minvalue goes to GSMAPI.GetBatteryLevel unchanged. Any error gives null, both as the
       /// result and in the cache.
       /// </summary>
       public int? ReadBatteryLevel(int Minvalue)
       {
           _Error = "";
           int? Ret = null;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetBatteryLevel(this , Minvalue);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = null;
           }

           _BatteryLevel = Ret;
           
           return _BatteryLevel;
       }

       public PhoneBookMaxLength ReadPBookMaxLengthSim()
       {
           _Error = "";
           PhoneBookMaxLength Ret = new PhoneBookMaxLength();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   // An offline probe always sets Error, so the check below returns null whether
                   // the port is closed, silent or the query failed.
                   Ret = GSMAPI.GetPbookSIMMaxLength(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }
           if (this.Error != "" )
           {
               Ret = null;
           }

           return Ret;
       }

       public PhoneBookMaxLength ReadPBookMaxLengthPhone()
       {
           _Error = "";
           PhoneBookMaxLength Ret = new PhoneBookMaxLength();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.GetPbookMEMMaxLength(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }
           if (this.Error != "")
           {
               Ret = null;
           }

           return Ret;
       }
       
       public bool AlarmsWrite(GSMAlarm Alarm)
       {
           _Error = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   // Success is judged only by Error after the call. SetAlarm's own result is not
                   // consulted.
                   GSMAPI.SetAlarm(this, Alarm);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               return true;
           }

           return false;
       }

       public bool AlarmsDelete(int Index)
       {
           _Error = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   // As with AlarmsWrite, the result comes from Error alone.
                   GSMAPI.DeleteAlarm(this , Index );
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               return true;
           }

           return false;
       }
       
       public bool CharSetWrite(string CharSet)
       {
           _Error = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   // Does not refresh _CurrentChatSet. ReadCurrentCharSet must be called to see
                   // the new value.
                   GSMAPI.SetCharSet(this, CharSet);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               return true;
           }

           return false;
       }

       /// <summary>
       /// Probes the line, then calls the overload, which clears Error and probes again. The
       /// overload's return value is ignored, and success comes from Error alone.
       /// </summary>
       public bool ClockDateTimeWrite()
       {
           _Error = "";

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   ClockDateTimeWrite(DateTime.Now);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error == "")
           {
               return true;
           }

           return false;
       }
       
       public bool ClockDateTimeWrite(DateTime Date)
       {
           _Error = "";
           bool Ret = false;
           string DateTimeText;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   // Builds text shaped like "yy/MM/dd,HH:mm:ss" from the given time.
                   // ReadClockDate and ReadClockTime split text of this shape on the comma.
                   DateTimeText = Date.ToString("yy/MM/dd");
                   DateTimeText = DateTimeText + "," + Date.ToString("HH:mm:ss");
                   Ret = GSMAPI.SetDateTime(this , DateTimeText);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = false;
           }

           return Ret;
       }

       public int PBookSimInsert(string Name , string Number)
       {
           _Error = "";
           // Stays -1 on any error, including a closed port or a failed probe.
           int Ret = -1; 

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.AddPBookSIM(this , Name , Number);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = -1;
           }

           return Ret;
       }

       /// <summary>
       /// Index is passed on as text. No number check is made here.
       /// </summary>
       public bool PBookSimUpdate(string Index, string Name, string Number)
       {
           _Error = "";
           bool Ret = false;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.UpdatePBookSIM(this, Index , Name, Number);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = false;
           }

           return Ret;
       }

       public bool PBookSimDelete(string Index)
       {
           _Error = "";
           bool Ret = false;


           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                  Ret =  GSMAPI.DeletePBookSIM(this , Index);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = false;
           }

           return Ret;
       }

       public int PBookPhoneInsert(string Name, string Number)
       {
           _Error = "";
           int Ret = -1;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.AddPBookMEM(this, Name, Number);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = -1;
           }

           return Ret;
       }

       public bool PBookPhoneUpdate(string Index, string Name, string Number)
       {
           _Error = "";
           bool Ret = false;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.UpadatePBookMEM(this, Index, Name, Number);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = false;
           }

           return Ret;
       }

       public bool PBookPhoneDelete(string Index)
       {
           _Error = "";
           bool Ret = false;


           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.DeletePBookMEM(this, Index);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = false;
           }

           return Ret;
       }

       /// <summary>
       /// Opens the port if needed and closes it again only when this call opened it, so an already
       /// open port stays open. Any exception gives false. The answer rests on both ReadIMEI and
       /// ReadIMSI producing non-empty cached values.
       /// </summary>
       public bool ModemIsPhone()
       {
           _Error = "";

           bool Ret = false ;
           bool wasOpen = true;

           try
           {
               if (IsOpen == false)
               {
                   wasOpen = false;
                   Open();
                   // Extra settle time for a port opened just for this test, before the first
                   // probe.
                   Thread.Sleep(500);
               }

               _Online = this.KeepAlive();
               if (_Online)
               {
                   ReadIMEI();
                   ReadIMSI();

                   // Both identifiers must be present, so a device that answers AT but has no SIM
                   // identity is not counted.
                   if ((_IMSI != "") && (_IMEI != ""))
                   {
                       Ret = true;
                   }
               }
           }
           catch (Exception) { }
           finally
           {
               if (IsOpen == true && wasOpen == false)
               {
                   Close();
               }
           }

           return Ret;
        }

       public SMSService SMSGetService()
       {
           _Error = "";
           SMSService Ret = new SMSService();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.SMSGetMessageService(this);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }
           if (this.Error != "")
           {
               // A fresh default SMSService replaces any partial result when an error occurred,
               // and the cache takes it too.
               Ret = new SMSService();
           }

           _SMSService = Ret;

           return _SMSService;
       }

       public SMSService SMSSetService(int valueService)
       {
           _Error = "";
           SMSService Ret = new SMSService();

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.SMSsetMessageService(this, valueService);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }
           if (this.Error != "")
           {
               // Stored whatever the outcome, so the cache shows the value GSMAPI returned, or a
               // default after an error.
               Ret = new SMSService();
           }

           _SMSService = Ret;

           return _SMSService;
       }

       public bool SMSSetBroadcastMessage(int valueMode)
       {
           _Error = "";
           bool Ret = false;

           if (IsOpen)
           {
               _Online = this.KeepAlive();
               if (_Online)
               {
                   Ret = GSMAPI.SMSSetBroadcastMessage(this, valueMode);
               }
           }
           else
           {
               _Error = "ERROR PORT NOT OPEN";
           }

           if (this.Error != "")
           {
               Ret = false;
           }

           return Ret;
       }
        
        /// <summary>
        /// Builds a new list of the cached messages whose Location equals Loc, keeping their order.
        /// It is empty when nothing is cached.
        /// </summary>
        private List<SMSStorage> InternalMessagesLocation( LocationSMS Loc )
        {
            List<SMSStorage> Ret = new List<SMSStorage>();

            foreach( SMSStorage v in _SMSMessages )
            {
                if (v.Location == Loc)
                    Ret.Add(v);
            }

            return Ret;
        }

        /// <summary>
        /// Resets every cached value, the error text, the wait flag and the encoder. It leaves
        /// _delayCmd, _openTimeOut and the port settings alone. It runs from each constructor and
        /// from Close, so a closed modem reports nothing stale.
        /// </summary>
        private void InitInternalVar()
        {
            _Error = "";
            _Model = "";
            _BatteryLevel = null;
            _SignalLevel = null;
            _SignalOper = "";
            _CurrentChatSet = "";
            _Indicators = new GSMIndicator();
            _ActiveStatus = ActiveStatusEnum.Disconnected;
            _Alarms = new List<GSMAlarm>();
            _validCharset = new List<string>();
            _Online = false;
            _InternalCommand = false;
            _IMSI = "";
            _IMEI = "";
            _portEncode = new ASCIIEncoding();
            _ExistLineIndentification = false;
            _EnabledLineIndentification = false;
            _ExistSMSTextFormat = false;
            _ExistSMSPDUFormat = false;
            _ValidATCommands = new ModelATCommands();
            _StoragesSMS = new StoragesSMS();
            _SMSMessages = new List<SMSStorage>();
            _SMSService = new SMSService();
            _SMSStatusReport = new List<StatusSMSReport>();
        }
    }
}
