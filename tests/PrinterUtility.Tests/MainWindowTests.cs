/*
 * Drives the printer list control and the main window FormFunctionTest through their private
 * fields and handlers, using FormAccess, with TCP/IP pointed at a StandInProcess. ConnectTest is
 * checked for a model that queries status, a model that only opens the port, a listener that has
 * been closed and an empty host. Another test checks which tool buttons the chosen model enables
 * or shows, and which printer the window then holds. The last test clicks the Chinese menu item
 * and expects Program.isRun set, the window hidden and a fresh window in Chinese, then resets the
 * cultures, the language strings and isRun in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using JalnoTra;
using Xunit;
using static PrinterUtility.Tests.FormAccess;

namespace PrinterUtility.Tests
{
    // The main window (FormFunctionTest) and its model and port list, shown as the program shows them.
    public class MainWindowTests
    {
        // Picks a model and TCP/IP to the stand-in in the window's list, as the user does.
        private static void Choose(FormFunctionTest frm, string model, int port)
        {
            // Port type, host and TCP port are set first and the model is selected last, in the
            // same order the user fills in the list.
            ucPrinterListWithConfigure uc = Ctl<ucPrinterListWithConfigure>(frm, "ucPrinterListWithConfigure1");
            Ctl<ComboBox>(uc, "cmbPortType").SelectedIndex = 2;
            Ctl<TextBox>(uc, "txtHost").Text = "127.0.0.1";
            Ctl<TextBox>(uc, "txtTcpPort").Text = port.ToString();
            Ctl<ListBox>(uc, "lstPrinter").SelectedItem = model;
        }

        [Fact]
        public void ConnectionTestAsksTheStatusOrOnlyOpensThePort()
        {
            var uc = new ucPrinterListWithConfigure();
            Ctl<ComboBox>(uc, "cmbPortType").SelectedIndex = 2;
            Ctl<TextBox>(uc, "txtHost").Text = "127.0.0.1";
            using (var s = new StandInProcess())
            {
                Ctl<TextBox>(uc, "txtTcpPort").Text = s.Port.ToString();
                Ctl<ListBox>(uc, "lstPrinter").SelectedItem = "TP80BE";
                // For TP80BE the connection test sends a status query: the result is
                // connectSuccess and msgPR joined by CRLF, and the StandInProcess log shows DLE
                // EOT 1 arriving.
                Assert.Equal(ResourceMine.connectSuccess + "\r\n" + ResourceMine.msgPR, uc.ConnectTest());
                Assert.Contains(s.Lines(), l => l.Contains("DLE EOT 1"));
                // a model that only opens the port sends nothing
                Ctl<ListBox>(uc, "lstPrinter").SelectedItem = "PPTII-A(LPT)";
                // The log lines are counted first so that the check below looks only at what this
                // second ConnectTest sent.
                int before = s.Lines().Length;
                Assert.Equal(ResourceMine.connectSuccess, uc.ConnectTest());
                Assert.DoesNotContain(s.Lines().Skip(before), l => l.Contains("DLE EOT"));
            }
            // After the using block the StandInProcess has been disposed, so the same port refuses
            // and the message starts with connectFailure; an empty host then fails the same way.
            Assert.StartsWith(ResourceMine.connectFailure, uc.ConnectTest());
            Ctl<TextBox>(uc, "txtHost").Text = "";
            Assert.StartsWith(ResourceMine.connectFailure, uc.ConnectTest());
        }

        // The tool buttons follow the chosen model; the printer test opens FormPrintText2 for the chosen printer.
        [Fact]
        public void ButtonsFollowTheModelAndOpenTheirTools()
        {
            using (var s = new StandInProcess())
            using (var frm = new FormFunctionTest())
            {
                frm.Show();
                Choose(frm, "TP80BE", s.Port);
                // TP80BE enables parameter setting and shows the print-text button while the RFID
                // test stays disabled; switching to TP582 turns the first two off.
                Assert.True(Ctl<Button>(frm, "btnParameterSetting").Enabled);
                Assert.True(Ctl<Button>(frm, "btnOfMainFm_PrintText").Visible);
                Assert.False(Ctl<Button>(frm, "btnRfidTest").Enabled);
                Choose(frm, "TP582", s.Port);
                Assert.False(Ctl<Button>(frm, "btnParameterSetting").Enabled);
                Assert.False(Ctl<Button>(frm, "btnOfMainFm_PrintText").Visible);
                // For TP582 the printer test is expected to raise exactly one modal window, which
                // MessageBoxCloser closes so that PerformClick can return.
                using (var mb = new MessageBoxCloser())
                {
                    Ctl<Button>(frm, "btnPrinterTest").PerformClick();
                    Assert.Single(mb.Texts);
                }
                // The window's private printer field must now be a TP582 object, so the tools act
                // on the model that was chosen last.
                Assert.Equal("TP582", Ctl<BasePrinter>(frm, "printer").ModelName);
                frm.Close();
            }
        }

        // A language change closes the window and asks Main to open it again; the new window speaks that language.
        [Fact]
        public void LanguageChangeReopensTheWindowInThatLanguage()
        {
            // Both the UI culture and the formatting culture are saved, and the language strings
            // are rebuilt in finally, so the language switch does not carry over into later tests.
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            CultureInfo oldC = Thread.CurrentThread.CurrentCulture;
            try
            {
                string english;
                using (var frm = new FormFunctionTest())
                {
                    frm.Show();
                    english = Ctl<Button>(frm, "btnPrinterTest").Text;
                    // isRun is cleared first so the assertion below shows that the click itself
                    // set it; finally clears it again.
                    Program.isRun = false;
                    Click(frm, "chineseToolStripMenuItem_Click");
                    Assert.True(Program.isRun);
                    Assert.False(frm.Visible);
                }
                // A second window built on the same thread must pick up the language that the
                // click chose.
                using (var frm = new FormFunctionTest())
                {
                    string chinese = Ctl<Button>(frm, "btnPrinterTest").Text;
                    Assert.NotEqual(english, chinese);
                    // At least one character of the button text must lie in the CJK range U+4E00
                    // to U+9FFF.
                    Assert.Contains(chinese, c => c >= 0x4e00 && c <= 0x9fff);
                    // After the switch, the two language tables must hold the same string for this
                    // key.
                    Assert.Equal(GlobalLangVar.SLang_All_00210293_11, BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210293_11);
                }
            }
            finally
            {
                Program.isRun = false;
                Thread.CurrentThread.CurrentUICulture = old;
                Thread.CurrentThread.CurrentCulture = oldC;
                GlobalLangVar.InitLanguage_LangVar();
            }
        }
    }
}
