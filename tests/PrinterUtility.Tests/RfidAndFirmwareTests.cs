using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using JalnoTra;
using Xunit;
using static PrinterUtility.Tests.FormAccess;

namespace PrinterUtility.Tests
{
    // RFID test window (FormRfidTest) and the firmware downloads of BasePrinter, against the printer stand-in.
    public class RfidAndFirmwareTests
    {
        private const string RfidModel = "HM-T300PRO"; // IsGDS, FTN_RfidVersion_SupportStyle__01_IsY

        private static FormRfidTest RfidForm(StandInProcess s)
        {
            FormRfidTest frm = new FormRfidTest();
            frm.SetPrinter(s.Printer(RfidModel));
            return frm;
        }

        [Fact]
        public void RfidWritesATagAndReadsItBack()
        {
            using (var s = new StandInProcess())
            using (var frm = RfidForm(s))
            using (var mb = new MessageBoxCloser())
            {
                // Eight hex characters, a multiple of 4, which passes the write check that
                // RfidInputChecksRefuseBeforeSending shows refusing three characters.
                Ctl<Control>(frm, "tbxWriteRfid").Text = "12345678";
                Click(frm, "btnWriteRfid_Click");
                Assert.Contains(MyResources.writeSuccess, mb.All);
                // Length 4 reads back all eight characters, so each length unit yields two hex
                // characters.
                Ctl<Control>(frm, "tbxReadRfidLength").Text = "4";
                Click(frm, "btnReadRfid_Click");
                Assert.Equal("12345678", Ctl<Control>(frm, "tbxReadRfid").Text);
                // The logged read command carries the typed length 4 as its last field.
                Assert.Contains(s.Lines(), l => l.Contains("setval \"rfid_wr\" \"r,h,2,1,4\""));
            }
            // a printer that ends its answer with a line ending
            using (var s = new StandInProcess("--rfid-crlf"))
            using (var frm = RfidForm(s))
            using (var mb = new MessageBoxCloser())
            {
                // Only the write is repeated: the point is that an answer ending in a line ending
                // is still taken as success.
                Ctl<Control>(frm, "tbxWriteRfid").Text = "12345678";
                Click(frm, "btnWriteRfid_Click");
                Assert.Contains(MyResources.writeSuccess, mb.All);
            }
        }

        [Fact]
        public void RfidWritesThenReadsInOneCommand()
        {
            using (var s = new StandInProcess())
            using (var frm = RfidForm(s))
            using (var mb = new MessageBoxCloser())
            {
                Ctl<Control>(frm, "tbxWriteRfid").Text = "A1B2C3D4";
                Ctl<Control>(frm, "tbxReadRfidLength").Text = "2";
                Click(frm, "btnReadAndWrite_Click");
                // Length 2 gives four characters, the first half of the written tag, matching two
                // characters per unit.
                Assert.Equal("A1B2", Ctl<Control>(frm, "tbxReadRfid").Text);
                // A single combined command carries both the read length 2 and the full tag.
                Assert.Contains(s.Lines(), l => l.Contains("\"s,h,2,1,2,A1B2C3D4\""));
            }
        }

        [Fact]
        public void RfidPowerAndRssiLevelsAreSetAndReadBack()
        {
            using (var s = new StandInProcess())
            using (var frm = RfidForm(s))
            using (var mb = new MessageBoxCloser())
            {
                Ctl<Control>(frm, "tbxPowerLevel").Text = "80";
                Click(frm, "btnSetPower_Click");
                Ctl<Control>(frm, "tbxRssiLevel").Text = "120";
                Click(frm, "btnSetRssi_Click");
                // Both boxes are cleared so the values seen after the Get clicks can only have
                // come from the printer.
                Ctl<Control>(frm, "tbxPowerLevel").Text = Ctl<Control>(frm, "tbxRssiLevel").Text = "";
                Click(frm, "btnGetPower_Click");
                Click(frm, "btnGetRssi_Click");
                Assert.Equal("80", Ctl<Control>(frm, "tbxPowerLevel").Text);
                Assert.Equal("120", Ctl<Control>(frm, "tbxRssiLevel").Text);
                // Only the two Set clicks produce boxes; the Get clicks fill their fields without
                // showing one.
                Assert.Equal(2, mb.Texts.Count);
                Assert.All(mb.Texts, t => Assert.Contains(MyResources.SendDataOK, t));
            }
        }

