using System; using PhoneManager;
class R { static void Main(string[] a) {
  var m = new ModemGSM.Modem(1); m.PortName = a[0]; m.BaudRate = 9600; m.ReadTimeout = 5000; m.WriteTimeout = 5000; m.Open();
  SharedLib.ModemGSM = m;
  var l = m.ReadPBookMaxLengthSim(); Console.WriteLine("len " + (l == null ? "null" : l.Name + "/" + l.Number) + " err=" + m.Error);
  var r = m.ReadPBookRangeSim(); Console.WriteLine("range " + r.Min + "-" + r.Max + " err=" + m.Error);
  SharedLib.ReadPhoneBook(); Console.WriteLine("sim=" + SharedLib.PhoneBookReadSIMOK + " mem=" + SharedLib.PhoneBookReadMEMOK + " err=" + m.Error + " n=" + SharedLib.PhonesBook.Count);
  m.Close();
}}
