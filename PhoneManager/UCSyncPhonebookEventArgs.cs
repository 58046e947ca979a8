using System;

namespace PhoneManager
{
    /// <summary>
    /// Change of a sync row's phone and SIM ticks: +1 ticked, -1 unticked, 0 unchanged.
    /// </summary>
    public class UCSyncPhonebookEventArgs : EventArgs
    {
        public UCSyncPhonebookEventArgs(int sendPhone, int sendSim)
        {
            _SendPhone = sendPhone;
            _SendSIM = sendSim;
        }

        private int _SendPhone;
        public int SendPhone
        {
            get { return _SendPhone; }
        }

        private int _SendSIM;
        public int SendSIM
        {
            get { return _SendSIM; }
        }
    }
}
