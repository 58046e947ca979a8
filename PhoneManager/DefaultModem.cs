using System;
using System.IO.Ports;

namespace PhoneManager
{
    /// <summary>
    /// Serial line settings of one phone (SharedLib.ModemConfig), saved under its IMEI. IsTested
    /// and PortTested are set only after a port answered as a phone.
    /// </summary>
    [Serializable]
    public class DefaultModem
    {
        public bool IsTested { get; set; }
        public string PortTested { get; set; }
        public string PortName { get; set; }
        public string Serial { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Handshake Handshake { get; set; }
        public StopBits StopBits { get; set; }
        public int OpenTimeOut { get; set; }
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }

        public DefaultModem()
        {
            PortTested = "";
            PortName = "";
            Serial = "";
            BaudRate = 9600;
            DataBits = 8;
            Handshake = Handshake.None;
            StopBits = StopBits.One;
            OpenTimeOut = 8000;
            ReadTimeout = 5000;
            WriteTimeout = 5000;
        }
    }
}
