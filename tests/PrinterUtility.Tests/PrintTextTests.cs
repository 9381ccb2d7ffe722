/*
 * Drives FormPrintText2 by setting its private controls and calling its click handlers, then
 * compares the bytes the StandInProcess printed and the message texts MessageBoxCloser collected.
 * The cases are text in the culture's encoding, hex input, send-and-receive, a separate read,
 * repeated sending on a timer, empty input, a file loaded through the open-file dialog, and the
 * hex parsing rules. The static actions of FormPrinterTest_OrSubFormMainA are checked for opening
 * the send form and for each model's configuration-page command. Culture changes go through
 * WithCulture, so the old UI culture comes back even when the test throws.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using JalnoTra;
using Xunit;
using static PrinterUtility.Tests.FormAccess;

namespace PrinterUtility.Tests
{
    // The printer test (FormPrintText2) and the configuration page (FormPrinterTest_OrSubFormMainA), against the stand-in.
    public class PrintTextTests
    {
        /// <summary>
        /// Builds the send form with false, binds it to the given printer and shows it; the caller
        /// disposes it.
        /// </summary>
        private static FormPrintText2 Form(BasePrinter p)
        {
            var f = new FormPrintText2(false);
            f.SetPrinter(p);
            f.Show();
            return f;
        }

        // What the stand-in printed as hex "1B 40 0A ..." (all print lines joined).
        private static string PrintedHex(StandInProcess s) => string.Join(" ", s.Printed().Select(x => x.ToString("X2")));

        /// <summary>
        /// Keeps the message loop running for ms milliseconds so that WinForms timers on this
        /// thread, such as the repeat-send timer, can tick; a bare Thread.Sleep would hold their
        /// ticks back.
        /// </summary>
        private static void Pump(int ms)
        {
            var w = Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>
        /// Sets only the UI culture, which selects both the resource strings and the form's default
        /// text encoding, and restores it in finally.
        /// </summary>
        private static void WithCulture(string name, Action a)
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
            try { a(); } finally { Thread.CurrentThread.CurrentUICulture = old; }
        }

        [Fact]
        public void SendsALineOfTextInTheModelsEncoding()
        {
            WithCulture("zh-CN", () =>
            {
                // The StandInProcess is started with gb18030, the encoding the form picks under
                // zh-CN, so that its log line can be checked for the Chinese text.
                using (var s = new StandInProcess("--encoding", "gb18030"))
                using (var mb = new MessageBoxCloser())
                using (var f = Form(s.Printer()))
                {
                    Ctl<RadioButton>(f, "rbtnText").Checked = true;
                    Ctl<RichTextBox>(f, "txtBoxTest").Text = "打印测试 ABC\n";
                    Click(f, "btnSending_Click");
                    // The single \n that was typed goes out as \r\n, so the expected bytes are the
                    // gb18030 encoding of the line ending in CRLF.
                    Assert.Equal(Encoding.GetEncoding("gb18030").GetBytes("打印测试 ABC\r\n"), s.Printed());
                    Assert.Contains(s.Lines(0), l => l.Contains("打印测试 ABC"));
                    Assert.Contains(MyResources.textSendSuccess, mb.All);
                }
            });
        }

        [Fact]
        public void SendsHexDataAsExactlyThoseBytes()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                Ctl<RichTextBox>(f, "txtBoxTest").Text = "1B 40 0A";
                Click(f, "btnSending_Click");
                // With rbtnText left unchecked the box is read as hex, so three pairs give exactly
                // three bytes.
                Assert.Equal("1B 40 0A", PrintedHex(s));
                Assert.Contains(MyResources.hexSendSuccess, mb.All);
            }
        }

        [Fact]
        public void SendAndReceiveShowsTheAnswer()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                Ctl<CheckBox>(f, "chkSendAndReceive").Checked = true;
                Ctl<RichTextBox>(f, "txtBoxTest").Text = "10 04 01";   // DLE EOT 1: the printer answers 12
                Click(f, "btnSending_Click");
                // With send-and-receive on, the reply is read straight after the send: the buffer
                // shows it as hex 12 and the message reports 1 byte.
                Assert.Equal("12", Ctl<TextBox>(f, "txtReceiveBuffer").Text.Trim());
                Assert.Contains(string.Format(MyResources.SendReceiveMessage, 1), mb.All);
            }
        }

        [Fact]
        public void ReadShowsWhatThePrinterSent()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                Ctl<RichTextBox>(f, "txtBoxTest").Text = "10 04 01";
                Click(f, "btnSending_Click");
                // Here sending and reading are separate clicks: the 0x12 reply waits until
                // btnRead_Click reads it.
                Click(f, "btnRead_Click");
                Assert.Equal("12", Ctl<TextBox>(f, "txtReceiveBuffer").Text.Trim());
                Assert.Contains(string.Format(MyResources.ReceiveMessage, 1), mb.All);
            }
        }

        [Fact]
        public void RepeatedSendingSendsEvery500msUntilStopped()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                // With repeat on and a 500 ms period, the send button turns into a stop button
                // until it is clicked again.
                Ctl<CheckBox>(f, "checkBoxRecycle").Checked = true;
                Ctl<TextBox>(f, "txtTimeSet").Text = "500";
                Ctl<RichTextBox>(f, "txtBoxTest").Text = "1B 40 0A ";     // a separator at the end adds no byte
                Click(f, "btnSending_Click");
                Assert.Equal(MyResources.btnStop, Ctl<Button>(f, "btnSending").Text);
                Pump(1300);                                               // sent at 0, 500 and 1000 ms
                Click(f, "btnSending_Click");
                Assert.Equal(MyResources.btnStart, Ctl<Button>(f, "btnSending").Text);
                string sent = PrintedHex(s);
                // Each round is 3 bytes, so rounds equal the byte count divided by 3; timer jitter
                // is allowed for with 2 to 4 rounds rather than exactly 3.
                int times = s.Printed(0).Length / 3;
                Assert.InRange(times, 2, 4);
                Assert.Equal(string.Join(" ", Enumerable.Repeat("1B 40 0A", times)), sent);
                // Once stopped, another 700 ms of pumping must add no bytes, and repeated sending
                // must raise no message box.
                Pump(700);
                Assert.Equal(sent, PrintedHex(s));
                Assert.Empty(mb.Texts);
            }
        }

        [Fact]
        public void EmptyTextAsksForDataAndSendsNothing()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                // Text that is only whitespace counts as empty: the choiceFile message appears and
                // nothing reaches the printer.
                Ctl<RichTextBox>(f, "txtBoxTest").Text = "  ";
                Click(f, "btnSending_Click");
                Assert.Contains(MyResources.choiceFile, mb.All);
                Assert.Empty(s.Printed());
            }
        }

        // Loads a file with the file button; in Mono's open-file dialog: type the name and press Open.
        private static void LoadFile(FormPrintText2 f, MessageBoxCloser mb, string file)
        {
            // The dialog's private form is passed to Ignore so MessageBoxCloser leaves it open. A
            // 50 ms timer then waits until the form is visible, types the path and presses Open;
            // btnSelectPath_Click returns only when the dialog closes.
            OpenFileDialog ofd = Ctl<OpenFileDialog>(f, "ofdSelect");
            mb.Ignore(Ctl<Form>(ofd, "form"));
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (o, e) =>
            {
                Form dlg = Ctl<Form>(ofd, "form");
                if (dlg == null || !dlg.Visible) return;
                // The timer stops before typing, so each load clicks Open only once.
                t.Stop();
                Ctl<ComboBox>(ofd, "fileNameComboBox").Text = file;
                Ctl<Button>(ofd, "openSaveButton").PerformClick();
            };
            t.Start();
            Click(f, "btnSelectPath_Click");
            t.Dispose();
        }

        [Fact]
        public void AFileLoadedWithTheFileButtonIsSentWhole()
        {
            // Each line is "line ", its number and 14 more bytes, so the 300 lines come to 5700 +
            // 792 digits = 6492 bytes.
            string file = Path.GetTempFileName();
            byte[] data = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Range(1, 300).Select(i => "line " + i + " ~!@#$%^&*()\r\n")));
            File.WriteAllBytes(file, data);
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                // while another program has the file open; loaded again and again, it stays a small file
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    // The file is loaded 22 times while another handle holds it open with shared
                    // read/write access; each load must still succeed.
                    for (int n = 0; n < 22; n++)
                    {
                        LoadFile(f, mb, file);
                    }
                }
                Assert.Equal(file, Ctl<TextBox>(f, "txtPath").Text);
                Assert.True(Ctl<RichTextBox>(f, "txtBoxTest").Enabled);
                Click(f, "btnSending_Click");
                // Exactly one message appears across all the loads and the send, and it is the hex
                // success message, so the loads raised none.
                Assert.Contains(MyResources.hexSendSuccess, Assert.Single(mb.Texts));
                // All 6492 bytes must arrive unchanged.
                Assert.Equal(data, s.Printed(600));
            }
            File.Delete(file);
        }

        [Fact]
        public void PrintTextButtonOpensTheSendForm()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            {
                // The static action opens the send form for that printer; its start-button text
                // among the collected texts shows that the form came up modally and was closed.
                FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintText(s.Printer());
                Assert.Contains(MyResources.btnStart, mb.All);
            }
        }

        [Fact]
        public void ConfigurationPageSendsEachModelsOwnCommand()
        {
            // Each model sends its own configuration-page command, and each is recognised by the
            // line the StandInProcess logs for it.
            foreach (var (model, logged) in new[] { ("TP80BE", "config page: GS ( A 02 00 00 02"), ("LM31", "config page: ! UTILITIES R-SELFPRINT PRINT") })
            {
                using (var s = new StandInProcess())
                {
                    BasePrinter p = s.Printer(model);
                    // The printer is set globally with MY_SetPrinter before the action runs, and
                    // the same object is also passed to the action.
                    GlobalDevBriteto.MY_SetPrinter(p);
                    FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(true, p, FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(p),
                        p.ModelName, FormPrinterTest_OrSubFormMainA.GetIsGDS("," + model + ","), false, true);
                    Assert.Contains(logged, s.Lines());
                    // The action must close the port afterwards, and the command must not show up
                    // as printed data.
                    Assert.False(p.IsPortOpen);
                    Assert.Empty(s.Printed(0));
                }
            }
        }

        [Fact]
        public void HexTextIsParsedLeniently()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Form(s.Printer()))
            {
                // "0x" prefixes, commas and line breaks separate; what is not a hex byte is left out
                Ctl<RichTextBox>(f, "txtBoxTest").Text = "0x1B,0x40\n0a  zz 1D";
                Click(f, "btnSending_Click");
                Assert.Equal("1B 40 0A 1D", PrintedHex(s));
                // the file loader's hex form is what the sender reads back
                Assert.Equal("0x1B 0x40 0x0A ", f.ToHexString(new byte[] { 0x1B, 0x40, 0x0A }, 0, 3));
            }
        }

        [Fact]
        public void HexadecimalStringRules()
        {
            // Separating spaces are optional: both spellings count as three bytes.
            Assert.Equal(3, GlobalCmnVar.GetHexadecimalStrNum("1B 1B 00"));
            Assert.Equal(3, GlobalCmnVar.GetHexadecimalStrNum("1b1b00"));
            Assert.Equal(new byte[] { 0x1B, 0x1B, 0x00 }, GlobalCmnVar.HexadecimalStr2Bytes("1b 1B 00", 3));
            // The count argument limits the conversion: only the first two of the four pairs in
            // "1D28 4102" become bytes.
            Assert.Equal(new byte[] { 0x1D, 0x28 }, GlobalCmnVar.HexadecimalStr2Bytes("1D28 4102", 2));
        }

        [Fact]
        public void TextEncodingFollowsTheLanguageUnlessUtf8IsChosen()
        {
            // One printer object serves every culture; the encoding the form returns follows the
            // UI culture rather than the model.
            BasePrinter p = BRITETO.Printer.PrinterUtility.CreatePrinterObject("TP80BE");
            foreach (var (culture, enc) in new[] { ("en-US", "IBM437"), ("zh-CN", "gb18030"), ("zh-TW", "big5") })
            {
                WithCulture(culture, () =>
                {
                    using (var f = new FormPrintText2(false))
                    {
                        f.SetPrinter(p);
                        Assert.Equal(enc, f.GetLanguageString_1());
                        // Once this choice is made, the form returns CV_Encoding_utf_8 whatever
                        // the culture is.
                        Ctl<ComboBox>(f, "cmbFileLoadMethod").SelectedIndex = 1;   // UTF-8
                        Assert.Equal(GlobalConstVar.CV_Encoding_utf_8, f.GetLanguageString_1());
                    }
                });
            }
            // In IBM437 'A' is 0x41 and 'é' is 0x82, so under en-US the printer's own
            // GetLanguageString must name that code page.
            WithCulture("en-US", () => Assert.Equal(new byte[] { 0x41, 0x82 }, Encoding.GetEncoding(p.GetLanguageString()).GetBytes("Aé")));
        }
    }
}