        [Fact]
        public void RfidCalibratesAndReadsTheModuleVersion()
        {
            using (var s = new StandInProcess())
            using (var frm = RfidForm(s))
            using (var mb = new MessageBoxCloser())
            {
                // The Load handler is called directly; for this model it leaves the version button
                // enabled.
                Click(frm, "FormRfidTest_Load");
                Assert.True(Ctl<Control>(frm, "btnGetRfidVersion").Enabled);
                Click(frm, "btnGetRfidVersion_Click");
                Assert.Equal("1.0.0", Ctl<Control>(frm, "txtRfidVersion").Text);
                Click(frm, "btnCheckRfid_Click");
                Assert.Contains(MyResources.SendDataOK, mb.All);
                // Calibration appears as a do command at the end of a logged line.
                Assert.Contains(s.Lines(), l => l.EndsWith("do \"rfid_calibrate\""));
            }
        }

        // A tag whose length is not a multiple of 4, a read length out of 1..12, a power level over 150: refused, nothing sent.
        [Fact]
        public void RfidInputChecksRefuseBeforeSending()
        {
            using (var s = new StandInProcess())
            using (var frm = RfidForm(s))
            using (var mb = new MessageBoxCloser())
            {
                Ctl<Control>(frm, "tbxWriteRfid").Text = "123";
                Click(frm, "btnWriteRfid_Click");
                // The tag is made valid again so the next refusal comes from the read length
                // alone.
                Ctl<Control>(frm, "tbxWriteRfid").Text = "12345678";
                Ctl<Control>(frm, "tbxReadRfidLength").Text = "13";
                Click(frm, "btnReadRfid_Click");
                Ctl<Control>(frm, "tbxPowerLevel").Text = "200";
                Click(frm, "btnSetPower_Click");
                // One InputError per bad field: a tag of three characters, a read length of 13 and
                // a power of 200.
                Assert.Equal(3, mb.Texts.Count(t => t.Contains(MyResources.InputError)));
                // No line starting with connection was logged, so none of the three clicks reached
                // the printer.
                Assert.DoesNotContain(s.Lines(), l => l.StartsWith("connection"));
            }
        }

        // A multiple of 2048 (DFUUpdata's packet size): its last packet is an empty end packet.
        private static readonly byte[] Image = Enumerable.Range(0, 4096).Select(i => (byte)(i * 7 + i / 256)).ToArray();

        // Runs one firmware download; returns its result and the events (type, bytes downloaded, message) in order.
        private static bool Download(StandInProcess s, string model, string method, string file, List<Tuple<DownloadNoticeEventType, long, string>> events)
        {
            BasePrinter p = s.Printer(model);
            // Subscribed before the call so no event of the download is missed.
            p.DownloadNotice += (o, e) => events.Add(Tuple.Create(e.EventType, e.TotalDownloadedSize, e.ErrorMessage));
            // method is a BasePrinter method name taken from FormFunctionTest's constants; the
            // boxed bool is the download's success.
            return (bool)typeof(BasePrinter).GetMethod(method).Invoke(p, new object[] { file });
        }

        [Theory]
        [InlineData("TP585", FormFunctionTest.CFwUpdate_DFUUpdataByESC)]
        [InlineData("TP80BE", FormFunctionTest.CFwUpdate_DFUUpdata)]
        [InlineData("TP582", FormFunctionTest.CFwUpdate_DownloadBelviNo)]
        public void FirmwareIsStoredByteForByteWithProgress(string model, string method)
        {
            // The download methods take a path, so the 4096-byte image goes through a temp file.
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, Image);
            var events = new List<Tuple<DownloadNoticeEventType, long, string>>();
            using (var s = new StandInProcess())
            {
                Assert.True(Download(s, model, method, file, events));
                Assert.Equal(Image, s.Firmware());
            }
            File.Delete(file);
            // Packet progress values; with 4096 bytes there are at least two, the last must be the
            // whole size, and DowloandFinish must be the final event.
            long[] progress = events.Where(e => e.Item1 == DownloadNoticeEventType.CompleteOnePacket).Select(e => e.Item2).ToArray();
            Assert.True(progress.Length >= 2);
            Assert.Equal(Image.Length, progress.Last());
            Assert.Equal(DownloadNoticeEventType.DowloandFinish, events.Last().Item1);
        }

