/*
 * Four EventArgs subclasses, each wrapping one value that its constructor sets and that stays
 * settable afterwards: a port string, a number string, a NoCallEventEnum status and a
 * StatusSMSReport.
 */
using System;

namespace ModemGSM
{
    public class AutoDetectEventArgs : EventArgs
    {
        public AutoDetectEventArgs(string port) { Port = port; }
        public string Port { get; set; }
    }
    public class RingEventArgs : EventArgs
    {
        public RingEventArgs(string number) { Number = number; }
        public string Number { get; set; }
    }
    public class NoCallEventArgs : EventArgs
    {
        public NoCallEventArgs(NoCallEventEnum status) { this.status = status; }
        public NoCallEventEnum status { get; set; }
    }
    public class SmsReportEventArgs : EventArgs
    {
        public SmsReportEventArgs(StatusSMSReport report) { Report = report; }
        public StatusSMSReport Report { get; set; }
    }
}
