/*
 * Event data that carries two integers, a phone value and a SIM value. They are set once by the
 * constructor and exposed only through read-only properties.
 */
using System;
using System.Windows.Forms;

using ModemGSM;

using Microsoft.LiveFX.Client;
using Microsoft.LiveFX.ResourceModel;

using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;

using System.Runtime.CompilerServices;


namespace PhoneManager
{
    public class UCPhoneBookEventArgs : EventArgs
    {
        /// <summary>
        /// The values are stored as given, with no range or sign check.
        /// </summary>
        public UCPhoneBookEventArgs(int Phone,int Sim)
        {
            _CheckedPhone = Phone;
            _CheckedSim = Sim;
        }

        /// <summary>
        /// No setter exists, so a handler cannot change the value a raiser passed in.
        /// </summary>
        private int _CheckedPhone;
        public int CheckedPhone
        {
            get {
                return _CheckedPhone;
            }
        }
        private int _CheckedSim;
        public int CheckedSim
        {
            get
            {
                return _CheckedSim;
            }
        }
    }
}
