/*
 * Loads a file into an editable box, shown either as decoded text or as "0x.." hex tokens, and
 * sends that content to a printer through BasePrinter.DirectIO, either once or repeatedly on a
 * timer, optionally reading a reply back. SetPrinter must run before any send, read or close,
 * because every printer call uses the stored printer without a null check. The caption of
 * btnSending is the run-state flag: while it equals btnStop a timed cycle is running, and
 * Printing, timeClick and btnSending_Click all branch on it. Timer ticks go timeClick → timeSend →
 * PrintTestInfo. GetLanguageString_1 picks the encoding used both to decode the loaded file and to
 * encode outgoing text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRITETO.ExceptionHandling;
using BRITETO.Printer;
using BRITETO.WindowsForms.ExceptionHandling;

namespace JalnoTra
{
    /// <summary>
    /// Form print a text.
    /// </summary>
    public class FormPrintText2 : Form
    {
        #region 变量定义

        /// <summary>
        /// 当前打印机
        /// </summary>
        private BasePrinter printer;

        private bool isUS;
        /// <summary>
        /// Tick counter since the last reset; timeSend shows 1 + SendCount, counting the send made
        /// when the cycle started.
        /// </summary>
        int SendCount;
        /// <summary>
        /// Number of 409600-byte reads in the current load; at the 22nd read, which means 22 ×
        /// 409600 = 9,011,200 bytes or more, the file is treated as too large to edit.
        /// </summary>
        private int intReadFileTimes;
        /// <summary>
        /// True after a large load; sending then takes its data from SendString and messageInfo
        /// instead of the text box.
        /// </summary>
        private bool isOutMemory;
        /// <summary>
        /// Data for the current send when isOutMemory is set; PrintFile puts each chunk here in
        /// turn and PrintTestInfo reads it.
        /// </summary>
        private string messageInfo = "";
        /// <summary>
        /// Localized captions filled by MainFormUILanguage; comparing btnSending.Text to btnStart
        /// or btnStop is how the form tells idle from cycling.
        /// </summary>
        private string btnStart = "";
        private string btnStop = "";
        private string loadFileError = "";
        private string choiceFile = "";
        private string hexSendSuccess = "";
        private string textSendSuccess = "";
        private string enterNumbers = "";
        private string times = "";
        private string complete = "";
        /// <summary>
        /// One display string per file read, in file order, already in text or hex form according
        /// to the radio button chosen at load time.
        /// </summary>
        private ArrayList SendString = new ArrayList();

        /// <summary>
        /// 获取文件载入方式的Dictionary，可以以同一个index，获取对应的Text和Value。
        /// </summary>
        private Dictionary<string, string> M_DictFileLoadMethod = new Dictionary<string, string>();

        /// <summary>
        /// 打印机GDS打印抽象类
        /// </summary>
        private PrinterGDS P_GDS;

        private IContainer components;
        private CheckBox checkBoxClear;
        private CheckBox checkBoxRecycle;
        private Label lblCount;
        private Button btnClear;
        private Button btnClose;
        private Label labTimeMS;
        private TextBox txtTimeSet;
        private Label labSendTime;
        private TextBox txtPath;
        private Button btnSelectPath;
        private Button btnSending;
        private GroupBox grpSelect;
        private RadioButton rbtnHex;
        private RadioButton rbtnText;
        private OpenFileDialog ofdSelect;
        private System.Windows.Forms.Timer TimControl;
        private Label label1;
        private TextBox txtReceiveBuffer;
        private TextBox txtReceiveDataLength;
        private Label label2;
        private CheckBox chkSendAndReceive;
        private Button btnRead;
        private RichTextBox txtBoxTest;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmCopy;
        private ToolStripMenuItem tsmPaste;
        private Button btnMore;
        private ContextMenuStrip contextMenuStripMore;
        private ToolStripMenuItem testToolStripMenuItem;
        private ComboBox cmbFileLoadMethod;
        private TextBox txtlbl_FileLoadMethod;

        #endregion 变量定义

        /// <summary>
        /// Also wraps the printer in a PrinterGDS; call this before the user can send, read or
        /// close the form.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            P_GDS = new PrinterGDS(printer);
        }

        public void SetIsUS(bool isus)
        {
            isUS = isus;
        }

        /// <summary>
        /// 初始化用户语言类型
        /// </summary>
        public void InitLanguage1()
        {
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            // Sets the caption, then fills the load-method combo from the dictionary and selects
            // its default entry; GetLanguageString_1 later maps the combo's text back through the
            // same dictionary.
            txtlbl_FileLoadMethod.Text = GlobalLangVar.SLang_All_00210275_11 + GlobalLangVar.SLang_All_00010002_11;

            GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethodInfo(ref M_DictFileLoadMethod);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFileLoadMethod, cmbFileLoadMethod);
            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbFileLoadMethod, GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_Title_01());
        }

        private void MainFormUILanguage()
        {
            btnStart = MyResources.btnStart;
            btnStop = MyResources.btnStop;
            loadFileError = MyResources.loadFileError;
            choiceFile = MyResources.choiceFile;
            hexSendSuccess = MyResources.hexSendSuccess;
            textSendSuccess = MyResources.textSendSuccess;
            enterNumbers = MyResources.enterNumbers;
            times = MyResources.times;
            complete = MyResources.complete;
        }

        public FormPrintText2(bool isus)
        {
            // Controls must exist before InitLanguage1 fills the combo, so InitializeComponent
            // runs first.
            InitializeComponent();
            InitLanguage1();
            MainFormUILanguage();
        }

        private void FormPrintTextTest_Load(object sender, EventArgs e)
        {
            // Also used as a reset: the clear-after-send option and btnClear_Click call it again,
            // so it returns hex mode, an empty counter and a read-only interval box.
            SendCount = 0;
            messageInfo = "";
            txtBoxTest.Text = "";
            txtReceiveBuffer.Text = "";
            lblCount.Text = "0" + times;
            lblCount.Visible = false;
            rbtnHex.Checked = true;
            txtTimeSet.ReadOnly = true;
            btnMore.Visible = false;
            // Writes the form's width and height to the temp log.
            GlobalUtilityVar.TempLog(this.Width.ToString());
            GlobalUtilityVar.TempLog(this.Height.ToString());

            // The More button, and with it the test menu, is shown only in debug mode.
            if (GlobalUtilityVar.GIsDebug)
            {
                btnMore.Visible = true;
            }
        }

        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            // One "all files" filter, one file at a time.
            ofdSelect.Filter = MyResources.allFile + @"|*.*";
            ofdSelect.RestoreDirectory = true;
            ofdSelect.CheckPathExists = true;
            ofdSelect.ValidateNames = true;
            ofdSelect.FilterIndex = 1;
            ofdSelect.Multiselect = false;
            string text = "";
            if (ofdSelect.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = ofdSelect.FileName;
                string fileName = txtPath.Text.Trim();
                // FileShare.ReadWrite lets the file be opened while another process still has it
                // open for writing.
                using (BinaryReader reader = new BinaryReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    byte[] buffer = new byte[409600];
                    txtBoxTest.Text = "";
                    try
                    {
                        //读取文件，每409600字节加载到文本框

                        reader.BaseStream.Position = 0;
                        // Each load starts a fresh chunk list and counters, so chunks from an
                        // earlier file are not sent again.
                        SendString = new ArrayList();
                        intReadFileTimes = 0;
                        isOutMemory = false;
                        txtBoxTest.Enabled = true;

                        int count = 0;
                        do
                        {
                            // The loop runs until a read returns fewer bytes than the buffer.
                            // Example: 1,000,000 bytes reads as 409600, 409600, 180800, giving
                            // three chunks. A file of exactly 409600 bytes needs a second read
                            // that returns 0, which adds an empty final chunk.
                            count = reader.BaseStream.Read(buffer, 0, buffer.Length);
                            text = (Encoding.GetEncoding(GetLanguageString_1()).GetString(buffer, 0, count));
                            // Hex mode formats the raw bytes; the decoded text is used only in
                            // text mode.
                            string strMessage = ((rbtnText.Checked) ? text : ToHexString(buffer, 0, count));
                            txtBoxTest.AppendText(strMessage);
                            intReadFileTimes++;

                            // The box is disabled once the file is large, but reading continues so
                            // that SendString still holds the whole file.
                            if (intReadFileTimes == 22)
                            {
                                txtBoxTest.Enabled = false;
                                isOutMemory = true;
                            }

                            SendString.Add(strMessage);
                        } while (count != 0 && count >= buffer.Length);

                        if (isOutMemory)
                        {
                            MessageBox.Show(MyResources.ReadFileOutMemory + Environment.NewLine + MyResources.ReadFileOutMemory1);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(loadFileError + ex);
                    }
                }

                // Moves focus to the send button after a load.
                btnSending.Focus();
            }
        }

        private void PrintFile()
        {
            // Each chunk goes through Printing, so the same start, stop and send rules apply to
            // every chunk.
            for (int i = 0; i < SendString.Count; i++)
            {
                messageInfo = SendString[i].ToString();
                Printing();
            }
            messageInfo = this.txtBoxTest.Text.ToString(); // 循环发送时每次发整个文件
        }

        private void btnSending_Click(object sender, EventArgs e)
        {
            // When stopping, the port is closed first; the later isOutMemory test excludes
            // btnStop, so control reaches Printing, which stops the timer and restores the idle
            // caption.
            if (btnSending.Text == btnStop)
            {
                if (printer.IsPortOpen)
                {
                }

                printer.ClosePort();
            }

            // Only COM and TCPIP ports are opened here on start; other port types are left as they
            // are.
            if (printer.PortType == "COM"
                || printer.PortType == "TCPIP")
            {
                if (!(btnSending.Text == btnStop))
                {
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                }
            }

            // Large files are sent chunk by chunk; a cycle is then started only if the caption is
            // still btnStart after the chunk sends.
            if (isOutMemory && btnSending.Text != btnStop)
            {
                PrintFile();
                if (btnSending.Text == btnStart && checkBoxRecycle.Checked == true)
                {
                    TimControl.Enabled = true;
                    btnClear.Enabled = false;
                    txtTimeSet.Enabled = false;
                    timeSend(true);
                }
            }
            else
            {
                Printing();
            }

            // Clearing after a send applies only to single sends, so a running cycle keeps its
            // data.
            if (checkBoxClear.Checked && !checkBoxRecycle.Checked)
            {
                FormPrintTextTest_Load(sender, e);
            }
        }

        private void Printing()
        {
            // The stop branch: disables the timer and unlocks the controls without sending.
            if (btnSending.Text == btnStop)
            {
                TimControl.Enabled = false;
                btnSending.Text = btnStart;
                btnClear.Enabled = true;
                txtTimeSet.Enabled = true;
                return;
            }

            // An empty or whitespace-only box means nothing has been loaded or typed, so the user
            // is asked to choose a file.
            if (txtBoxTest.Text.Trim() == "")
            {
                MessageBox.Show(choiceFile);
                return;
            }

            if (!isOutMemory)
            {
                // In normal mode the whole box is the payload; in large-file mode messageInfo was
                // already set by PrintFile.
                messageInfo = this.txtBoxTest.Text.ToString();
            }

            // The two single-send branches differ only in the success message; PrintTestInfo reads
            // rbtnText itself. The message is suppressed when a reply read follows.
            if (btnSending.Text == btnStart && rbtnHex.Checked && !checkBoxRecycle.Checked)
            {
                PrintTestInfo();
                if (!chkSendAndReceive.Checked)
                {
                    MessageBox.Show(hexSendSuccess);
                }
            }

            if (btnSending.Text == btnStart && rbtnText.Checked && !checkBoxRecycle.Checked)
            {
                PrintTestInfo();
                if (!chkSendAndReceive.Checked)
                {
                    MessageBox.Show(textSendSuccess);
                }
            }

            // The caption changes to btnStop before the timer starts, because ticks and the next
            // button click test it; timeSend also makes the first send at once.
            if (btnSending.Text == btnStart && checkBoxRecycle.Checked)
            {
                btnSending.Text = btnStop;
                TimControl.Enabled = true;
                btnClear.Enabled = false;
                txtTimeSet.Enabled = false;
                timeSend(true);
            }

            if (chkSendAndReceive.Checked)
            {
                // The port state is remembered so the finally block closes the port only if this
                // method opened it.
                bool isOpen = printer.IsPortOpen;
                int receiveLength = 0;
                int hadReceive = 0;
                try
                {
                    if (!isOpen)
                    {
                        printer.OpenPort();
                    }

                    // Waits 50 ms before reading so the device has time to answer.
                    System.Threading.Thread.Sleep(50);

                    // A non-numeric or empty length throws here and goes to the shared exception
                    // handler; a length of 0 allocates an empty buffer.
                    receiveLength = Convert.ToInt32(txtReceiveDataLength.Text);
                    byte[] byteData = new byte[receiveLength];
                    hadReceive = printer.ReadDataS(ref byteData, 0, receiveLength, true);

                    if (hadReceive > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < hadReceive; i++)
                        {
                            // Received bytes are appended as lowercase pairs, e.g. 0x1B 0x40
                            // becomes "1b 40 ".
                            sb.Append(byteData[i].ToString("x2") + " ");
                        }

                        txtReceiveBuffer.Text += sb.ToString();
                    }

                    MessageBox.Show(string.Format(MyResources.SendReceiveMessage, hadReceive));
                }
                catch (Exception ex)
                {
                    CurrentProvider.ExceptionHandler.ProcessException(this, ex);
                }
                finally
                {
                    if (!isOpen)
                    {
                        if (printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first; only a linefeed character, not a carriage
        /// return, triggers a send.
        /// </summary>
        private void FormPrintTextTest_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Enter
            if (e.KeyChar == '\n')
            {
                btnSending_Click(sender, e);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SendCount = 0;
            FormPrintTextTest_Load(sender, e);
        }

        private void checkBoxRecycle_CheckedChanged(object sender, EventArgs e)
        {
            // The cycle option and the send-and-receive option exclude each other; setting Checked
            // here raises chkSendAndReceive_CheckedChanged, so refreshControls may run nested, and
            // its steps give the same result when repeated.
            this.chkSendAndReceive.Checked = false;
            this.chkSendAndReceive.Enabled = !this.checkBoxRecycle.Checked;
            refreshControls();
        }

        private void chkSendAndReceive_CheckedChanged(object sender, EventArgs e)
        {
            refreshControls();
        }

        /// <summary>
        /// Brings the dependent controls in line with the two check boxes: send-and-receive
        /// disables the cycle option, and the cycle option unlocks the interval box and shows the
        /// counter.
        /// </summary>
        private void refreshControls()
        {
            if (chkSendAndReceive.Checked)
            {
                checkBoxRecycle.Checked = false;
                checkBoxRecycle.Enabled = false;
            }

            if (!chkSendAndReceive.Checked)
            {
                checkBoxRecycle.Enabled = true;
            }

            if (checkBoxRecycle.Checked)
            {
                chkSendAndReceive.Checked = false;
                txtTimeSet.ReadOnly = false;
                lblCount.Visible = true;
            }

            if (!checkBoxRecycle.Checked)
            {
                txtTimeSet.ReadOnly = true;
                lblCount.Visible = false;
            }
        }

        /// <summary>
        /// Timer Tick handler. The path and content boxes stay read-only while the send runs and
        /// are unlocked at the end.
        /// </summary>
        public void timeClick(object sender, EventArgs e)
        {
            txtIsReadonly();
            SendCount++;
            btnSending.Text = btnStop;
            // If the box was emptied during a cycle, btnSending_Click sees btnStop, closes the
            // port and, through Printing, stops the timer before the prompt appears.
            if (txtBoxTest.Text.Trim() == "")
            {
                btnSending_Click(btnSending, e);
                MessageBox.Show(choiceFile);
                return;
            }

            // In either mode, a tick sends only while the cycle option is still checked.
            if (rbtnText.Checked && checkBoxRecycle.Checked ||
                 rbtnHex.Checked && checkBoxRecycle.Checked)
            {
                timeSend(true);
            }

            txtIsnotReadonly();
        }

        public string ToHexString(byte[] source, int offset, int length)
        {
            // Each byte becomes "0x" plus two uppercase digits and a space, e.g. {0x1B, 0x40}
            // gives "0x1B 0x40 ". The loop bound is length itself, so with offset 0, as used on
            // load, it formats exactly length bytes.
            StringBuilder sb = new StringBuilder();
            for (int i = offset; i < length; i++) {
                sb.AppendFormat("0x{0:X2} ", source[i]);
            }

            return sb.ToString();
        }

        //Text convert to hex.
        public string txtToHexToString(string Message)
        {
            // Encodes with the current encoding and then formats like ToHexString, e.g. "A" under
            // UTF-8 gives "0x41 ".
            StringBuilder sb = new StringBuilder();

            foreach (byte value in Encoding.GetEncoding(GetLanguageString_1()).GetBytes(Message))
            {
                sb.AppendFormat("0x{0:X2} ", value);
            }

            return sb.ToString();
        }

        public string hexToTxt(string txtinfo)
        {
            int ivalue;
            string strTranslation = "";

            // Tokens are read as Unicode code points, not as bytes in the printer encoding, e.g.
            // "0x41 0x42" gives "AB"; Char.ConvertFromUtf32 throws for surrogate values or values
            // above 0x10FFFF.
            txtinfo = txtinfo.Replace("0x", "");

            string[] hexInfoArry = txtinfo.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string str in hexInfoArry)
            {
                ivalue = Convert.ToInt32(str, 16);
                strTranslation += Char.ConvertFromUtf32(ivalue);
            }

            return strTranslation;
        }

        public byte[] txtToHex(string Message)
        {
            string hexByte = "";
            int copyIndex = 0;
            int convertIndex = 0;

            // The array is sized from the encoder's byte count and then filled with the encoded
            // bytes.
            byte[] data = new byte[Encoding.GetEncoding(GetLanguageString_1()).GetByteCount(Message)];
            //人为地初始化为Null,以免出现代码检究Warning CS0165
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = 0;
            }

            foreach (byte b in Encoding.GetEncoding(GetLanguageString_1()).GetBytes(Message))
            {
                data[copyIndex++] = b;
            }

            // Each byte is formatted as hex and parsed back, which leaves its value unchanged, so
            // the result is the encoded bytes.
            foreach (int value in data)
            {
                hexByte = string.Format("0x{0:X2}", value) + " ";
                data[convertIndex++] = Convert.ToByte(hexByte.Trim(), 16);
            }

            return (data);
        }

        public void txtIsReadonly()
        {
            // Locks the path and content boxes while a timed send runs; txtIsnotReadonly below
            // unlocks them.
            txtPath.ReadOnly = true;
            txtBoxTest.ReadOnly = true;
        }

        public void txtIsnotReadonly()
        {
            txtPath.ReadOnly = false;
            txtBoxTest.ReadOnly = false;
        }

        public string GetLanguageString_1()
        {
            int iRtnCode = 0;
            string _sFileLoadMethod_01 = "";
            string sEncoding = "";
            bool isObtained = false;

            if (!isObtained)
            {
                // UTF-8 is chosen only when the combo caption maps to a value (iRtnCode 1) equal
                // to GetFileLoadMethod_ValueS_02; any other choice, or a failed lookup, uses the
                // printer's own encoding name. Changing the combo between loading and sending
                // changes the bytes sent.
                string _CurrFileLoadMethodTxt = cmbFileLoadMethod.Text;

                _sFileLoadMethod_01 = GlobalCmnDalnerixVar.DictCaption2Value(cmbFileLoadMethod.Text, M_DictFileLoadMethod, ref iRtnCode);

                if ((iRtnCode == 1)
                    && (_sFileLoadMethod_01 == GlobalCmnDalnerixVar.CurrBriteto.GetFileLoadMethod_ValueS_02()))
                {
                    isObtained = true;
                    sEncoding = GlobalConstVar.CV_Encoding_utf_8;
                }
            }

            if (!isObtained)
            {
                sEncoding = printer.GetLanguageString();
            }

            return sEncoding;
        }

        //print test info.
        public void PrintTestInfo()
        {
            bool isTextChecked = true;
            int iErrNumber = 0;
            string sErrMsg = "";
            string sShowMsg_01 = "";
            // In large-file mode this is the current chunk, or after PrintFile the whole box text;
            // otherwise it is the box text.
            string preSendStr = isOutMemory ? messageInfo : txtBoxTest.Text;
            bool isTextForm = rbtnText.Checked;

            if (isTextForm)
            {
                // Each "\n" is sent as "\r\n"; text that already holds "\r\n" becomes "\r\r\n".
                preSendStr = preSendStr.Replace("\n", "\r\n");
                byte[] sendData = Encoding.GetEncoding(GetLanguageString_1()).GetBytes(preSendStr);

                #region 校验下发数据大小

                // The buffer check applies only to models listed in the comma-separated
                // CommandTestQueryBuffSize; the added commas make "A1" not match ",A12,". If the
                // data would overflow, the cycle stops, the caption goes back to btnStart and
                // nothing is sent.
                if (GlobalConst.CommandTestQueryBuffSize.Contains("," + printer.ModelName + ",")
                    && sendData.Length > printer.GetBufferFreeSize())
                {
                    btnSending.Text = btnStart;
                    TimControl.Enabled = false;
                    TimControl.Stop();
                    MessageBox.Show(MyResources.BuffSizeOverflow);
                    return;
                }

                #endregion 校验下发数据大小

                if (isTextChecked)
                {
                    // Both branches send the same bytes; a cycling send also logs them in decimal
                    // when debug mode is on.
                    if (checkBoxRecycle.Checked == true)
                    {
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            GlobalUtilityVar.WriteALineToLogFile(GlobalUtilityVar.GetLangDStr("将下发数据. 文本格式发送. 数据十进制形式:[" + GlobalCmnVar.Bytes2DecimalStr(sendData) + "]"));
                        }

                        printer.DirectIO(sendData, 0, sendData.Length);
                    }
                    else
                    {
                        printer.DirectIO(sendData, 0, sendData.Length);
                    }
                }
            }
            else
            {
                int i = 0;
                // Tokens are split on space, comma, CR and LF. Empty tokens are skipped, and
                // tokens that do not parse as one hex byte (e.g. "1FF") are dropped without
                // notice. i counts the valid bytes, and only the first i are sent. Example: "0x1B,
                // 0x40\r\n" gives five tokens, bData {1B, 40, 0, 0, 0} and i = 2.
                preSendStr = preSendStr.Replace("0x", "");

                string[] sHex = preSendStr.Split(new char[] { ' ', ',', '\r', '\n' });

                byte[] bData = new byte[sHex.Length];
                byte b;
                foreach (string s in sHex)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            b = Convert.ToByte(s, 16);
                            bData[i++] = b;
                        }
                    }
                    catch
                    {
                    }
                }

                #region 校验下发数据大小

                // The same buffer check as text mode, measured by the count of valid bytes.
                if (GlobalConst.CommandTestQueryBuffSize.Contains("," + printer.ModelName + ",")
                    && i > printer.GetBufferFreeSize())
                {
                    btnSending.Text = btnStart;
                    TimControl.Enabled = false;
                    TimControl.Stop();
                    MessageBox.Show(MyResources.BuffSizeOverflow);
                    return;
                }

                #endregion 校验下发数据大小

                if (checkBoxRecycle.Checked == true)
                {
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        GlobalUtilityVar.WriteALineToLogFile(GlobalUtilityVar.GetLangDStr("将下发数据. 十六进制发送. 数据十进制形式:[" + GlobalCmnVar.Bytes2DecimalStr(bData) + "]"));
                    }

                    // MY_DirectIO is used only when GIsDebug_01 is set and GDbgModelName is in the
                    // comma-separated GDbgFTN_01; an error number other than 1 is logged and
                    // shown, and the method returns.
                    if (!GlobalUtilityVar.GIsDebug_01)
                    {
                        printer.DirectIO(bData, 0, i, true);
                    }
                    else
                    {
                        if (GlobalUtilityVar.GIsDebug_01
                            && GlobalUtilityVar.GDbgFTN_01.Contains("," + GlobalUtilityVar.GDbgModelName + ","))
                        {
                            printer.MY_DirectIO(bData, 0, i, true, ref iErrNumber, ref sShowMsg_01, ref sErrMsg);

                            if (iErrNumber != 1)
                            {
                                GlobalUtilityVar.TempLog(sShowMsg_01);
                                MessageBox.Show(sShowMsg_01 + @"(ERRNO:" + sErrMsg + @")");
                                return;
                            }
                        }
                        else
                        {
                            printer.DirectIO(bData, 0, i, true);
                        }
                    }
                }
                else
                {
                    // Single hex sends use the three-argument DirectIO overload.
                    printer.DirectIO(bData, 0, i);
                }
            }
        }

        //Set time.
        public void timeSend(bool timeIsStart)
        {
            // If parsing fails, or if Timer.Interval rejects a value below 1, the message is shown
            // and the method returns without starting the timer or sending. txtTimeSet_Leave keeps
            // the value at 100 or more only after focus leaves the box.
            int timeInt = 100;
            try
            {
                timeInt = Convert.ToInt32(txtTimeSet.Text.Trim());
                TimControl.Interval = timeInt;
            }
            catch (Exception e)
            {
                MessageBox.Show(enterNumbers + e);
                return;
            }

            if (timeIsStart)
            {
                TimControl.Start();
            }
            else
            {
                TimControl.Stop();
            }

            // Starts or stops the timer, then always sends once.
            PrintTestInfo();
            // After the first tick SendCount is 1 and the label shows 2, since the send at start
            // counts as 1.
            lblCount.Text = (1 + SendCount) + times;
        }

        private void btnClear_Click_1(object sender, EventArgs e)
        {
            // Clears the content, reply and path boxes; SendString and isOutMemory are left as
            // they are.
            txtBoxTest.Text = "";
            txtReceiveBuffer.Text = "";
            txtPath.Text = "";
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // As in Printing, the port is closed afterwards only if this handler opened it.
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                int expectedReadlen = 0;
                int readlen = 0;
                int expectedRead = 0;
                int hadReceive = 0;
                expectedRead = Convert.ToInt32(txtReceiveDataLength.Text);

                // Reads in blocks of at most 1024 bytes until the requested total is reached or a
                // read returns nothing. Example: 2500 asks for 1024, 1024, then 452.
                for (; expectedRead > 0; expectedRead = expectedRead - 1024)
                {
                    expectedReadlen = expectedRead > 1024 ? 1024 : expectedRead;
                    byte[] byteData = new byte[expectedReadlen];
                    readlen = printer.ReadDataS(ref byteData, 0, expectedReadlen, true);
                    if (readlen <= 0)
                    {
                        break;
                    }

                    hadReceive += readlen;
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < readlen; i++)
                    {
                        sb.Append(byteData[i].ToString("x2") + " ");
                    }

                    txtReceiveBuffer.Text += sb.ToString();
                }

                MessageBox.Show(string.Format(MyResources.ReceiveMessage, hadReceive));
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                if (!isOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        private void FormPrintText2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disables the timer so no tick fires while the form is closing.
            TimControl.Enabled = false;
        }

        private void txtReceiveBuffer_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects the whole reply box.
            if (e.KeyCode == Keys.A && e.Control)
            {
                txtReceiveBuffer.SelectAll();
            }
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            txtBoxTest.Copy();
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            txtBoxTest.Paste();
        }

        private void txtBoxTest_Leave(object sender, EventArgs e)
        {
        }

        private void txtBoxTest_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTimeSet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only the digits 0–9 and backspace (0x8); the receive-length box uses
            // this handler too.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 0x8))
            {
                e.Handled = true;
            }
        }

        private void txtTimeSet_Leave(object sender, EventArgs e)
        {
            // An empty value or a value under 100 ms becomes 100.
            if (txtTimeSet.Text.Trim() == "")
            {
                txtTimeSet.Text = "100";
            }

            if (int.Parse(txtTimeSet.Text.Trim()) < 100)
            {
                txtTimeSet.Text = "100";
            }
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reachable only from the debug-only More menu.
            GlobalMsgBox.ShowGMsgBoxForm("test", 113, 396);
        }

        private void FormPrintText2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The port is closed whenever the form closes, whichever handler opened it.
            if (printer.IsPortOpen)
            {
            }

            printer.ClosePort();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the timer and the context menus.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Among the wiring: the clear and close buttons use the _1 handlers, the
        /// timer's Tick runs timeClick with a default 10000 ms interval that timeSend replaces, and
        /// the receive-length box shares txtTimeSet_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintText2));
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.btnSending = new System.Windows.Forms.Button();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.rbtnHex = new System.Windows.Forms.RadioButton();
            this.rbtnText = new System.Windows.Forms.RadioButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.ofdSelect = new System.Windows.Forms.OpenFileDialog();
            this.labSendTime = new System.Windows.Forms.Label();
            this.txtTimeSet = new System.Windows.Forms.TextBox();
            this.labTimeMS = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.TimControl = new System.Windows.Forms.Timer(this.components);
            this.checkBoxRecycle = new System.Windows.Forms.CheckBox();
            this.checkBoxClear = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReceiveBuffer = new System.Windows.Forms.TextBox();
            this.txtReceiveDataLength = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSendAndReceive = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.txtBoxTest = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMore = new System.Windows.Forms.Button();
            this.contextMenuStripMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbFileLoadMethod = new System.Windows.Forms.ComboBox();
            this.txtlbl_FileLoadMethod = new System.Windows.Forms.TextBox();
            this.grpSelect.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStripMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // btnSelectPath
            // 
            resources.ApplyResources(this.btnSelectPath, "btnSelectPath");
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnSending
            // 
            resources.ApplyResources(this.btnSending, "btnSending");
            this.btnSending.Name = "btnSending";
            this.btnSending.UseVisualStyleBackColor = true;
            this.btnSending.Click += new System.EventHandler(this.btnSending_Click);
            // 
            // grpSelect
            // 
            resources.ApplyResources(this.grpSelect, "grpSelect");
            this.grpSelect.Controls.Add(this.rbtnHex);
            this.grpSelect.Controls.Add(this.rbtnText);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.TabStop = false;
            // 
            // rbtnHex
            // 
            resources.ApplyResources(this.rbtnHex, "rbtnHex");
            this.rbtnHex.Checked = true;
            this.rbtnHex.Name = "rbtnHex";
            this.rbtnHex.TabStop = true;
            this.rbtnHex.UseVisualStyleBackColor = true;
            // 
            // rbtnText
            // 
            resources.ApplyResources(this.rbtnText, "rbtnText");
            this.rbtnText.Name = "rbtnText";
            this.rbtnText.UseVisualStyleBackColor = true;
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // ofdSelect
            // 
            this.ofdSelect.FileName = "ofdSelect";
            resources.ApplyResources(this.ofdSelect, "ofdSelect");
            // 
            // labSendTime
            // 
            resources.ApplyResources(this.labSendTime, "labSendTime");
            this.labSendTime.Name = "labSendTime";
            // 
            // txtTimeSet
            // 
            resources.ApplyResources(this.txtTimeSet, "txtTimeSet");
            this.txtTimeSet.Name = "txtTimeSet";
            this.txtTimeSet.ReadOnly = true;
            this.txtTimeSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeSet_KeyPress);
            this.txtTimeSet.Leave += new System.EventHandler(this.txtTimeSet_Leave);
            // 
            // labTimeMS
            // 
            resources.ApplyResources(this.labTimeMS, "labTimeMS");
            this.labTimeMS.Name = "labTimeMS";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // TimControl
            // 
            this.TimControl.Interval = 10000;
            this.TimControl.Tick += new System.EventHandler(this.timeClick);
            // 
            // checkBoxRecycle
            // 
            resources.ApplyResources(this.checkBoxRecycle, "checkBoxRecycle");
            this.checkBoxRecycle.Name = "checkBoxRecycle";
            this.checkBoxRecycle.UseVisualStyleBackColor = true;
            this.checkBoxRecycle.CheckedChanged += new System.EventHandler(this.checkBoxRecycle_CheckedChanged);
            // 
            // checkBoxClear
            // 
            resources.ApplyResources(this.checkBoxClear, "checkBoxClear");
            this.checkBoxClear.Name = "checkBoxClear";
            this.checkBoxClear.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtReceiveBuffer
            // 
            resources.ApplyResources(this.txtReceiveBuffer, "txtReceiveBuffer");
            this.txtReceiveBuffer.Name = "txtReceiveBuffer";
            this.txtReceiveBuffer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReceiveBuffer_KeyDown);
            // 
            // txtReceiveDataLength
            // 
            resources.ApplyResources(this.txtReceiveDataLength, "txtReceiveDataLength");
            this.txtReceiveDataLength.Name = "txtReceiveDataLength";
            this.txtReceiveDataLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeSet_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkSendAndReceive
            // 
            resources.ApplyResources(this.chkSendAndReceive, "chkSendAndReceive");
            this.chkSendAndReceive.Name = "chkSendAndReceive";
            this.chkSendAndReceive.UseVisualStyleBackColor = true;
            this.chkSendAndReceive.CheckedChanged += new System.EventHandler(this.chkSendAndReceive_CheckedChanged);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtBoxTest
            // 
            resources.ApplyResources(this.txtBoxTest, "txtBoxTest");
            this.txtBoxTest.ContextMenuStrip = this.contextMenuStrip1;
            this.txtBoxTest.Name = "txtBoxTest";
            this.txtBoxTest.TextChanged += new System.EventHandler(this.txtBoxTest_TextChanged);
            this.txtBoxTest.Leave += new System.EventHandler(this.txtBoxTest_Leave);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopy,
            this.tsmPaste});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            // 
            // tsmCopy
            // 
            resources.ApplyResources(this.tsmCopy, "tsmCopy");
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmPaste
            // 
            resources.ApplyResources(this.tsmPaste, "tsmPaste");
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // btnMore
            // 
            resources.ApplyResources(this.btnMore, "btnMore");
            this.btnMore.ContextMenuStrip = this.contextMenuStripMore;
            this.btnMore.Name = "btnMore";
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripMore
            // 
            resources.ApplyResources(this.contextMenuStripMore, "contextMenuStripMore");
            this.contextMenuStripMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.contextMenuStripMore.Name = "contextMenuStripMore";
            // 
            // testToolStripMenuItem
            // 
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // cmbFileLoadMethod
            // 
            resources.ApplyResources(this.cmbFileLoadMethod, "cmbFileLoadMethod");
            this.cmbFileLoadMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileLoadMethod.FormattingEnabled = true;
            this.cmbFileLoadMethod.Name = "cmbFileLoadMethod";
            // 
            // txtlbl_FileLoadMethod
            // 
            resources.ApplyResources(this.txtlbl_FileLoadMethod, "txtlbl_FileLoadMethod");
            this.txtlbl_FileLoadMethod.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_FileLoadMethod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_FileLoadMethod.Name = "txtlbl_FileLoadMethod";
            this.txtlbl_FileLoadMethod.ReadOnly = true;
            // 
            // FormPrintText2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbFileLoadMethod);
            this.Controls.Add(this.txtlbl_FileLoadMethod);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.btnSending);
            this.Controls.Add(this.txtReceiveDataLength);
            this.Controls.Add(this.txtBoxTest);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.chkSendAndReceive);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReceiveBuffer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxClear);
            this.Controls.Add(this.checkBoxRecycle);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labTimeMS);
            this.Controls.Add(this.txtTimeSet);
            this.Controls.Add(this.labSendTime);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnSelectPath);
            this.Controls.Add(this.grpSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrintText2";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintText2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrintText2_FormClosed);
            this.Load += new System.EventHandler(this.FormPrintTextTest_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormPrintTextTest_KeyPress);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStripMore.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
