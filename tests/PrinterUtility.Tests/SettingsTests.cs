using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using JalnoTra;
using Xunit;
using static PrinterUtility.Tests.FormAccess;

namespace PrinterUtility.Tests
{
    // The settings tools: printer parameters (FormSetting_TP80BE), hardware bytes, USB mode; against the stand-in.
    public class SettingsTests
    {
        // As the main window does when a model is chosen and a tool opened
        private static BasePrinter Printer(StandInProcess s, string model)
        {
            // The globals are set in the main window's order before the printer and any dialog on
            // it are built.
            GlobalLangVar.InitLanguage_LangVar();
            GlobalDalnerixVar.PrinterBasName = model;
            GlobalCmnDalnerixVar.CurrBriteto.InitPara_TheModelName();
            return s.Printer(model);
        }

        private static FormSetting_TP80BE Parameters(BasePrinter p)
        {
            var f = new FormSetting_TP80BE(p);
            f.Show(); // Load reads the printer (btnGet_Click)
            return f;
        }

        [Fact]
        public void ParameterDialogShowsSetsAndReadsBackThePrintersValues()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            {
                BasePrinter p = Printer(s, "TP80BE");
                using (var f = Parameters(p))
                {
                    Assert.Equal("9600", Ctl<ComboBox>(f, "cmbBaudRate").Text);
                    Assert.Equal("2", Ctl<ComboBox>(f, "comboBox1").Text);
                    Assert.Contains("576", Ctl<ComboBox>(f, "cmbPaperWidth").Text);
                    Assert.Equal("PC437 (USA, Standard Europe)", Ctl<ComboBox>(f, "cmbCodepage").Text);
                    Assert.Equal("3", Ctl<TextBox>(f, "txtBuzzerInBuzzerBeepTimes").Text);
                    Assert.Equal("800", Ctl<TextBox>(f, "txtAdThreshold").Text);
                    Assert.True(Ctl<Button>(f, "btnSet").Enabled);
                    Ctl<ComboBox>(f, "cmbBaudRate").Text = "115200";
                    Ctl<ComboBox>(f, "comboBox1").Text = "4";
                    Ctl<ComboBox>(f, "cmbCodepage").Text = "WPC1252 (Latin 1)";
                    Ctl<CheckBox>(f, "chkBuzzerState").Checked = true;
                    Ctl<ComboBox>(f, "cmbBuzzerSoundVolume").SelectedIndex = 3;
                    Ctl<TextBox>(f, "txtBuzzerInBuzzerBeepTimes").Text = "5";
                    Ctl<CheckBox>(f, "chkBuzzerOutBuzzerState").Checked = true;
                    Ctl<TextBox>(f, "txtBuzzerOutBuzzerBeepTimes").Text = "7";
                    // btnOK_Click sends every field and reports that the printer restarts.
                    Click(f, "btnOK_Click");
                    Assert.Contains(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring, mb.All);
                }
                string[] lines = s.Lines();
                // Settings travel as setkey lines in area 1, followed by save_param_zone to keep
                // them.
                Assert.Contains("setkey area=1 key=20 len=4 value=00 C2 01 00", lines); // 115200
                Assert.Contains("setkey area=1 key=8 len=1 value=10", lines);           // ESC t 16
                Assert.Contains("do \"save_param_zone\"", lines);
                // A new dialog reads the printer again, so each value below shows the setting was
                // stored.
                using (var f = Parameters(p))
                {
                    Assert.Equal("115200", Ctl<ComboBox>(f, "cmbBaudRate").Text);
                    Assert.Equal("4", Ctl<ComboBox>(f, "comboBox1").Text);
                    Assert.Equal("WPC1252 (Latin 1)", Ctl<ComboBox>(f, "cmbCodepage").Text);
                    Assert.True(Ctl<CheckBox>(f, "chkBuzzerState").Checked);
                    Assert.Equal(3, Ctl<ComboBox>(f, "cmbBuzzerSoundVolume").SelectedIndex);
                    Assert.Equal("5", Ctl<TextBox>(f, "txtBuzzerInBuzzerBeepTimes").Text);
                    Assert.True(Ctl<CheckBox>(f, "chkBuzzerOutBuzzerState").Checked);
                    Assert.Equal("7", Ctl<TextBox>(f, "txtBuzzerOutBuzzerBeepTimes").Text);
                }
            }
        }

