using System;
using System.Globalization;
using System.Windows.Forms;

namespace PhoneManager
{
    /// <summary>
    /// Sync > Date/time: shows the clocks of the phone and of the computer and sets the phone's
    /// to the computer's.
    /// </summary>
    public partial class FrmClock : FrmDefault
    {
        public FrmClock()
        {
            InitializeComponent();
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmClock_Load(object sender, EventArgs e)
        {
            ShowComputerClock();
            this.timerClock.Start();
        }

        /// <summary>
        /// The phone is read once the form is on screen, as FrmReport loads its list.
        /// </summary>
        private void FrmClock_Shown(object sender, EventArgs e)
        {
            // This puts focus on the close button rather than on the first read-only box.
            this.BntCancel.Focus();
            ReadPhoneClock();
        }

        private void FrmClock_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timerClock.Stop();
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            ShowComputerClock();
        }

        /// <summary>
        /// Date format as in FrmReadSMS: the setting's DD and YYYY become dd and yyyy.
        /// </summary>
        private static string DateFormat()
        {
            return Properties.Settings.Default.DefaultDateFmt.Replace("DD", "dd").Replace("YYYY", "yyyy");
        }

        private void ShowComputerClock()
        {
            DateTime now = DateTime.Now;
            this.TxtPcDate.Text = now.ToString(DateFormat());
            this.TxtPcTime.Text = now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// The phone gives "yy/MM/dd" and "HH:mm:ss" followed by its zone in quarter hours, which
        /// is not shown. Both boxes stay empty when the phone does not answer.
        /// </summary>
        private void ReadPhoneClock()
        {
            this.Cursor = Cursors.WaitCursor;
            SharedLib.MainForm.timerStatus.Stop();
            SharedLib.StartWaitProcessThread();

            string sDate = SharedLib.ModemGSM.ReadClockDate();
            string sTime = "";
            if (SharedLib.ModemGSM.Error == "")
                sTime = SharedLib.ModemGSM.ReadClockTime();

            SharedLib.EndWaitProcessThread();
            SharedLib.MainForm.timerStatus.Start();
            this.Cursor = Cursors.Default;

            if (SharedLib.ModemGSM.Error != "")
            {
                this.TxtPhoneDate.Text = "";
                this.TxtPhoneTime.Text = "";
                SharedLib.MsgErro(SharedLib.ModemGSM.Error);
                return;
            }

            DateTime phone = DateTime.ParseExact(sDate + " " + sTime.Substring(0, 8), "yy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            this.TxtPhoneDate.Text = phone.ToString(DateFormat());
            this.TxtPhoneTime.Text = phone.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Writes the computer's date and time to the phone, then reads the phone back.
        /// </summary>
        private void BntSync_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SharedLib.MainForm.timerStatus.Stop();
            SharedLib.StartWaitProcessThread();

            bool bOk = SharedLib.ModemGSM.ClockDateTimeWrite();

            SharedLib.EndWaitProcessThread();
            SharedLib.MainForm.timerStatus.Start();
            this.Cursor = Cursors.Default;

            if (!bOk)
            {
                SharedLib.MsgErro(SharedLib.ModemGSM.Error);
                return;
            }
            ReadPhoneClock();
        }
    }
}
