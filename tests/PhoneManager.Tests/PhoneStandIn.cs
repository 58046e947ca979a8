using System;
using System.Diagnostics;
using System.IO;
using ModemGSM;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhoneManager.Tests
{
    /// <summary>
    /// Runs the GSM phone stand-in (stubs/gsmphone) on a pseudo-terminal for the tests of one
    /// collection. Each test class in [Collection("phone")] receives it in its constructor.
    /// </summary>
    public sealed class PhoneStandIn : IDisposable
    {
        public static readonly string PortName = "/dev/ttyUSB" + (100 + Process.GetCurrentProcess().Id % 900);
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "pmtest-" + Guid.NewGuid().ToString("N"));
        public string StateFile { get { return Path.Combine(Folder, "state.json"); } }
        public string ControlFile { get { return Path.Combine(Folder, "control"); } }
        private readonly Process _phone;

        public PhoneStandIn()
        {
            Directory.CreateDirectory(Folder);
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PhoneManager.slnx"))) root = Path.GetDirectoryName(root);
            ProcessStartInfo psi = new ProcessStartInfo("python3",
                $"\"{Path.Combine(root, "stubs", "gsmphone", "gsmphone.py")}\" --link {PortName} --state \"{StateFile}\" --control \"{ControlFile}\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            _phone = Process.Start(psi);
            string line;
            while ((line = _phone.StandardOutput.ReadLine()) != null && !line.StartsWith("ready")) { }
        }

        /// <summary>A modem opened on the stand-in's port, as the program configures it.</summary>
        public Modem OpenModem()
        {
            Modem modem = new Modem(1);
            modem.PortName = PortName;
            modem.BaudRate = 9600;
            modem.ReadTimeout = 5000;
            modem.WriteTimeout = 5000;
            modem.Open();
            return modem;
        }

        /// <summary>Tells the phone to deliver an SMS, ring, hang up or send a report (see gsmphone.py).</summary>
        public void Control(string line)
        {
            using (StreamWriter w = new StreamWriter(new FileStream(ControlFile, FileMode.Open, FileAccess.Write)))
                w.Write(line + "\n");
        }

        /// <summary>The stand-in's process, e.g. to pause the phone.</summary>
        public int ProcessId { get { return _phone.Id; } }

        /// <summary>The stand-in's saved state (JSON text).</summary>
        public string State() { return File.ReadAllText(StateFile); }

        public void Dispose()
        {
            // SIGTERM lets the stand-in remove its port link.
            if (!_phone.HasExited) Process.Start("kill", _phone.Id.ToString()).WaitForExit();
            _phone.WaitForExit();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("phone")]
    public class PhoneCollection : ICollectionFixture<PhoneStandIn> { }
}
