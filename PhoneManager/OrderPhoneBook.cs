using System;
using System.Collections.Generic;
using ModemGSM;

namespace PhoneManager
{
    /// <summary>
    /// Phonebook entries by name, ignoring case.
    /// </summary>
    public class OrderPhoneBook : IComparer<PhoneBook>
    {
        public int Compare(PhoneBook x, PhoneBook y)
        {
            return string.Compare(x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>
    /// Live and Google contacts by their name at the source, ignoring case.
    /// </summary>
    public class OrderLiveGooglePhoneBook : IComparer<LiveGooglePhoneBook>
    {
        public int Compare(LiveGooglePhoneBook x, LiveGooglePhoneBook y)
        {
            return string.Compare(x.OriginalName, y.OriginalName, StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>
    /// Reports newest first by the date sent; reports without a date come last.
    /// </summary>
    public class OrderReportSMSDesc : IComparer<StatusSMSReport>
    {
        public int Compare(StatusSMSReport x, StatusSMSReport y)
        {
            return (y.DateTimeSend ?? DateTime.MinValue).CompareTo(x.DateTimeSend ?? DateTime.MinValue);
        }
    }
}
