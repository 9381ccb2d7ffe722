/*
 * Drives an RFID test dialog for a printer: it writes hex data to a tag, reads tag data back, sets
 * and reads power and RSSI levels, runs a calibration and reads the module version. The printer
 * must be handed in through SetPrinter before the form loads, because the Load handler,
 * InitLanguage and every button handler dereference it and the PrinterGDS wrapper built from it.
 * Each handler notes whether the port was already open, opens it if needed, disables the form,
 * sends commands through the wrapper and polls for a reply. Its finally block then re-enables the
 * form and closes the port only if the handler opened it. Differences between printer models are
 * chosen by looking for ",ModelName," in comma-separated lists held in GlobalConst.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public partial class FormRfidTest : Form
    {
        /// <summary>
        /// Inclusive bounds checked by btnSetPower_Click, so 0 and 150 are accepted and 151 is
        /// rejected.
        /// </summary>
        private int intPowerMin = 0;
        private int intPowerMax = 150;

        /// <summary>
        /// Inclusive bounds checked by btnSetRssi_Click; any parsed integer from 0 to 255 passes.
        /// </summary>
        private int intRssiMin = 0;
        private int intRssiMax = 255;

        /// <summary>
        /// Inclusive bounds for the read length. Together with the even-number check in the read
        /// handlers, only 2, 4, 6, 8, 10 and 12 pass.
        /// </summary>
        private int intReadRfidLengthMin = 1;
        private int intReadRfidLengthMax = 12;

        private void Init1()
        {


        }

        /// <summary>
        /// Sets the localized label texts and enables the version controls only for models found in
        /// the support list. Wrapping the model name in commas makes it match only a whole list
        /// entry: ",AB," does not match inside ",XAB,". For the same reason, the list's first and
        /// last entries need commas on both sides to match.
        /// </summary>
        public void InitLanguage()
        {
            lblRfidVersion.Text = GlobalLangVar.SLang_All_00210121_12;

            if (GlobalConst.FTN_RfidVersion_SupportStyle__01_IsY.Contains("," + printer.ModelName + ","))
            {
                txtSupport_RfidVersion.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToY(txtRfidVersion);
                btnGetRfidVersion.Enabled = true;
            }
            else
            {
                // Clears the version box so a value read earlier is not left showing for a model
                // that is not supported.
                txtSupport_RfidVersion.Text = GlobalLangVar.SLang_All_00010023_11;
                GlobalCmnVar.SetEditEnabledToN(txtRfidVersion);
                txtRfidVersion.Text = "";
                btnGetRfidVersion.Enabled = false;
            }
            btnGetRfidVersion.Text = GlobalLangVar.SLang_All_00210102_11;

        }

        /// <summary>
        /// Builds the controls first, so the title text exists before the language marker is
        /// stripped from it.
        /// </summary>
        public FormRfidTest()
        {
            InitializeComponent();

            //删除界面标题中的语言标识
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
        }

        /// <summary>
        /// Shared by every handler. pg wraps printer and is replaced together with it in
        /// SetPrinter.
        /// </summary>
        private BasePrinter printer;
        private PrinterGDS pg;
        /// <summary>
        /// Stores the printer and builds a new PrinterGDS over it. Calling it again swaps both, so
        /// the fields never point at different printers.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            pg = new PrinterGDS(printer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks on load that the port can be opened. If it opens, the finally block closes it
        /// again when it had been closed before. If opening throws, the form shows an error, closes
        /// itself and logs the message.
        /// </summary>
        private void FormRfidTest_Load(object sender, EventArgs e)
        {
            Init1();
            InitLanguage();

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.SendDataErr);
                this.Close();

                // Runs after Close has been called. The finally block still runs after the return
                // below, so a port opened here is closed on this path too.
                GlobalUtilityVar.TempLog(ex.Message);
                return;
            }
            finally
            {
                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Writes hex data from tbxWriteRfid to the tag, then polls for an OK or NG reply. The
        /// trimmed input must be non-empty and its length a multiple of 4: "1234ABCD" (8
        /// characters) is accepted, while "123456" (6) is rejected before the port is touched.
        /// </summary>
        private void btnWriteRfid_Click(object sender, EventArgs e)
        {
            if (tbxWriteRfid.Text.Trim() == "" || tbxWriteRfid.Text.Trim().Length % 4 != 0)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            // Records the starting state so the finally block leaves the port as it was found.
            bool blIsOpen = printer.IsPortOpen;
            try
            {
                // Keeps other buttons from starting a second exchange on the same port. The
                // Thread.Sleep calls below also block the UI thread while polling.
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // The result is thrown away. The reply loop below uses this same call to collect
                // data, so whatever it returns now never reaches the reply buffer.
                pg.GetVal("");

                // The first command of the sequence. If it fails, nothing else is sent.
                bool bl = pg.DoActive(PrinterGDS.DO_rfid_print);
                if (!bl)
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }

                // Chooses the preamble by model. Models in the UseIsN list get none, models in the
                // UsePRINT list get PRINT, and all others get CLS.
                if (!GlobalConst.FTN_RfidTestRWStyle__03_UseIsN.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalConst.FTN_RfidTestRWStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                    {
                        bl = pg.SendCmd("PRINT\r\n");
                        if (!bl)
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                    else
                    {
                        bl = pg.SendCmd("CLS\r\n");
                        if (!bl)
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                }

                // The payload is the fixed prefix followed by the trimmed hex text. For example,
                // "1234ABCD" is sent as "w,h,2,1,1234ABCD".
                bl = pg.SetVal(PrinterGDS.PARA_rfid_wr, "w,h,2,1," + tbxWriteRfid.Text.Trim());
                if (!bl)
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }

                // Only listed models get this extra line, sent after the payload and before any
                // closing PRINT.
                if (GlobalConst.FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    bl = pg.SendCmd("! 0 200 200 240 1\r\n");
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                // A closing PRINT is sent only for models in this list. It is a separate list from
                // the preamble lists above.
                if (GlobalConst.FTN_RfidTest_EndStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                { 
                    bl = pg.SendCmd("PRINT\r\n");
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                // Polls up to 100 times with 100 ms sleeps, so at least about 10 seconds pass
                // before the timeout. Chunks are appended so that a reply split across reads still
                // matches. An empty chunk skips the checks and waits.
                string reply = "";
                for (int i = 0; i < 100; i++)
                {
                    string chunk = pg.GetVal("");
                    if (chunk == "")
                    {
                        Thread.Sleep(100);
                        continue;
                    }

                    reply += chunk;

                    //返回 ok ng
                    if (reply.ToLower() == "ok" || GlobalCmnVar.TrimZero(reply.Trim()).ToUpper() == "OK")
                    {
                        MessageBox.Show(MyResources.writeSuccess);
                        return;
                    }

                    if (reply.ToLower() == "ng" || GlobalCmnVar.TrimZero(reply.Trim()).ToUpper() == "NG")
                    {
                        MessageBox.Show(MyResources.writeFailure);
                        return;
                    }

                    Thread.Sleep(100);
                }

                // Reached only when 100 polls pass without an OK or NG reply.
                MessageBox.Show(MyResources.WaitingTimeout);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                // Always re-enables the form. The port is closed only if this handler opened it
                // and it is still open.
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Validates the read length and the write data, then either sends separate write and read
        /// commands or one combined "s" command. Replies are collected as raw bytes until readlen*2
        /// bytes have arrived or an NG reply is seen.
        /// </summary>
        private void btnReadAndWrite_Click(object sender, EventArgs e)
        {
            int readlen;
            if (!int.TryParse(tbxReadRfidLength.Text.Trim(), out readlen))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            // For example, 4 passes, 3 fails the parity test and 14 fails the range test.
            if (readlen < intReadRfidLengthMin || readlen > intReadRfidLengthMax || readlen % 2 != 0)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            // The same multiple-of-4 length rule as btnWriteRfid_Click.
            if (tbxWriteRfid.Text.Trim() == "" || tbxWriteRfid.Text.Trim().Length % 4 != 0)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            // Cleared before sending, so an old result is not shown if this attempt fails or times
            // out.
            tbxReadRfid.Clear();

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // The discarded result keeps anything returned at this point out of the reply
                // buffer below.
                pg.GetVal("");

                bool bl = pg.DoActive(PrinterGDS.DO_rfid_print);
                if (!bl)
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }

                // The same per-model preamble choice as in btnWriteRfid_Click.
                if (!GlobalConst.FTN_RfidTestRWStyle__03_UseIsN.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalConst.FTN_RfidTestRWStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                    {
                        bl = pg.SendCmd("PRINT\r\n");
                        if (!bl)
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                    else
                    {
                        bl = pg.SendCmd("CLS\r\n");
                        if (!bl)
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                }

                //先写后读
                if (GlobalConst.FTN_RfidTest_RWCmdStyle__02_WhAndRh.Contains("," + printer.ModelName + ","))
                {
                    // The commands use the trimmed text of the length box, not the parsed readlen.
                    // Input such as "04" passes validation and is sent as "04".
                    bl = pg.SetVal(PrinterGDS.PARA_rfid_wr, "w,h,2,1," + tbxWriteRfid.Text.Trim());
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }

                    bl = pg.SetVal(PrinterGDS.PARA_rfid_wr, "r,h,2,1," + tbxReadRfidLength.Text.Trim());
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }
                else
                { 
                    // One combined command carries the length and then the data. For example,
                    // length 4 and data "1234ABCD" give "s,h,2,1,4,1234ABCD".
                    bl = pg.SetVal(PrinterGDS.PARA_rfid_wr, "s,h,2,1," + tbxReadRfidLength.Text.Trim() + "," + tbxWriteRfid.Text.Trim());
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                if (GlobalConst.FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    bl = pg.SendCmd("! 0 200 200 240 1\r\n");
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                if (GlobalConst.FTN_RfidTest_EndStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                { 
                    bl = pg.SendCmd("PRINT\r\n");
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                // Fixed 512-byte buffer. If the chunks add up to more than 512 bytes, Array.Copy
                // throws and the catch reports a write failure.
                byte[] received = new byte[512];
                int receivedLength = 0;

                // Only 10 polls of 100 ms each, so the timeout comes after about 1 second of
                // sleeping. A null chunk means nothing has arrived yet.
                for (int i = 0; i < 10; i++)
                {
                    byte[] chunk = pg.GetVal_Bytes("");
                    if (chunk == null)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    else
                    {
                        System.Array.Copy(chunk, 0, received, receivedLength, chunk.Length);
                        receivedLength += chunk.Length;


                        //判断是否结束标志
                        {
                            // The whole buffer is decoded again on each pass, so an NG split
                            // across two chunks is still recognized.
                            string reply = System.Text.Encoding.ASCII.GetString(received, 0, receivedLength);

                            if (reply.ToLower() == "ng" || GlobalCmnVar.TrimZero(reply.Trim()).ToUpper() == "NG")
                            {
                                MessageBox.Show(MyResources.writeFailure);
                                return;
                            }

                            // For readlen 4, the loop needs 8 received bytes. The whole decoded
                            // text, including any bytes beyond that count, is put into
                            // tbxReadRfid.
                            if (receivedLength >= readlen * 2)
                            {
                                tbxReadRfid.Text = reply;
                                return;
                            }
                        }

                        Thread.Sleep(100);
                    }
                }

                MessageBox.Show(MyResources.WaitingTimeout);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Reads tag data only. It has the same validation, preamble, polling and 512-byte buffer
        /// as btnReadAndWrite_Click, but sends only the "r" command and reports failures with
        /// ReadFailure.
        /// </summary>
        private void btnReadRfid_Click(object sender, EventArgs e)
        {
            int readlen;
            if (!int.TryParse(tbxReadRfidLength.Text.Trim(), out readlen))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            // The same even 2-to-12 rule as the read-and-write handler.
            if (readlen < intReadRfidLengthMin || readlen > intReadRfidLengthMax || readlen % 2 != 0)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            tbxReadRfid.Clear();

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // The result is discarded, so earlier data at this point is not counted toward the
                // reply.
                pg.GetVal("");

                bool bl = pg.DoActive(PrinterGDS.DO_rfid_print);
                if (!bl)
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }

                if (!GlobalConst.FTN_RfidTestRWStyle__03_UseIsN.Contains("," + printer.ModelName + ","))
                {
                    if (GlobalConst.FTN_RfidTestRWStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                    {
                        bl = pg.SendCmd("PRINT\r\n");
                        if (!bl)
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                    else
                    {
                        bl = pg.SendCmd("CLS\r\n");
                        if (!bl)
                        {
                            MessageBox.Show(MyResources.SendDataErr);
                            return;
                        }
                    }
                }

                // For example, a length of 6 is sent as "r,h,2,1,6".
                bl = pg.SetVal(PrinterGDS.PARA_rfid_wr, "r,h,2,1," + tbxReadRfidLength.Text.Trim());
                if (!bl)
                {
                    MessageBox.Show(MyResources.SendDataErr);
                    return;
                }

                if (GlobalConst.FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    bl = pg.SendCmd("! 0 200 200 240 1\r\n");
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                if (GlobalConst.FTN_RfidTest_EndStyle__02_UsePRINT.Contains("," + printer.ModelName + ","))
                { 
                    bl = pg.SendCmd("PRINT\r\n");
                    if (!bl)
                    {
                        MessageBox.Show(MyResources.SendDataErr);
                        return;
                    }
                }

                byte[] received = new byte[512];
                int receivedLength = 0;

                // At most 10 polls with 100 ms sleeps. Success needs readlen*2 bytes, for example
                // 12 bytes for a length of 6.
                for (int i = 0; i < 10; i++)
                {
                    byte[] chunk = pg.GetVal_Bytes("");
                    if (chunk == null)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    else
                    {
                        System.Array.Copy(chunk, 0, received, receivedLength, chunk.Length);
                        receivedLength += chunk.Length;


                        //判断是否结束标志
                        {
                            string reply = System.Text.Encoding.ASCII.GetString(received, 0, receivedLength);

                            if (reply.ToLower() == "ng" || GlobalCmnVar.TrimZero(reply.Trim()).ToUpper() == "NG")
                            {
                                MessageBox.Show(MyResources.ReadFailure);
                                return;
                            }

                            // The threshold counts raw received bytes, including any trailing
                            // characters the printer sends.
                            if (receivedLength >= readlen * 2)
                            {
                                tbxReadRfid.Text = reply;
                                return;
                            }
                        }

                        Thread.Sleep(100);
                    }
                }

                MessageBox.Show(MyResources.WaitingTimeout);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.ReadFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Sends a power level after checking that it parses as an integer in 0..150. There is no
        /// reply polling: the message depends only on the bool that SetVal returns.
        /// </summary>
        private void btnSetPower_Click(object sender, EventArgs e)
        {
            int power;
            if (!int.TryParse(tbxPowerLevel.Text.Trim(), out power))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            if (power < intPowerMin || power > intPowerMax)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // The trimmed text is sent rather than the parsed value, so "+5" or "05" is sent
                // exactly as typed.
                bool bl = pg.SetVal(PrinterGDS.PARA_rfid_power_level, tbxPowerLevel.Text.Trim());
                if (bl)
                {
                    MessageBox.Show(MyResources.SendDataOK);
                }
                else
                { 
                    MessageBox.Show(MyResources.SendDataErr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Sends an RSSI level after checking 0..255. Apart from the parameter name and range, it
        /// follows btnSetPower_Click exactly.
        /// </summary>
        private void btnSetRssi_Click(object sender, EventArgs e)
        {
            int rssi;
            if (!int.TryParse(tbxRssiLevel.Text.Trim(), out rssi))
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            if (rssi < intRssiMin || rssi > intRssiMax)
            {
                MessageBox.Show(MyResources.InputError);
                return;
            }

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // As with power, the trimmed text is sent, not the parsed integer.
                bool bl = pg.SetVal(PrinterGDS.PARA_rfid_rssi_level, tbxRssiLevel.Text.Trim());
                if (bl)
                {
                    MessageBox.Show(MyResources.SendDataOK);
                }
                else
                {
                    MessageBox.Show(MyResources.SendDataErr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Starts calibration with one DoActive call. It needs no input and reads no reply; success
        /// or failure comes only from the returned bool.
        /// </summary>
        private void btnCheckRfid_Click(object sender, EventArgs e)
        {
            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // Unlike the read and write handlers, no drain call comes before this command.
                bool bl = pg.DoActive(PrinterGDS.DO_rfid_calibrate);
                if (bl)
                {
                    MessageBox.Show(MyResources.SendDataOK);
                }
                else
                {
                    MessageBox.Show(MyResources.SendDataErr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.SendDataErr);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Filters typed characters so the write box takes only backspace (8), delete (127), 0-9,
        /// A-F and a-f. Every other key press is marked handled and dropped.
        /// </summary>
        private void tbxWriteRfid_KeyPress(object sender, KeyPressEventArgs e)
        {
            //删除

            if (e.KeyChar == 8)
            {
                return;
            }

            if (e.KeyChar == 127)
            {
                return;
            }

            //数字
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }

            //大写字母
            if (e.KeyChar >= 'A' && e.KeyChar <= 'F')
            {
                return;
            }


            //小写字母
            if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
            {
                return;
            }

            //否则禁止输入
            e.Handled = true;
        }

        /// <summary>
        /// Shows the entered length in bytes when the trimmed text has an even number of
        /// characters. For example, "ABCD" shows 2. Odd lengths clear the tip. "AB" shows 1 even
        /// though the write handlers reject it, because their rule needs a multiple of 4.
        /// </summary>
        private void tbxWriteRfid_TextChanged(object sender, EventArgs e)
        {
            string strInput = tbxWriteRfid.Text.Trim();
            int intLen = strInput.Length;
            if (intLen % 2 == 0)
            {
                lblInputtedLengthTip.Text = MyResources.InputtedLength + (intLen / 2).ToString();
            }
            else
            {
                lblInputtedLengthTip.Text = "";

            }
        }

        /// <summary>
        /// Reads the power level into tbxPowerLevel. The box is cleared first, so a failed read
        /// leaves it empty rather than showing an old value.
        /// </summary>
        private void btnGetPower_Click(object sender, EventArgs e)
        {

            tbxPowerLevel.Clear();

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // The result is discarded before the real query.
                pg.GetVal("");

                // The extra arguments 100, 10 and true are passed to the PrinterGDS query as they
                // stand. An empty string is taken as a failed read.
                string rfid_power_level = pg.GetVal(PrinterGDS.PARA_rfid_power_level, 100, 10, true);
                if (rfid_power_level == "")
                {
                    MessageBox.Show(MyResources.ReadFailure);
                    return;
                }
                else
                { 
                    tbxPowerLevel.Text = rfid_power_level;
                }            
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the RSSI level. The steps match btnGetPower_Click with the RSSI parameter in its
        /// place.
        /// </summary>
        private void btnGetRssi_Click(object sender, EventArgs e)
        {

            tbxRssiLevel.Clear();

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                pg.GetVal("");

                // An empty string counts as failure and shows ReadFailure. Any other text is shown
                // as it is returned.
                string rfid_rssi_level = pg.GetVal(PrinterGDS.PARA_rfid_rssi_level, 100, 10, true);

                if (rfid_rssi_level == "")
                {
                    MessageBox.Show(MyResources.ReadFailure);
                    return;
                }
                else
                {
                    tbxRssiLevel.Text = rfid_rssi_level;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the module version into txtRfidVersion. An empty reply leaves the box empty
        /// without a message. Only an exception shows an error.
        /// </summary>
        private void btnGetRfidVersion_Click(object sender, EventArgs e)
        {
            txtRfidVersion.Clear();

            bool blIsOpen = printer.IsPortOpen;
            try
            {
                this.Enabled = false;

                if (!blIsOpen)
                {
                    printer.OpenPort();
                }

                // The result is discarded before the version query.
                pg.GetVal("");

                string rfid_version = pg.GetVal(PrinterGDS.PARA_rfid_version);

                if (rfid_version != "")
                {
                    txtRfidVersion.Text = rfid_version;
                }
            }
            catch
            {
                MessageBox.Show(MyResources.writeFailure);
                return;
            }
            finally
            {
                this.Enabled = true;

                if (!blIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
    }
}
