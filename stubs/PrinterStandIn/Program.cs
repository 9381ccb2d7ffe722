// PrinterStandIn: a stand-in for the printer DEVICE that PrinterUtility talks to, so that the program can be
// tried and tested here. It is not the real printer firmware. It listens on 127.0.0.1:PORT (TCP), takes one
// connection after another, parses the byte stream of commands the program sends, answers them only from what
// it has received and stored, and writes one line per command (to stdout and, with --log, to a file).
// Bytes it does not recognise are printed data: logged as hex and text and appended to DIR/printed.bin.
// A received firmware image is written to DIR/firmware.bin. The command formats are listed in stubs/README.md.
//
//   mono PrinterStandIn.exe PORT [--log FILE] [--dir DIR] [--reject-packet N] [--belvino-size N]
//                                [--in-answer-372000] [--encoding NAME] [--rfid-crlf]
// PORT 0 takes a free port; the first line written is "listening on 127.0.0.1:<port>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace PrinterStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            var s = new StandIn();
            int port = -1;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--log": s.LogFile = args[++i]; break;
                    case "--dir": s.Dir = args[++i]; break;
                    case "--reject-packet": s.RejectPacket = int.Parse(args[++i]); break;
                    case "--belvino-size": s.BelviNoSize = int.Parse(args[++i]); break;
                    case "--in-answer-372000": s.InAnswer372000 = true; break;
                    case "--encoding": s.Enc = Encoding.GetEncoding(args[++i]); break;
                    case "--rfid-crlf": s.RfidCrlf = true; break;
                    default: port = int.Parse(args[i]); break;
                }
            }
            if (port < 0)
            {
                Console.Error.WriteLine("usage: PrinterStandIn.exe PORT [--log FILE] [--dir DIR] [--reject-packet N] [--belvino-size N] [--in-answer-372000] [--encoding NAME] [--rfid-crlf]");
                return 2;
            }
            s.Run(port);
            return 0;
        }
    }

    class StandIn
    {
        public string LogFile, Dir = ".";
        public int RejectPacket = -1, BelviNoSize = 1006;
        public bool InAnswer372000, RfidCrlf;
        public Encoding Enc = Encoding.UTF8;

        // What the printer holds; everything set over the wire is kept for the life of the process.
        readonly Dictionary<string, string> vals = new Dictionary<string, string> {
            { "printer_version", "1.0.0" }, { "decode", "1" }, { "paper", "1200" }, { "paper_ad", "1500" },
            { "rfid_power_level", "100" }, { "rfid_rssi_level", "50" }, { "rfid_version", "1.0.0" }, { "AdValue", "1500" } };
        readonly Dictionary<int, byte[]> keys = new Dictionary<int, byte[]>();   // area << 16 | key
        // Keys held before they are set, in every area, by Command_Key number: 2 print_density 2, 3 print_width 576,
        // 13 cut_enable 1, 16 cut buzzer (on, 3 beeps, 2, 2), 18 buzzer_volum 2, 19 external buzzer (off, 1 beep),
        // 20 uart_baudrate 9600, 21 uart_databits 8, 22 uart_stopbits 1, 229 AD threshold 800. The rest start as zeros.
        static readonly Dictionary<int, byte[]> keyDefaults = new Dictionary<int, byte[]> {
            { 2, new byte[] { 2 } }, { 3, BitConverter.GetBytes((short)576) }, { 13, new byte[] { 1 } }, { 16, new byte[] { 1, 3, 2, 2 } },
            { 18, new byte[] { 2 } }, { 19, new byte[] { 0, 1, 0, 0 } }, { 20, BitConverter.GetBytes(9600) }, { 21, new byte[] { 8 } },
            { 22, new byte[] { 1 } }, { 229, BitConverter.GetBytes(800) } };
        readonly Dictionary<string, string> tags = new Dictionary<string, string>(); // RFID tag data (hex text)
        byte[] hw = { 0x10, 0x05 };            // hardware bytes (FormSettingHardware reads [0] and [1])
        byte[] adThreshold = { 0x03, 0x20 };   // TP806L AD threshold, as GS I L sent it
        byte usbMode = 0x31;                   // 0x30 virtual COM, 0x31 USB printer
        FileStream image;
        long imageLen, belviNoDeclared;
        int escAccepted;

        Socket sock;
        StreamWriter log;
        byte[] b = new byte[65536];
        int len;
        readonly List<byte> printBuf = new List<byte>();
        delegate int Handler(int p, int n, bool quiet);

        public void Run(int port)
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllBytes(Path.Combine(Dir, "printed.bin"), new byte[0]);
            if (LogFile != null) log = new StreamWriter(LogFile, true) { AutoFlush = true };
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                sock = listener.AcceptSocket();
                Log("connection from " + sock.RemoteEndPoint);
                try { Serve(); }
                catch (Exception e) when (e is SocketException || e is IOException) { Log("connection error: " + e.Message); }
                FlushPrint();
                sock.Close();
                Log("connection closed");
            }
        }

        void Serve()
        {
            len = 0;
            var tmp = new byte[65536];
            while (true)
            {
                bool quiet = !sock.Poll(200000, SelectMode.SelectRead);
                if (!quiet)
                {
                    int r = sock.Receive(tmp);
                    if (r == 0) { Process(true); return; }
                    if (len + r > b.Length) Array.Resize(ref b, Math.Max(b.Length * 2, len + r));
                    Buffer.BlockCopy(tmp, 0, b, len, r);
                    len += r;
                }
                Process(quiet);
            }
        }

        // A command cut short waits for its rest; once the line is quiet its bytes count as printed data.
        void Process(bool quiet)
        {
            var handlers = new Handler[] { Pages, Gds, OtaOld, Status, Dc2, Gs, Hw, Dfu, BelviNo };
            int p = 0;
            while (p < len)
            {
                int r = -1;
                foreach (var h in handlers)
                {
                    int x = h(p, len - p, quiet);
                    if (x > 0) { r = x; break; }
                    if (x == 0) r = 0;
                }
                if (r == 0 && quiet) r = -1;
                if (r == 0) break;
                if (r > 0) p += r; else printBuf.Add(b[p++]);
            }
            Buffer.BlockCopy(b, p, b, 0, len - p);
            len -= p;
            if (quiet) FlushPrint();
        }

        // Configuration / self-test page commands of FormPrinterTest_OrSubFormMainA.
        static readonly (string, byte[])[] PageCmds = {
            ("GS ( A 02 00 00 02", new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 }),
            ("DC2 W (12 57)", new byte[] { 0x12, 0x57 }),
            ("ESC ESC 00", new byte[] { 0x1B, 0x1B, 0x00 }),
            ("ESC ESC 07", new byte[] { 0x1B, 0x1B, 0x07 }),
            ("ESC ESC 08", new byte[] { 0x1B, 0x1B, 0x08 }),
            ("1B 1E 7B 7D 00", new byte[] { 0x1B, 0x1E, 0x7B, 0x7D, 0x00 }),
            ("SELFTEST", Encoding.ASCII.GetBytes("SELFTEST\r\n")),
            ("~WC", Encoding.ASCII.GetBytes("~WC\r\n")),
            ("! UTILITIES SELFTEST PRINT", Encoding.ASCII.GetBytes("! UTILITIES\r\nSELFTEST\r\nPRINT\r\n")),
            ("! UTILITIES R-SELFPRINT PRINT", Encoding.ASCII.GetBytes("! UTILITIES\r\nR-SELFPRINT\r\nPRINT\r\n")) };

        int Pages(int p, int n, bool quiet)
        {
            int r = -1;
            foreach (var (name, pat) in PageCmds)
            {
                int m = Match(p, n, pat);
                if (m == 1) { Line("config page: " + name); return pat.Length; }
                if (m == 0) r = 0;
            }
            return r;
        }

        static readonly byte[] GdsHead = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 }; // ESC FS "& V1 "

        // ESC FS "& V1 getval|setval|do|getkey|setkey ...\r\n"
        int Gds(int p, int n, bool quiet)
        {
            int m = Match(p, n, GdsHead);
            if (m < 1) return m;
            int e = -1;
            for (int i = p + 7; i + 1 < p + n; i++) if (b[i] == 13 && b[i + 1] == 10) { e = i; break; }
            if (e < 0) return n > 600 ? -1 : 0;
            string line = Encoding.UTF8.GetString(b, p + 7, e - p - 7);
            var w = Words(line);
            string name = w.Count > 1 ? w[1] : "";
            int q = e + 2, avail = p + n - q;
            switch (w.Count > 0 ? w[0] : "")
            {
                case "getkey":
                case "setkey":
                    {
                        if (avail < 4) return 0;
                        int area = b[q], key = b[q + 1] | b[q + 2] << 8, l = b[q + 3];
                        var v = new byte[l];
                        if (w[0] == "getkey")
                        {
                            if (keys.TryGetValue(area << 16 | key, out var s) || keyDefaults.TryGetValue(key, out s)) Array.Copy(s, v, Math.Min(l, s.Length));
                            Answer(v);
                            Line($"getkey area={area} key={key} len={l} -> {Hex(v)}");
                            return q + 4 - p;
                        }
                        if (avail < 4 + l) return 0;
                        Array.Copy(b, q + 4, v, 0, l);
                        keys[area << 16 | key] = v;
                        Line($"setkey area={area} key={key} len={l} value={Hex(v)}");
                        return q + 4 + l - p;
                    }
                case "getval":
                    if (name != "" && vals.TryGetValue(name, out var val))
                    {
                        // FormSetting_TP80BE reads "paper" as a 4-byte little-endian number; the rest are text.
                        byte[] a = name == "paper" ? BitConverter.GetBytes(Num(name)) : Encoding.UTF8.GetBytes(val);
                        Answer(a);
                        Line($"getval \"{name}\" -> " + (name == "paper" ? Hex(a) : Quote(val)));
                    }
                    else Line($"getval \"{name}\" -> (nothing stored, not answered)");
                    return q - p;
                case "setval":
                    {
                        string v = w.Count > 2 ? w[2] : "";
                        string stored = v == "enable" ? "1" : v == "disable" ? "0" : v;
                        vals[name] = stored;
                        if (name == "rfid_wr")
                        {
                            string a = Rfid(v) + (RfidCrlf ? "\r\n" : "");
                            Answer(Encoding.ASCII.GetBytes(a));
                            Line($"setval \"rfid_wr\" {Quote(v)} -> {Quote(a)}");
                        }
                        else Line($"setval \"{name}\" {Quote(v)}" + (stored != v ? $" (stored {Quote(stored)})" : ""));
                        return q - p;
                    }
                case "do":
                    if (name == "ota") return Ota(p, n, q - p, "do \"ota\"");
                    Line((name.Contains("config") ? "config page: " : "") + $"do \"{name}\"");
                    return q - p;
            }
            Line($"GDS {Quote(line)} (not known, not answered)");
            return q - p;
        }

        // rfid_wr values of FormRfidTest: "w,h,2,1,DATA" writes hex DATA, "r,h,2,1,LEN" reads LEN bytes (answered
        // as 2*LEN hex characters), "s,h,2,1,LEN,DATA" writes then reads. Answers "ok" / "ng" / the data.
        string Rfid(string cmd)
        {
            var f = cmd.Split(',');
            if (f.Length < 5) return "ng";
            string tag = f[1] + "," + f[2] + "," + f[3];
            string data = f[0] == "w" ? f[4] : f[0] == "s" && f.Length > 5 ? f[5] : null;
            if (data != null)
            {
                if (data.Length == 0 || data.Length % 2 != 0 || !data.All(Uri.IsHexDigit)) return "ng";
                tags[tag] = data;
                if (f[0] == "w") return "ok";
            }
            if (f[0] != "r" && f[0] != "s") return "ng";
            if (!int.TryParse(f[4], out int l) || l <= 0 || !tags.TryGetValue(tag, out var t) || t.Length < 2 * l) return "ng";
            return t.Substring(0, 2 * l);
        }

        static readonly byte[] OtaOldHead = { 0x1B, 0x1D, 0x3F, 0x30, 0x31, 0x0A, 0x00 }; // ESC GS ? 0 1 LF NUL

        int OtaOld(int p, int n, bool quiet)
        {
            int m = Match(p, n, OtaOldHead);
            return m < 1 ? m : Ota(p, n, 7, "ESC GS ? 0 1");
        }

        // DFUUpdataByESC packet: head (h bytes), offset, length, CRC-32 of the payload (4 bytes each, little-endian),
        // payload. Answer: ESC FS & + offset (4) + status (0 = taken).
        int Ota(int p, int n, int h, string head)
        {
            if (n < h + 12) return 0;
            int q = p + h;
            uint off = U32(q), l = U32(q + 4), crc = U32(q + 8);
            if (l > 65536) return -1;
            if (n < h + 12 + l) return 0;
            if (off == 0) { NewImage(); escAccepted = 0; }
            byte st = Crc32(b, q + 12, (int)l) != crc ? (byte)1 : escAccepted == RejectPacket ? (byte)2 : (byte)0;
            if (st == 0) { Store(off, q + 12, (int)l); escAccepted++; }
            var a = new byte[] { 0x1B, 0x1C, 0x26, b[q], b[q + 1], b[q + 2], b[q + 3], st };
            Answer(a);
            Line($"OTA packet ({head}) offset={off} len={l} -> {Hex(a)} {StatusText(st)}");
            return h + 12 + (int)l;
        }

        // DLE EOT n: real-time status; 0x12 = only the fixed bits set: ready, online, no error.
        int Status(int p, int n, bool quiet)
        {
            int m = Match(p, n, 0x10, 0x04);
            if (m < 1) return m;
            if (n < 3) return 0;
            if (b[p + 2] < 1 || b[p + 2] > 4) return -1;
            // Every n from 1 to 4 gets the same 0x12 in this stub, whatever state it asks about.
            // An ESC/POS printer reports its real drawer, online, cover, error and paper state in
            // this byte.
            Answer(new byte[] { 0x12 });
            Line($"status DLE EOT {b[p + 2]} -> 12 (ready, online)");
            return 3;
        }

        // DC2 M: start of DFUUpdata; DC2 #: AD value of TP806L (paper_ad, 2 bytes, high byte first).
        int Dc2(int p, int n, bool quiet)
        {
            if (b[p] != 0x12) return -1;
            if (n < 2) return 0;
            if (b[p + 1] == 0x4D)
            {
                NewImage();
                Answer(Encoding.ASCII.GetBytes("OK"));
                Line("DFU start (12 4D) -> \"OK\"");
                return 2;
            }
            if (b[p + 1] == 0x23)
            {
                int v = Num("paper_ad");
                var a = new byte[] { (byte)(v >> 8), (byte)v };
                Answer(a);
                Line($"AD value DC2 # -> {Hex(a)} (paper_ad {v})");
                return 2;
            }
            return -1;
        }

        int Gs(int p, int n, bool quiet)
        {
            if (b[p] != 0x1D) return -1;
            if (n < 3) return 0;
            if (b[p + 1] == 0x49)
            {
                // GS I K / GS I L: the TP806L AD threshold, two bytes kept as sent; GS I A: firmware version.
                if (b[p + 2] == 0x4B) { Answer(adThreshold); Line("AD threshold GS I K -> " + Hex(adThreshold)); return 3; }
                if (b[p + 2] == 0x4C)
                {
                    if (n < 5) return 0;
                    adThreshold = new[] { b[p + 3], b[p + 4] };
                    Line("AD threshold GS I L " + Hex(adThreshold));
                    return 5;
                }
                if (b[p + 2] == 0x41)
                {
                    var a = Encoding.ASCII.GetBytes("_" + vals["printer_version"] + "\0");
                    Answer(a);
                    Line("GS I A -> " + Hex(a));
                    return 3;
                }
                return -1;
            }
            if (b[p + 1] != 0x28 || b[p + 2] != 0x45) return -1;
            // GS ( E pL pH fn data: the USB mode of FormUSBSetting
            if (n < 6) return 0;
            int l = b[p + 3] | b[p + 4] << 8, used = 5 + l, fn = b[p + 5];
            if (n < used) return 0;
            // GS ( E fn 2 is only logged in this stub. An ESC/POS printer ends the setting session
            // there with a software reset.
            if (fn == 0x01)
            {
                // An ESC/POS printer answers fn 1 with 37 20 00. This stub sends a single 31
                // unless --in-answer-372000 is given.
                var a = InAnswer372000 ? new byte[] { 0x37, 0x20, 0x00 } : new byte[] { 0x31 };
                Answer(a);
                Line("USB setting: GS ( E 1 (enter setting mode) -> " + Hex(a));
            }
            else if (fn == 0x0F && l >= 3)
            {
                usbMode = b[p + 7];
                if (n > used && b[p + used] == 0) used++; // FormUSBSetting sends one NUL more than pL counts
                Line($"USB setting: GS ( E 15 set mode {usbMode:X2} ({ModeName()})");
            }
            else if (fn == 0x10)
            {
                var a = new byte[] { 0x37, 0x21, 0x10, 0x02, usbMode, 0x00 };
                Answer(a);
                Line($"USB setting: GS ( E 16 query -> {Hex(a)} ({ModeName()})");
            }
            else if (fn == 0x02) Line("USB setting: GS ( E 2 (leave setting mode)");
            else Line($"GS ( E fn={fn} {Hex(b, p, used)} (not known, not answered)");
            return used;
        }

        string ModeName() => usbMode == 0x30 ? "virtual COM" : usbMode == 0x31 ? "USB printer" : "unknown";

        // 1F 1B 1F B0: read the two hardware bytes; B1 b0 b1: write them; B2: MiaoBao self-check.
        int Hw(int p, int n, bool quiet)
        {
            int m = Match(p, n, 0x1F, 0x1B, 0x1F);
            if (m < 1) return m;
            if (n < 4) return 0;
            switch (b[p + 3])
            {
                case 0xB0:
                    Answer(hw);
                    Line("hardware bytes read -> " + Hex(hw));
                    return 4;
                case 0xB1:
                    if (n < 6) return 0;
                    hw = new[] { b[p + 4], b[p + 5] };
                    Line("hardware bytes write " + Hex(hw));
                    return 6;
                case 0xB2:
                    var a = new byte[] { 0x1F, 0x1B, 0x1F, 0xB2, 0x00 };
                    Answer(a);
                    Line("config page: self-check (MiaoBao) -> " + Hex(a));
                    return 4;
            }
            return -1;
        }

        // DFUUpdata packet: DD CC BB AA, packet number (4), length (2), payload of 512 or 2048 bytes (zero-padded),
        // 16-bit sum of header and the real payload. Answer: first 8 bytes, status, 0, 16-bit sum of those 10.
        int Dfu(int p, int n, bool quiet)
        {
            int m = Match(p, n, 0xDD, 0xCC, 0xBB, 0xAA);
            if (m < 1) return m;
            if (n < 10) return 0;
            int l = b[p + 8] | b[p + 9] << 8, size;
            if (l > 2048) return -1;
            int sum = Sum(b, p, 10 + l);
            if (l <= 512 && n >= 524 && sum == U16(p + 522)) size = 512;
            else if (n >= 2060 && sum == U16(p + 2058)) size = 2048;
            else if (l <= 512 && n >= 524 && (quiet || n >= 2060 && Match(p + 524, n - 524, 0xDD, 0xCC, 0xBB, 0xAA) == 1)) size = 512;
            else if (n >= 2060) size = 2048;
            else return 0;
            int pkt = (int)U32(p + 4);
            byte st = sum != U16(p + 10 + size) ? (byte)1 : pkt == RejectPacket ? (byte)2 : (byte)0;
            if (st == 0) Store((long)pkt * size, p + 10, l);
            var a = new byte[12];
            Array.Copy(b, p, a, 0, 8);
            a[8] = st;
            int s = Sum(a, 0, 10);
            a[10] = (byte)s;
            a[11] = (byte)(s >> 8);
            Answer(a);
            Line($"DFU packet {pkt} len={l} ({size}-byte packets) -> {StatusText(st)}");
            return 12 + size;
        }

        // Command_BelviNo frame: AA 55, command (1 max length, 2 file start, 3 file data, 4 file end, 5 update),
        // file type, value 1 (4: file size / packet number), value 2 (4: data offset), payload length (2), payload,
        // CRC-32 of all bytes before it (4). Answer (17 bytes): 55 AA, command, status (0 = ok), value 1 as sent,
        // value (packet size / file size / offset / bytes received), 0, CRC-32 of the 13 before it.
        int BelviNo(int p, int n, bool quiet)
        {
            int m = Match(p, n, 0xAA, 0x55);
            if (m < 1) return m;
            if (n < 3) return 0;
            int cmd = b[p + 2];
            if (cmd < 1 || cmd > 5) return -1;
            if (n < 14) return 0;
            int l = U16(p + 12);
            if (l > 4096) return -1;
            if (n < 18 + l) return 0;
            uint pkt = U32(p + 4), val = U32(p + 8);
            byte st = Crc32(b, p, 14 + l) != U32(p + 14 + l) ? (byte)1 : (byte)0;
            string what = "frame " + cmd;
            if (st == 0)
            {
                switch (cmd)
                {
                    case 1: val = (uint)BelviNoSize; what = "max length"; break;
                    case 2: NewImage(); val = pkt; belviNoDeclared = val; what = $"file start type={b[p + 3]} size={val}"; break;
                    case 3:
                        what = $"packet {pkt} offset={val} len={l}";
                        if (pkt == RejectPacket) st = 2; else Store(val, p + 14, l);
                        break;
                    case 4:
                        what = $"file end ({imageLen} of {belviNoDeclared} bytes)";
                        if (imageLen != belviNoDeclared) st = 3;
                        val = (uint)imageLen;
                        break;
                    case 5: what = "update"; val = (uint)imageLen; break;
                }
            }
            var a = new byte[17];
            a[0] = 0x55; a[1] = 0xAA; a[2] = (byte)cmd; a[3] = st;
            BitConverter.GetBytes(pkt).CopyTo(a, 4);
            BitConverter.GetBytes(val).CopyTo(a, 8);
            BitConverter.GetBytes(Crc32(a, 0, 13)).CopyTo(a, 13);
            Answer(a);
            Line($"BelviNo {what} -> {Hex(a)} {StatusText(st)}");
            return 18 + l;
        }

        static string StatusText(byte st) => st == 0 ? "ok" : st == 1 ? "bad checksum, rejected"
            : st == 2 ? "rejected (--reject-packet)" : "size mismatch, rejected";

        void NewImage()
        {
            image?.Dispose();
            image = new FileStream(Path.Combine(Dir, "firmware.bin"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            imageLen = 0;
        }

        void Store(long off, int src, int l)
        {
            if (image == null) NewImage();
            image.Position = off;
            image.Write(b, src, l);
            image.Flush();
            imageLen = Math.Max(imageLen, off + l);
        }

        int Num(string name) => vals.TryGetValue(name, out var v) && int.TryParse(v, out int i) ? i : 0;

        // 1 = b[p..] starts with pat, 0 = the bytes so far match but are fewer, -1 = no match
        int Match(int p, int n, params byte[] pat)
        {
            for (int i = 0; i < pat.Length; i++)
            {
                if (i >= n) return 0;
                if (b[p + i] != pat[i]) return -1;
            }
            return 1;
        }

        uint U32(int i) => BitConverter.ToUInt32(b, i);
        int U16(int i) => b[i] | b[i + 1] << 8;

        static int Sum(byte[] a, int off, int cnt)
        {
            int s = 0;
            for (int i = off; i < off + cnt; i++) s = (s + a[i]) & 0xFFFF;
            return s;
        }

        static readonly uint[] CrcTable = Enumerable.Range(0, 256).Select(i =>
        {
            uint c = (uint)i;
            for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            return c;
        }).ToArray();

        // CRC-32 as zlib computes it (reflected 0xEDB88320, start and final xor 0xFFFFFFFF)
        static uint Crc32(byte[] a, int off, int cnt)
        {
            uint c = 0xFFFFFFFF;
            for (int i = off; i < off + cnt; i++) c = CrcTable[(c ^ a[i]) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFF;
        }

        static List<string> Words(string s)
        {
            var w = new List<string>();
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] == ' ') { i++; continue; }
                char end = s[i] == '"' ? '"' : ' ';
                int start = end == '"' ? i + 1 : i, j = s.IndexOf(end, start);
                if (j < 0) j = s.Length;
                w.Add(s.Substring(start, j - start));
                i = j + 1;
            }
            return w;
        }

        void Answer(byte[] a) => sock.Send(a);

        void FlushPrint()
        {
            if (printBuf.Count == 0) return;
            var d = printBuf.ToArray();
            printBuf.Clear();
            using (var f = new FileStream(Path.Combine(Dir, "printed.bin"), FileMode.Append)) f.Write(d, 0, d.Length);
            Log($"print {d.Length} bytes: {Hex(d)} | {Quote(Enc.GetString(d, 0, Math.Min(d.Length, 256)))}");
        }

        void Line(string s)
        {
            FlushPrint();
            Log(s);
        }

        void Log(string s)
        {
            Console.WriteLine(s);
            log?.WriteLine(s);
        }

        static string Hex(byte[] a) => Hex(a, 0, a.Length);

        static string Hex(byte[] a, int off, int cnt)
        {
            var s = string.Join(" ", a.Skip(off).Take(Math.Min(cnt, 256)).Select(x => x.ToString("X2")));
            return cnt > 256 ? s + $" ... ({cnt - 256} more)" : s;
        }

        static string Quote(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                if (c == '\r') sb.Append("\\r");
                else if (c == '\n') sb.Append("\\n");
                else if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 0x20 || c == 0x7F) sb.Append("\\x").Append(((int)c).ToString("X2"));
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }
    }
}
