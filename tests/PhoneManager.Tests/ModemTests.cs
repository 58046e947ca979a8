/*
 * Tests the ModemGSM Modem class over the serial port of the PhoneStandIn fixture, which xUnit
 * creates once for the "phone" collection and passes to each test class's constructor. Most tests
 * open a modem through the fixture, write something to the phone, read it back through the
 * library's own read methods, and then delete or reset it. This matters because every test shares
 * the same phone and its saved state. Unsolicited lines are produced by writing to the fixture's
 * Control file and then running the modem's private DataReceived handler by reflection. Two tests
 * pause the phone process with SIGSTOP and SIGCONT so that replies arrive late. The last test
 * checks the status-report lookups in memory without opening a port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using ModemGSM;
using Xunit;

namespace PhoneManager.Tests
{
    /// <summary>The ModemGSM library against the phone stand-in.</summary>
    [Collection("phone")]
    public class ModemTests
    {
        /// <summary>
        /// The same fixture instance goes to every class marked [Collection("phone")], so anything
        /// a test leaves on the phone is seen by the tests after it.
        /// </summary>
        private readonly PhoneStandIn _phone;
        public ModemTests(PhoneStandIn phone) { _phone = phone; }

        /// <summary>
        /// The model is read while the port is open and compared only after Close. AutoDetect
        /// therefore scans the port while this modem no longer holds it.
        /// </summary>
        [Fact]
        public void OpenIdentifiesThePhoneAndAutoDetectFindsIt()
        {
            Modem m = _phone.OpenModem();
            Assert.True(m.Online);
            Assert.True(m.ModemIsPhone());
            Assert.Equal("", m.Error);
            string model = m.ReadPhoneModel();
            m.Close();
            // Array.Find returns null when no detected port has the fixture's name, and the
            // NotNull assert reports that case.
            PortFound found = Array.Find(m.AutoDetect(), p => p.COMPort == PhoneStandIn.PortName);
            Assert.NotNull(found);
            Assert.Equal(model, found.Model);
        }

        [Fact]
        public void PhonebookInsertUpdateDeleteReadsBack()
        {
            Modem m = _phone.OpenModem();
            // The test treats a positive return as a SIM slot index. Passing m.Error as the assert
            // message shows the library's last error when the insert fails.
            int index = m.PBookSimInsert("Test Person", "5550123");
            Assert.True(index > 0, m.Error);
            Assert.True(m.PBookSimUpdate(index.ToString(), "Test Renamed", "5550124"));
            // Reading the range index..index asks for that one slot. Indexing [0] throws if the
            // update left nothing there.
            PhoneStorage entry = m.ReadPBookDataFrom(StorageReadEnum.SIM, index, index, "GSM")[0];
            Assert.Equal("Test Renamed", entry.Name);
            Assert.Equal("5550124", entry.Number);
            Assert.True(m.PBookSimDelete(index.ToString()));
            // After the delete, the same one-slot range must give an empty list rather than an
            // entry with blank fields.
            Assert.Empty(m.ReadPBookDataFrom(StorageReadEnum.SIM, index, index, "GSM"));
            m.Close();
        }

        [Fact]
        public void SmsSendListDelete()
        {
            Modem m = _phone.OpenModem();
            // With the third argument false the message is only sent. With true, the returned
            // value must be an ID found in the message list with location Sent.
            Assert.True(m.SMSSendTextFormat("5557001", "Direct text", false, "GSM") > 0, m.Error);
            int index = m.SMSSendTextFormat("5557002", "Kept text", true, "GSM");
            SMSStorage kept = m.SMSListMessagesTextFormat().Find(s => s.ID == index);
            Assert.Equal("Kept text", kept.Message);
            Assert.Equal(LocationSMS.Sent, kept.Location);
            Assert.True(m.SMSDeleteMessage(index));
            Assert.DoesNotContain(m.SMSListMessagesTextFormat(), s => s.ID == index);
            // The phone delivers a message from 5557004 whose body contains the words OK and
            // ERROR. The assert below requires the body to come back whole.
            _phone.Control("sms 5557004 Looks OK to me, no ERROR");
            // Gives the phone time to store the message before the list is read.
            Thread.Sleep(500);
            SMSStorage received = m.SMSListMessagesTextFormat().Find(s => s.Number == "5557004");
            Assert.Equal("Looks OK to me, no ERROR", received.Message);
            // Only the year is compared, so the parsed timestamp is checked without depending on
            // the exact time of delivery.
            Assert.Equal(DateTime.Now.Year, received.DateTime.Value.Year);
            Assert.True(m.SMSDeleteMessage(received.ID));
            // The GSMmt flag of the returned settings must be set. When it is not, the failure
            // message shows the library's error.
            Assert.True(m.SMSSetService(0).GSMmt, m.Error);
            m.Close();
        }

        [Fact]
        public void AlarmWriteReadDelete()
        {
            Modem m = _phone.OpenModem();
            // Monday and Sunday are set with Repeat Days. The read-back checks these two flags and
            // also that Tus stays false.
            GSMAlarm alarm = new GSMAlarm { Index = 3, Hours = 21, Minutes = 45, Repeat = RepeatAlamrEnum.Days, Mon = true, Sun = true };
            Assert.True(m.AlarmsWrite(alarm), m.Error);
            GSMAlarm read = m.ReadAlarms().Find(a => a.Index == 3);
            Assert.Equal(21, read.Hours);
            Assert.Equal(45, read.Minutes);
            Assert.True(read.Mon && read.Sun && !read.Tus);
            Assert.True(m.AlarmsDelete(3));
            Assert.DoesNotContain(m.ReadAlarms(), a => a.Index == 3);
            // A second alarm with Repeat Once checks that the one-shot mode reads back unchanged.
            Assert.True(m.AlarmsWrite(new GSMAlarm { Index = 4, Hours = 6, Minutes = 10, Repeat = RepeatAlamrEnum.Once }), m.Error);
            Assert.Equal(RepeatAlamrEnum.Once, m.ReadAlarms().Find(a => a.Index == 4).Repeat);
            Assert.True(m.AlarmsDelete(4));
            m.Close();
        }

        [Fact]
        public void ClockSetAndRead()
        {
            Modem m = _phone.OpenModem();
            // The date reads back as yy/MM/dd, so 9 July 2031 gives "31/07/09". The time check
            // fixes only the tens digit of the seconds, because seconds can advance between the
            // write and the read.
            Assert.True(m.ClockDateTimeWrite(new DateTime(2031, 7, 9, 14, 5, 30)), m.Error);
            Assert.Equal("31/07/09", m.ReadClockDate());
            Assert.StartsWith("14:05:3", m.ReadClockTime());
            // The overload without a date is called before closing, and its result is not
            // asserted.
            m.ClockDateTimeWrite();
            m.Close();
        }

        [Fact]
        public void StatusReads()
        {
            Modem m = _phone.OpenModem();
            // Both readings are nullable: .Value throws if a read gave null, and the lower bound
            // of 1 rejects a zero reading.
            Assert.InRange(m.ReadSignalQuality().Value, 1m, 100m);
            Assert.InRange(m.ReadBatteryLevel().Value, 1, 100);
            Assert.NotEqual("", m.ReadPreferredOperator());
            Assert.Equal(ActiveStatusEnum.Ready, m.ReadActiveStatus());
            Assert.Equal("", m.Error);
            m.Close();
            // With the default, infinite read timeout a command waits for a phone that answers late
            // (the stand-in is stopped for a moment).
            int pid = _phone.ProcessId;
            // Unlike OpenModem, which sets 5000 ms timeouts, this modem leaves ReadTimeout at its
            // default.
            Modem patient = new Modem(1) { PortName = PhoneStandIn.PortName, BaudRate = 9600 };
            patient.Open();
            // The phone is stopped before the command and a separate thread resumes it 300 ms
            // later. ReadSignalQuality must still return a non-null value once the late reply
            // arrives.
            Process.Start("kill", "-STOP " + pid).WaitForExit();
            new Thread(() => { Thread.Sleep(300); Process.Start("kill", "-CONT " + pid).WaitForExit(); }).Start();
            Assert.NotNull(patient.ReadSignalQuality());
            patient.Close();
        }

        /// <summary>
        /// Waits 800 ms so the phone's lines reach the port, then invokes the private handler with
        /// the modem as sender and null event arguments.
        /// </summary>
        private static void Drive(Modem m)
        {
            // Mono never raises DataReceived: run the handler on the data waiting on the port.
            Thread.Sleep(800);
            typeof(Modem).GetMethod("Modem_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(m, new object[] { m, null });
        }

        [Fact]
        public void UnsolicitedLinesRaiseTheirEvents()
        {
            Modem m = _phone.OpenModem();
            m.ReadIsLineIndentification();
            string caller = null;
            NoCallEventEnum ended = NoCallEventEnum.None;
            List<StatusSMSReport> reports = new List<StatusSMSReport>();
            // caller and ended keep only the latest value. reports keeps every report in order, so
            // the two reports below can be checked as reports[0] and reports[1].
            m.IncomingCallDetected += (s, e) => caller = e.Number;
            m.NoCallDetected += (s, e) => ended = e.status;
            m.SMSReport += (s, e) => reports.Add(e.Report);

            _phone.Control("call 5557777");
            Drive(m);
            Assert.Equal("5557777", caller);
            // ActiveStatus is the property the handler updated, not a fresh query to the phone.
            Assert.Equal(ActiveStatusEnum.Ringing, m.ActiveStatus);
            m.Answer();
            _phone.Control("hangup");
            Drive(m);
            Assert.Equal(NoCallEventEnum.NoCarrier, ended);

            // Dialling 5550000 is expected to end Busy. The 2 s wait lets the phone send its busy
            // line before the handler reads it.
            m.Call("5550000");
            Thread.Sleep(2000);
            Drive(m);
            Assert.Equal(NoCallEventEnum.Busy, ended);

            // The indications are set before the message arrives so that its arrival comes through
            // SMSReport. The report's IndexStorage is then used to delete the stored message.
            m.SMSIndications(1, 1, 0, 1, 1);
            _phone.Control("sms 5558888 Incoming hello");
            Drive(m);
            Assert.Equal("SM", reports[0].Storage);
            Assert.Equal(TypeStatusReportEnum.ReceiverAlert, reports[0].TypeReport);
            m.SMSDeleteMessage(reports[0].IndexStorage);

            // The value returned by the send is passed back in the report control line. reports[1]
            // must then carry the destination number and both timestamps.
            int reference = m.SMSSendTextFormat("5557003", "Report me", false, "GSM");
            _phone.Control("report " + reference);
            Drive(m);
            Assert.Equal("5557003", reports[1].Number);
            Assert.Equal(GroupReportEnum.ReceiverOk, reports[1].GroupReport);
            Assert.Equal(DateTime.Now.Year, reports[1].DateTimeSend.Value.Year);
            Assert.Equal(DateTime.Now.Year, reports[1].DateTimeReceiver.Value.Year);
            m.Close();

            // A command sent while the handler waits for more data reads its own reply.
            Modem slow = new Modem(700) { PortName = PhoneStandIn.PortName, BaudRate = 9600, ReadTimeout = 5000 };
            // The handler runs on its own thread with a 200 ms head start. ReadSignalQuality on
            // this thread still has to get a non-null answer.
            slow.Open();
            Thread handler = new Thread(() => typeof(Modem).GetMethod("Modem_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(slow, new object[] { slow, null }));
            handler.Start();
            Thread.Sleep(200);
            Assert.NotNull(slow.ReadSignalQuality());
            // Join waits for the handler thread to finish before the port is closed.
            handler.Join();
            slow.Close();
        }

        [Fact]
        public void PendingReportMatchesOnlyItsOwnNumber()
        {
            // No port is opened, because status reports are added to and searched in the modem
            // object itself.
            Modem m = new Modem();
            DateTime sent = new DateTime(2030, 1, 2, 3, 4, 5);
            // This entry has Status -1. The lookups below show that a leading + on the searched
            // number still matches and that the number-only lookup finds it from "555111".
            m.SMSAddStatusReport(new StatusSMSReport { Number = "5551111", Status = -1, DateTimeSend = sent });
            Assert.Null(m.SMSFindStatusReportByNumberDateSend("5552222", sent));
            Assert.NotNull(m.SMSFindStatusReportByNumberDateSend("+5551111", sent));
            Assert.NotNull(m.SMSFindStatusReportByNumber("555111"));
            // A second report with Status 0 and the same send time is matched by its own number.
            // Assert.Same requires the stored object itself to be returned.
            StatusSMSReport delivered = new StatusSMSReport { Number = "5553333", Status = 0, DateTimeSend = sent };
            m.SMSAddStatusReport(delivered);
            Assert.Same(delivered, m.SMSFindStatusReportByNumberDateSend("5553333", sent));
        }
    }
}
