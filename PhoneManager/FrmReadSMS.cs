/*
 * Read-only dialog that shows one SMS. The caller sets Number, NamePhonebook, DateTime, TimeZone,
 * Message and LocationBox before showing the form. The Load handler copies them once into
 * read-only boxes and a label, formatting the date and the time zone on the way, so later changes
 * to the properties are not displayed.
 */
using System;
using System.Windows.Forms;


namespace PhoneManager
{
    public partial class FrmReadSMS : FrmDefault
    {
        string mNumber;
        public string Number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }
        
        string mNamePhonebook;
        public string NamePhonebook
        {
            get { return mNamePhonebook; }
            set { mNamePhonebook = value; }
        }

        DateTime? mDateTime;
        public DateTime? DateTime
        {
            get { return mDateTime; }
            set { mDateTime = value; }
        }

        TimeSpan? mTimeZone;
        public TimeSpan? TimeZone
        {
            get { return mTimeZone; }
            set { mTimeZone = value; }
        }

        string mMessage;
        public string Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }

        string mLocationBox;
        public string LocationBox
        {
            get { return mLocationBox; }
            set { mLocationBox = value; }
        }

        public FrmReadSMS()
        {
            InitializeComponent();
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmReadSMS_Load(object sender, EventArgs e)
        {

            TxtNumber.Text = Number;
            TxtName.Text = NamePhonebook;
            string csDateFmt = Properties.Settings.Default.DefaultDateFmt;
            // Maps the uppercase DD and YYYY tokens in the stored format to .NET's lowercase dd
            // and yyyy and leaves other tokens as they are; for example "DD/MM/YYYY" becomes
            // "dd/MM/yyyy", and a 24-hour " HH:mm:ss" is then appended.
            csDateFmt = csDateFmt.Replace("DD","dd").Replace("YYYY","yyyy");
            if (DateTime.HasValue)
                TxtDtHr.Text = DateTime.Value.ToString(csDateFmt + " HH:mm:ss");
            else
                TxtDtHr.Text = "";

            if (TimeZone.HasValue)
            {
                // For a negative TimeSpan both Hours and Minutes are negative, so the sign is
                // written once and the absolute parts are padded; -3h30m gives "-03:30", -30m
                // gives "-00:30" and +5h45m gives "05:45".
                if (TimeZone.Value.TotalMinutes < 0)
                    TxtTZ.Text = "-" + Math.Abs(TimeZone.Value.Hours).ToString().PadLeft(2,'0') + ":" + Math.Abs(TimeZone.Value.Minutes).ToString().PadLeft(2, '0');
                else
                    TxtTZ.Text = TimeZone.Value.Hours.ToString().PadLeft(2, '0') + ":" + TimeZone.Value.Minutes.ToString().PadLeft(2, '0');
            }
            else
                TxtTZ.Text = "";

            TxtMsg.Text = Message;
            LblLoc.Text = LocationBox;
        }

        private void FrmReadSMS_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than Load, because a control can only take focus once
            // the form is visible.
            this.BntCancel.Focus();
        }
    }
}
