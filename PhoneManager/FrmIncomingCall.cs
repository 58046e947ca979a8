using System;
using System.Windows.Forms;
using ModemGSM;

namespace PhoneManager
{
    /// <summary>
    /// Shown on its own thread by MDIPhoneManager.GetIncomingCall while the phone rings. It closes
    /// itself when the call ends, so the next ring can show a new one.
    /// </summary>
    public partial class FrmIncomingCall : FrmDefault
    {
        string mNameIncomingCall;
        public string NameIncomingCall
        {
            get { return mNameIncomingCall; }
            set { mNameIncomingCall = value; }
        }

        string mNumberIncomingCall;
        public string NumberIncomingCall
        {
            get { return mNumberIncomingCall; }
            set { mNumberIncomingCall = value; }
        }

        private bool _Answered = false;

        /// <summary>
        /// Talk time since the answer, grown by timerCall_Tick.
        /// </summary>
        private TimeSpan _TmCall;

        public FrmIncomingCall()
        {
            InitializeComponent();
        }

        private void FrmIncomingCall_Load(object sender, EventArgs e)
        {
            LblName.Text = NameIncomingCall;
            LblNumber.Text = NumberIncomingCall;
            LblStatus.Text = LanguageText.ResourcesText.MsgRinging;

            // As in FrmDial, the end of the call reported by the modem is kept in
            // IsNoCallDetected and acted on by the timer, on this form's thread.
            SharedLib.IsNoCallDetected = NoCallEventEnum.None;
            SharedLib.ModemGSM.NoCallDetected += new Modem.NoCallEventHandler(ModemGSM_NoCallDetected);
            timerCall.Start();
        }

        void ModemGSM_NoCallDetected(object sender, NoCallEventArgs e)
        {
            SharedLib.IsNoCallDetected = e.status;
        }

        private void BntAnswer_Click(object sender, EventArgs e)
        {
            SharedLib.StartWaitProcessThread();
            bool bOk = SharedLib.ModemGSM.Answer();
            SharedLib.EndWaitProcessThread();

            if (bOk)
            {
                _Answered = true;
                _TmCall = new TimeSpan(0, 0, 0);
                BntAnswer.Enabled = false;
                BntHangUp.Text = LanguageText.ResourcesText.WordEndCalll;
            }
            else
            {
                LblStatus.Text = SharedLib.ModemGSM.Error;
            }
        }

        private void BntHangUp_Click(object sender, EventArgs e)
        {
            timerCall.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.ModemGSM.HangUp();
            SharedLib.EndWaitProcessThread();
            Close();
        }

        /// <summary>
        /// The call is over when the modem reported its end, or when the status the main window
        /// polls during a call is no longer ringing or talking.
        /// </summary>
        private void timerCall_Tick(object sender, EventArgs e)
        {
            ActiveStatusEnum status = SharedLib.ModemGSM.ActiveStatus;
            if (SharedLib.IsNoCallDetected != NoCallEventEnum.None
                || (status != ActiveStatusEnum.Ringing && status != ActiveStatusEnum.call))
            {
                timerCall.Stop();
                Close();
                return;
            }

            if (_Answered)
            {
                // The designer sets the interval to 500 ms.
                _TmCall = _TmCall.Add(new TimeSpan(0, 0, 0, 0, 500));
                LblStatus.Text = _TmCall.Hours.ToString().PadLeft(2, '0')
                    + ":" + _TmCall.Minutes.ToString().PadLeft(2, '0')
                    + ":" + _TmCall.Seconds.ToString().PadLeft(2, '0');
            }
        }

        private void FrmIncomingCall_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerCall.Stop();
            SharedLib.ModemGSM.NoCallDetected -= new Modem.NoCallEventHandler(ModemGSM_NoCallDetected);
            SharedLib.IsNoCallDetected = NoCallEventEnum.None;
        }
    }
}
