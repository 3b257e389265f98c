using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using OBD;
using ThreadSafe;
using Xunit;

namespace Link.Tests
{
    /// <summary>
    /// HOBD and OBDLinker over the ECU stand-in (stubs/ecu_standin.py): its pseudo-terminal is
    /// linked as COM7 in the current folder, where Mono opens "COM7". The test host runs with the
    /// LD_PRELOAD shim (see Link.Tests.csproj).
    /// </summary>
    public class LinkTests : IDisposable
    {
        const int Port = 7;
        readonly Process ecu;
        readonly HOBD hobd;
        readonly LogStorage log = new LogStorage();
        readonly List<string> logLines = new List<string>();

        [DllImport("libc")]
        static extern int kill(int pid, int sig);

        public LinkTests()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ecu_standin.py");
            ecu = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" COM" + Port) { UseShellExecute = false });
            Assert.True(WaitFor(() => File.Exists("COM" + Port)), "no link from the stand-in");
            hobd = new HOBD(Path.GetTempPath()) { Log = log };
            hobd.Load();
            hobd.Params.PortNumber = Port;
        }

        public void Dispose()
        {
            hobd.UpdateStarted = false;
            hobd.Disconnect();
            kill(ecu.Id, 15); // SIGTERM: the stand-in removes its link
            ecu.WaitForExit(3000);
        }

        static bool WaitFor(Func<bool> cond, int ms = 5000)
        {
            for (int t = Environment.TickCount; !cond(); Thread.Sleep(20))
                if (Environment.TickCount - t > ms)
                    return false;
            return true;
        }

        /// <summary>
        /// how many log lines so far contain s
        /// </summary>
        int Logged(string s)
        {
            for (LogItem li = log.LogItems; li != null; li = log.LogItems)
                logLines.Add(li.LogMessage);
            return logLines.Count(l => l.Contains(s));
        }

        [Fact]
        public void ConnectReadsEcuIdFlagsAndRpm()
        {
            hobd.Connect();
            Assert.True(WaitFor(() => hobd.Status.IdECU == "01 23 45 67 89 AB CD EF 12 34"), "no ECU id");
            Assert.Equal(HOBDState.Connected, hobd.Status.State);
            Assert.True(WaitFor(() => hobd.Status.Flags == (HOBDFlags.AirCondition | HOBDFlags.MainRelay | HOBDFlags.ACClutch
                | HOBDFlags.O2Heater | HOBDFlags.CheckEngine | HOBDFlags.FAN | HOBDFlags.ClosedLoop)), "flags " + hobd.Status.Flags);
            OBDAnswerItem rpm = hobd.Status.GetAllStatItems().First(i => i.AnsType == OBDAnswerItemType.RPM);
            Assert.InRange(OBDHelper.FormulaRPM(rpm.Value, hobd.Params.RMPMethod, hobd.Params.InverseHiLoOrder), 800, 3500);
        }

        [Fact]
        public void ErrorCodesReadThenCleared()
        {
            // custom words: only ECT is polled, so the error blocks come from the requests alone
            hobd.Params.ReadMode = ReadMode.Custom;
            hobd.Params.CustomReqests = "1001";
            hobd.Connect();
            Assert.True(WaitFor(() => hobd.Status.State == HOBDState.Connected));
            hobd.SendErrorCodesReq();
            Assert.True(WaitFor(() => Logged("Errors2") == 1), "no error codes");
            Assert.Equal(new byte[] { 1, 14, 43 }, hobd.Status.ErrorCodes.ToArray);
            hobd.SendClearECUReq();
            Assert.True(WaitFor(() => Logged("Errors2") == 2), "no error codes after clear");
            Assert.Equal(1, Logged("Clear errors command"));
            Assert.Empty(hobd.Status.ErrorCodes.ToArray);
        }

        [Fact]
        public void MissingPortReportsErrorAndStaysDisconnected()
        {
            hobd.Params.PortNumber = Port + 1;
            hobd.Connect();
            Assert.True(WaitFor(() => Logged("COM" + (Port + 1)) == 1 && hobd.Status.State == HOBDState.Disconnected));
        }

        [Fact]
        public void LinkerO2AnswersExperimentalTimeOut()
        {
            using (OBDLinker l = new OBDLinker(Port, false) { Log = log })
            {
                ThreadSafeList<OBDCommand> answers = new ThreadSafeList<OBDCommand>();
                l.OnAnswer = answers.Add;
                l.SendO2Req();
                Assert.True(WaitFor(() => answers.Count == 1));
                Assert.Equal(OBDAnswerItemType.O2, answers[0].AnsList[0].AnsType);
                // the stand-in only echoes these; shorter timeouts than their 5 s keep the test
                // short (each command of the first request is queued three times, and the second
                // request is queued while the last of the first still waits)
                l.SendExperimentalReq();
                foreach (OBDCommand c in l.CommandsQueue.ToArray)
                    c.TimeOut = 200;
                Assert.True(WaitFor(() => l.CommandsQueue.Count == 0));
                l.SendExperimentalReq2();
                foreach (OBDCommand c in l.CommandsQueue.ToArray)
                    c.TimeOut = 200;
                Assert.True(WaitFor(() => l.CommandsQueue.Count == 0));
                l.SendO2Req();
                Assert.True(WaitFor(() => answers.Count == 2), "no answer after the timeouts");
                Assert.Equal(0, Logged("Unk Ans") + Logged("Error CRC"));
                string[] sent = logLines.Where(s => s.StartsWith("PC-->ECU:")).Select(s => s.Substring(9)).ToArray();
                Assert.Equal(new[] { "20 05 15 01 C5", "23 03 DA", "23 03 DA", "23 03 DA", "2E 04 F1 DD",
                    "2E 04 F1 DD", "2E 04 F1 DD", "25 04 E2 F5", "25 04 E2 F5", "25 04 E2 F5",
                    "40 05 78 05 3E", "60 05 70 0C 1F", "A0 05 70 05 E6", "20 05 15 01 C5" }, sent);
            }
        }
    }
}
