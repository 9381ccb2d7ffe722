using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace PrinterUtility.Tests
{
    // Starts the printer stand-in (stubs/PrinterStandIn) on a free loopback port for one test, and keeps the lines it logs.
    public sealed class StandInProcess : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        public int Port { get; private set; }
        public string Dir { get; private set; }

        public StandInProcess(params string[] options)
        {
            Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterStandIn.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" 0 --dir \"" + Dir + "\" " + string.Join(" ", options))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(psi);
            // The first line, ending in ":<port>", is read before the reader thread starts, so it
            // never ends up in Lines().
            string first = process.StandardOutput.ReadLine();
            Port = int.Parse(first.Substring(first.LastIndexOf(':') + 1));
            // A background thread does not keep the test process alive; the lock is needed because
            // tests read the lines while this thread adds them.
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    lock (lines) { lines.Add(line); }
                }
            }) { IsBackground = true }.Start();
        }

        // A printer of the model, on a TCP/IP port to this stand-in, as the main window makes it.
        public BasePrinter Printer(string model = "TP80BE")
        {
            BasePrinter p = BRITETO.Printer.PrinterUtility.CreatePrinterObject(model);
            p.SetPortsettings(new TCPIPPortSettings("127.0.0.1", Port));
            return p;
        }

        // The lines logged so far, waiting a little for the stand-in to catch up with what was sent.
        public string[] Lines(int waitMs = 300)
        {
            // This is a fixed wait, so any line logged after it is missed.
            Thread.Sleep(waitMs);
            lock (lines) { return lines.ToArray(); }
        }

        public byte[] Printed(int waitMs = 300)
        {
            Thread.Sleep(waitMs);
            string f = Path.Combine(Dir, "printed.bin");
            return File.Exists(f) ? File.ReadAllBytes(f) : new byte[0];
        }

        public byte[] Firmware()
        {
            return File.ReadAllBytes(Path.Combine(Dir, "firmware.bin"));
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException once the process has exited, which lets
            // Dispose run twice. A directory still in use is left behind.
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit(2000);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