        [Fact]
        public void ParameterChecksRefuseOrCorrectOutOfRangeNumbers()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Parameters(Printer(s, "TP80BE")))
            {
                var ad = Ctl<TextBox>(f, "txtAdThreshold");
                // Each bad value is tried with both OK and the AD set button, giving six refusals
                // in all.
                foreach (string bad in new[] { "299", "3701", "x" })
                {
                    ad.Text = bad;
                    Click(f, "btnOK_Click");
                    Click(f, "btnSetAdA_Click");
                }
                string name = GlobalLangVar.SLang_All_00210131_11;
                // 299 and 3701 lie outside 300..3700: two values times two buttons give four range
                // messages.
                Assert.Equal(4, mb.Texts.Count(t => t.Contains(GlobalLangVar.SLang_All_00010021_11.Replace("{0}", name).Replace("{1}", "300").Replace("{2}", "3700"))));
                // x is not a number, and its format message appears once per button.
                Assert.Equal(2, mb.Texts.Count(t => t.Contains(GlobalLangVar.SLang_All_00010022_12.Replace("{0}", name))));
                // Nothing was sent: no setkey line and no save.
                Assert.DoesNotContain(s.Lines(), l => l.StartsWith("setkey") || l.Contains("save_param_zone"));
                // Buzzer times are put back into their ranges when the field is left
                foreach (var (box, typed, kept) in new[] { ("txtBuzzerInBuzzerBeepTimes", "300", "255"), ("txtBuzzerInBuzzerBeepingTime", "65", "64"),
                    ("txtBuzzerInBuzzerTimeForStopBeeping", "0", "1"), ("txtBuzzerOutBuzzerBeepTimes", "256", "255") })
                {
                    var t = Ctl<TextBox>(f, box);
                    t.Text = typed;
                    // CheckValue gets the box as sender; the cases show beep times capped at 255,
                    // beeping time at 64, and the stop-beeping time raised to at least 1.
                    Click(f, "CheckValue", t);
                    Assert.Equal(kept, t.Text);
                }
            }
        }

        // TP806L's AD commands (DC2 #, GS I K, GS I L: two bytes, high byte first) on a port that each click opens
        [Fact]
        public void AdModelReadsAndSetsItsThresholdWithItsOwnCommands()
        {
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = Parameters(Printer(s, "TP806L")))
            {
                var ad = Ctl<TextBox>(f, "txtAdThreshold");
                // The threshold is read at Load through the model's own AD command.
                Assert.Equal("800", ad.Text);
                Assert.True(Ctl<Button>(f, "btnSet").Enabled);
                ad.Text = "900";
                // 900 is 0x0384, so the first GS I L line carries 03 84, high byte first.
                Click(f, "btnSetAdA_Click");
                // Cleared first so the Get click must fill the box from the printer.
                ad.Text = "";
                Click(f, "btnGetAdA_Click");
                Assert.Equal("900", ad.Text);
                ad.Text = "1000";
                // 1000 is 0x03E8; for this model btnOK also sends the threshold with GS I L.
                Click(f, "btnOK_Click");
                // Every box shown is the restart notice, so no failure was reported.
                Assert.DoesNotContain(mb.Texts, t => !t.Contains(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring));
                // Exactly two GS I L lines, in the order of the two sets.
                Assert.Equal(new[] { "AD threshold GS I L 03 84", "AD threshold GS I L 03 E8" }, s.Lines().Where(l => l.StartsWith("AD threshold GS I L")));
            }
        }

        [Fact]
        public void HardwareDialogReadsAndWritesTheHardwareBytes()
        {
            // The combo order matches the index arrays asserted below.
            string[] combos = { "cmbBlackMarkSensor", "cmbOpenLidSensor", "cmbHasCute", "cmbIsFiscal", "cmbPrintWidth" };
            using (var s = new StandInProcess())
            using (var mb = new MessageBoxCloser())
            using (var f = new FormSettingHardware(Printer(s, "TP80BE")))
            {
                // stand-in's bytes 10 05: black mark, cutter and 80 mm (index 0 = yes)
                Assert.Equal(new[] { 0, 1, 0, 1, 0 }, combos.Select(c => Ctl<ComboBox>(f, c).SelectedIndex));
                Ctl<ComboBox>(f, "cmbOpenLidSensor").SelectedIndex = 0;
                Ctl<ComboBox>(f, "cmbPrintWidth").SelectedIndex = 1;
                // Do fires the button's handler after the lid sensor is set to yes and the width
                // to not 80 mm.
                f.Do(Ctl<Button>(f, "btnWrite"), EventArgs.Empty);
                Assert.Contains(MyResources.SavingSettingOK, mb.All);
                Assert.Contains("hardware bytes write FF F9", s.Lines());
                // Black mark is set to no before the read; the read puts it back to yes and brings
                // the written lid and width choices back from the printer.
                Ctl<ComboBox>(f, "cmbBlackMarkSensor").SelectedIndex = 1;
                f.Do(Ctl<Button>(f, "btnRead"), EventArgs.Empty);
                Assert.Equal(new[] { 0, 0, 0, 1, 1 }, combos.Select(c => Ctl<ComboBox>(f, c).SelectedIndex));
                // the printer is gone: Read reports it
                s.Dispose();
                int shown = mb.Texts.Count;
                f.Do(Ctl<Button>(f, "btnRead"), EventArgs.Empty);
                Assert.Equal(shown + 1, mb.Texts.Count);
            }
        }

        [Fact]
        public void HardwareBitLayout()
        {
            using (var f = new FormSettingHardware())
            {
                // byte 0: 0x10 black mark sensor, 0x20 lid sensor; byte 1: 0x01 cutter, 0x02 fiscal, 0x04 80 mm
                f.GetHardwareInfo(new byte[] { 0x20, 0x02 });
                // 0x20 sets only the lid sensor and 0x02 only fiscal; yes is index 0, so black
                // mark, cutter and width read 1 while lid and fiscal read 0.
                Assert.Equal(new[] { 1, 0, 1, 0, 1 }, new[] { "cmbBlackMarkSensor", "cmbOpenLidSensor", "cmbHasCute", "cmbIsFiscal", "cmbPrintWidth" }
                    .Select(c => Ctl<ComboBox>(f, c).SelectedIndex));
                byte b = 0xFF;
                // Clearing bits 0 and 7 of 0xFF leaves 0x7E, whichever end index 0 names.
                f.SetBit(ref b, 0, false);
                f.SetBit(ref b, 7, false);
                Assert.Equal(0x7E, b);
                // GetBit(0x01, 7) is true and GetBit(0x01, 0) false, so for GetBit index 7 is the
                // low bit 0x01 and index 0 the high bit.
                Assert.True(f.GetBit(0x01, 7));
                Assert.False(f.GetBit(0x01, 0));
            }
        }

        [Fact]
        public void UsbDialogShowsTheModeAndSetsTheOther()
        {
            // TP80BE: by key (KeyCMD); TP80A: by GS ( E
            foreach (var (model, setLine) in new[] { ("TP80BE", "setkey area=1 key=25 len=1 value=01"), ("TP80A", "USB setting: GS ( E 15 set mode 30 (virtual COM)") })
            {
                using (var s = new StandInProcess())
                using (var mb = new MessageBoxCloser())
                {
                    BasePrinter p = Printer(s, model);
                    using (var f = new FormUSBSetting())
                    {
                        f.SetPrinter(p);
                        f.Show();
                        // Load shows the printer's current mode, which starts as USB.
                        Assert.True(Ctl<RadioButton>(f, "rdoUSB").Checked);
                        Ctl<RadioButton>(f, "rdoVS").Checked = true;
                        Click(f, "btnSetting_Click");
                        Assert.Contains(MyResources.SavingSettingOK, mb.All);
                    }
                    // The set line differs by model, as the comment above the loop names.
                    Assert.Contains(setLine, s.Lines());
                    // A new dialog on the same printer reads the mode again and now shows the
                    // virtual COM choice.
                    using (var f = new FormUSBSetting())
                    {
                        f.SetPrinter(p);
                        f.Show();
                        Assert.True(Ctl<RadioButton>(f, "rdoVS").Checked);
                    }
                }
            }
        }

        [Fact]
        public void UsbModeIsNotSetWhenThePrinterDoesNotEnterSettingMode()
        {
            // the printer answers 37 20 00, but TP80A is not a model of IsUSBSetRead372000
            using (var s = new StandInProcess("--in-answer-372000"))
            using (var mb = new MessageBoxCloser())
            using (var f = new FormUSBSetting())
            {
                f.SetPrinter(Printer(s, "TP80A"));
                f.Show();
                Ctl<RadioButton>(f, "rdoVS").Checked = true;
                Click(f, "btnSetting_Click");
                Assert.Contains(MyResources.CodePageFailure, mb.All);
                Assert.DoesNotContain(s.Lines(), l => l.Contains("set mode"));
            }
        }

        [Fact]
        public void HandshakeTableFollowsSerialPortHandshake()
        {
            // Each lookup writes found, and 1 means the item was in the table.
            int found = 0;
            for (int i = 0; i < GlobalDalnerixVar.Handshaking_Captions.Length; i++)
            {
                // Index to value and back must return the same index.
                string v = GlobalDalnerixVar.ItemIndex2ItemValue(i, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref found);
                Assert.Equal(1, found);
                Assert.Equal(i, GlobalDalnerixVar.ItemValue2ItemIndex(v, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref found));
                // Each value parsed as an int must equal the Handshake member at that position, so
                // the table follows the enum's numbers.
                Assert.Equal(new[] { Handshake.None, Handshake.XOnXOff, Handshake.RequestToSend, Handshake.RequestToSendXOnXOff }[i], (Handshake)int.Parse(v));
            }
            // 4 is not a value in the table, so found drops to 0.
            GlobalDalnerixVar.ItemValue2ItemIndex("4", GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref found);
            Assert.Equal(0, found);
        }
    }
}
