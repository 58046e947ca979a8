/*
 * Shows one sent message and its delivery report as a bordered row of labels, with a tick box
 * whose changes are passed on through EventUCReportChecked. Either setter of a date-and-zone pair
 * reformats that pair's label from both stored values, so the date and the zone may be set in
 * either order. Status picks the status colour and Seleted the background. The report type, code,
 * storage and index are only stored here, for the code that owns the row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ModemGSM;

namespace PhoneManager
{
    /// <summary>
    /// One row of the report window: a sent message and the state of its delivery report.
    /// </summary>
    public partial class UCReport : UserControl
    {
        public UCReport()
        {
            InitializeComponent();
        }

        public delegate void UCReportCheckedEventHandler(object sender, EventArgs e);
        public event UCReportCheckedEventHandler EventUCReportChecked;

        /// <summary>
        /// Raises EventUCReportChecked whenever the tick changes, by the user or by the setter.
        /// </summary>
        public bool Checked
        {
            get { return this.ChkReport.Checked; }
            set { this.ChkReport.Checked = value; }
        }

        private TypeStatusReportEnum _TypeReport;
        public TypeStatusReportEnum TypeReport
        {
            get { return _TypeReport; }
            set { _TypeReport = value; }
        }

        private string _TypeCode = "";
        public string TypeCode
        {
            get { return _TypeCode; }
            set { _TypeCode = value; }
        }

        private string _Storage = "";
        public string Storage
        {
            get { return _Storage; }
            set { _Storage = value; }
        }

        private int _IndexStorage;
        public int IndexStorage
        {
            get { return _IndexStorage; }
            set { _IndexStorage = value; }
        }

        private DateTime? _DateTimeSent;
        public DateTime? DateTimeSent
        {
            get { return _DateTimeSent; }
            set
            {
                _DateTimeSent = value;
                // A zone set before its date leaves this label empty, because FormatDateTime
                // returns "" until the date has a value.
                this.LblDtSent.Text = FormatDateTime(_DateTimeSent, _TimezoneSent);
            }
        }

        private TimeSpan? _TimezoneSent;
        public TimeSpan? TimezoneSent
        {
            get { return _TimezoneSent; }
            set
            {
                _TimezoneSent = value;
                this.LblDtSent.Text = FormatDateTime(_DateTimeSent, _TimezoneSent);
            }
        }

        private DateTime? _DateTimeRec;
        public DateTime? DateTimeRec
        {
            get { return _DateTimeRec; }
            set
            {
                _DateTimeRec = value;
                this.LblDtRec.Text = FormatDateTime(_DateTimeRec, _TimezoneRec);
            }
        }

        private TimeSpan? _TimezoneRec;
        public TimeSpan? TimezoneRec
        {
            get { return _TimezoneRec; }
            set
            {
                _TimezoneRec = value;
                this.LblDtRec.Text = FormatDateTime(_DateTimeRec, _TimezoneRec);
            }
        }

        public string Number
        {
            get { return this.LblNumber.Text; }
            set { this.LblNumber.Text = value; }
        }

        public string Message
        {
            get { return this.LblMessage.Text; }
            set { this.LblMessage.Text = value; }
        }

        public string StatusMessage
        {
            get { return this.LblStatus.Text; }
            set { this.LblStatus.Text = value; }
        }

        /// <summary>
        /// The TP-Status of the report; below 0 it is still awaited. The status text is blue while
        /// waiting, green once delivered and red for the error groups.
        /// </summary>
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                // For example, -1 gives blue, 0x00 and 0x1F give green, and 0x20 or 0x45 give red.
                if (_Status < 0)
                    this.LblStatus.ForeColor = Color.Blue;
                else if (_Status <= 0x1F)
                    this.LblStatus.ForeColor = Color.Green;
                else
                    this.LblStatus.ForeColor = Color.Red;
            }
        }

        private bool _Seleted;
        public bool Seleted
        {
            get { return _Seleted; }
            set
            {
                _Seleted = value;
                // A selected row gets a light green background. An unselected row goes back to the
                // window colour the designer set.
                this.BackColor = _Seleted ? Color.FromArgb(192, 255, 192) : SystemColors.Window;
            }
        }

        /// <summary>
        /// A read-only row cannot be ticked.
        /// </summary>
        public bool ReadOnly
        {
            // This property has no field of its own: it is the inverse of the tick box's Enabled.
            // A disabled box still takes values from the Checked setter and still raises the
            // event.
            get { return !this.ChkReport.Enabled; }
            set { this.ChkReport.Enabled = !value; }
        }

        /// <summary>
        /// Date and time in the user's date format, then the zone as FrmReadSMS shows it; empty
        /// without a date.
        /// </summary>
        private static string FormatDateTime(DateTime? Date, TimeSpan? Zone)
        {
            if (!Date.HasValue)
                return "";
            // The setting holds the day and year as upper-case DD and YYYY, which .NET reads
            // differently. They become dd and yyyy, so DD/MM/YYYY turns into dd/MM/yyyy, and every
            // other letter passes through unchanged.
            string csDateFmt = Properties.Settings.Default.DefaultDateFmt.Replace("DD", "dd").Replace("YYYY", "yyyy");
            // The time part is always 24-hour with seconds, for example 14:07:09.
            string s = Date.Value.ToString(csDateFmt + " HH:mm:ss");
            if (Zone.HasValue)
            {
                // The sign comes from TotalMinutes, not Hours, so a zone under an hour keeps it:
                // -0:30 has Hours 0 but gives " -00:30". For -3:30 the absolute parts are padded
                // to " -03:30". A positive +1:00 gives " 01:00", with no plus sign.
                if (Zone.Value.TotalMinutes < 0)
                    s += " -" + Math.Abs(Zone.Value.Hours).ToString().PadLeft(2, '0') + ":" + Math.Abs(Zone.Value.Minutes).ToString().PadLeft(2, '0');
                else
                    s += " " + Zone.Value.Hours.ToString().PadLeft(2, '0') + ":" + Zone.Value.Minutes.ToString().PadLeft(2, '0');
            }
            return s;
        }

        private void ChkReport_CheckedChanged(object sender, EventArgs e)
        {
            // The row itself is the sender, so one handler can serve every row and read that row's
            // fields.
            if (EventUCReportChecked != null)
                EventUCReportChecked(this, EventArgs.Empty);
        }
    }
}