        // A packet the printer rejects (every time it is sent) ends the download with an Error event and false, also when it
        // is a middle packet and the packets after it would be accepted; a missing file gives an Error event and false.
        [Fact]
        public void FirmwareDownloadFailsCleanly()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, Image);
            // Both methods run on TP582, since Download invokes by name whatever way the model
            // would normally use.
            foreach (string method in new[] { FormFunctionTest.CFwUpdate_DFUUpdataByESC, FormFunctionTest.CFwUpdate_DownloadBelviNo })
            {
                var events = new List<Tuple<DownloadNoticeEventType, long, string>>();
                // Packet 0 is rejected, so the first packet fails and no CompleteOnePacket may
                // appear at all.
                using (var s = new StandInProcess("--reject-packet", "0"))
                {
                    Assert.False(Download(s, "TP582", method, file, events), method);
                }
                Assert.Contains(events, e => e.Item1 == DownloadNoticeEventType.Error && !string.IsNullOrEmpty(e.Item3));
                Assert.DoesNotContain(events, e => e.Item1 == DownloadNoticeEventType.CompleteOnePacket || e.Item1 == DownloadNoticeEventType.DowloandFinish);
            }
            var dfu = new List<Tuple<DownloadNoticeEventType, long, string>>();
            // For DFUUpdata the 4096 bytes make packets 0 and 1 of 2048 plus the empty end packet,
            // so rejecting packet 1 fails a middle packet; progress for packet 0 is allowed, only
            // DowloandFinish is ruled out.
            using (var s = new StandInProcess("--reject-packet", "1"))
            {
                Assert.False(Download(s, "TP80BE", FormFunctionTest.CFwUpdate_DFUUpdata, file, dfu));
            }
            Assert.Contains(dfu, e => e.Item1 == DownloadNoticeEventType.Error && !string.IsNullOrEmpty(e.Item3));
            Assert.DoesNotContain(dfu, e => e.Item1 == DownloadNoticeEventType.DowloandFinish);
            // Deleting the file here turns the same path into the missing-file case.
            File.Delete(file);
            var missing = new List<Tuple<DownloadNoticeEventType, long, string>>();
            BasePrinter p = BRITETO.Printer.PrinterUtility.CreatePrinterObject("TP80BE");
            p.DownloadNotice += (o, e) => missing.Add(Tuple.Create(e.EventType, e.TotalDownloadedSize, e.ErrorMessage));
            Assert.False(p.DFUUpdata(file));
            Assert.Equal(DownloadNoticeEventType.Error, missing.Single().Item1);
            Assert.Equal(BRITETO.Printer.PrinterConfigure.ResourceMine.NoSelectedFiles, missing.Single().Item3);
        }

        // The models the main window's information text names download with DFUUpdataByESC, those of the DFU type-1 function
        // with DFUUpdata, the others with DownloadBelviNo; each way has a model in the list of the main window.
        [Fact]
        public void FirmwareMethodFollowsTheModel()
        {
            // Model 1062 holds a comma-separated list, and each of its entries must map to
            // DFUUpdataByESC.
            var esc = new[] { GlobalPrintConst.GetDef__CModelName_1073(), "TP585" }.Concat(GlobalPrintConst.GetDef__CModelName_1062().Split(','));
            foreach (string m in esc)
            {
                Assert.Equal(FormFunctionTest.CFwUpdate_DFUUpdataByESC, FormFunctionTest.Act_GetFwUpdateMethod(m));
            }
            Assert.Equal(FormFunctionTest.CFwUpdate_DFUUpdata, FormFunctionTest.Act_GetFwUpdateMethod("TP80BE"));
            Assert.Equal(FormFunctionTest.CFwUpdate_DownloadBelviNo, FormFunctionTest.Act_GetFwUpdateMethod("TP582"));
            // Assert.Subset checks that the second set lies within the first: every model these
            // tests use is in the main window's list.
            Assert.Subset(new HashSet<string>(Standard.SupportPrinterList), new HashSet<string> { GlobalPrintConst.GetDef__CModelName_1073(), "TP585", "TP80BE", "TP582", RfidModel });
        }
    }
}
