/*
 * Reads and writes a printer's hardware options through a dialog of five two-item drop-downs. When
 * the form opens, or on the read button, the printer's reply bytes are unpacked bit by bit, and
 * each flag selects item 0 (set) or item 1 (clear) in its drop-down. On the write button the
 * drop-down choices are copied into five bool fields, packed into the eight-byte command buffer
 * and sent to the printer. A printer must be attached through SetPrinter, or through the
 * constructor that takes one, before either button is used.
 */
namespace JalnoTra {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Text;
    using System.Security.Cryptography;
    using BRITETO.Printer;

    public class FormSettingHardware : System.Windows.Forms.Form {
        /// <summary>
        /// Shared by every instance because it is static; CreatePrinterSettingsCommand rewrites all
        /// eight bytes on each call, so no earlier write carries over into the next one.
        /// </summary>
        private static byte[] byteCommand = new byte[8];
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Bit masks indexed by position counted from the most significant bit: position 0 is 128
        /// and position 7 is 1, so the positions passed to GetBit and SetBit are not the usual
        /// low-bit-first numbers.
        /// </summary>
        private static byte[] bitshelper = new byte[] { 128, 64, 32, 16, 8, 4, 2, 1 };
        private byte[] resByte = null;
        /// <summary>
        /// These five flags start true and change only in ReadCmbSelectInfo;
        /// CreatePrinterSettingsCommand packs whatever they hold when it is called.
        /// </summary>
        private bool hasblackmarksensor = true;
        private bool openlidsensor = true;
        private bool iscute = true;
        private bool isfiscal = true;
        private bool iseightcmwidth = true;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.ComboBox cmbBlackMarkSensor;
        private System.Windows.Forms.ComboBox cmbOpenLidSensor;
        private System.Windows.Forms.ComboBox cmbHasCute;
        private System.Windows.Forms.ComboBox cmbIsFiscal;
        private System.Windows.Forms.ComboBox cmbPrintWidth;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labBlackMarkSensor;
        private System.Windows.Forms.Label labOpenLidSensor;
        private System.Windows.Forms.Label labHasCute;
        private System.Windows.Forms.Label labIsFiscal;
        private System.Windows.Forms.Label labPrintWidth;
        private System.Windows.Forms.GroupBox groupBoxHardware;

        //根据语言运行内部需要的内容,或是对话框提示的语言等等内容
        public void InitLanguage(string tmpfBritetoName)
        {
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
        }

        public void Init1(string tmpfBritetoName)
        {
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter pr)
        {
            // The printer is stored before the language setup, so later reads and writes in this
            // form go to it; both setup calls receive its model name.
            this.printer = pr;

            InitLanguage(pr.ModelName);
            Init1(pr.ModelName);
        }
        public FormSettingHardware()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        public FormSettingHardware(BRITETO.Printer.BasePrinter briteto):this()
        {
            // If the read or the unpacking throws, the drop-downs keep no selection and only the
            // write button is disabled, so the read button can still be used to retry.
            try
            {
                this.SetPrinter(briteto);

                    // The reply must hold at least two bytes; a shorter array makes
                    // GetHardwareInfo throw an index error, which lands in the catch below.
                    resByte = printer.GetPrinterHardwareInfo(Command.ESC_B);
                    GetHardwareInfo(resByte);

            }
            catch (Exception se)
            {
                btnWrite.Enabled = false;//发送指令不支持弹出框禁用写指令按钮
                GlobalCmnVar.ShowDefMsg("(ERRNO:20210201_092001),Msg:" + se.Message);
            }
        }

        #region button事件
        /// <summary>
        /// One click handler serves all three buttons, and the sender reference picks the branch;
        /// an exception from a printer call is shown as a message instead of escaping the event.
        /// </summary>
        public void Do(object sender, System.EventArgs e)
        {
            try
            {
            if (sender == this.btnRead)
            {

                    resByte = printer.GetPrinterHardwareInfo(Command.ESC_B);
                    GetHardwareInfo(resByte);
            }
            if (sender == this.btnWrite)
            {
                    // Order matters: the drop-down choices must be copied into the flag fields
                    // first, because CreatePrinterSettingsCommand reads only those fields.
                    ReadCmbSelectInfo();
                    CreatePrinterSettingsCommand();

                    printer.SetPrinterHardwareInfo(byteCommand, Command.ESC_C);
                    System.Windows.Forms.MessageBox.Show(MyResources.SavingSettingOK);
            }
            if (sender == this.btnClose)
            {
                this.Close();
            }
            }
            catch (Exception se)
            {
                GlobalCmnVar.ShowDefMsg(se.Message);
            }
        }

        #endregion

        //获取打印机信息
        public void GetHardwareInfo(byte[] resbyte)
        {
            // Byte 0 carries two flags and byte 1 carries three, at the same positions that
            // CreatePrinterSettingsCommand writes into command bytes 4 and 5. Example: resbyte[0]
            // = 0x10 has mask 16 at position 3 set, so the black mark flag is true, and the open
            // lid flag (mask 32) is false.
            bool HasBlackMarkSensor = GetBit(resbyte[0], 3);
            bool HasOpenLidSensor = GetBit(resbyte[0], 2);
            bool IsCute = GetBit(resbyte[1], 7);
            bool IsFiscal = GetBit(resbyte[1], 6);
            bool Is80MMPaperWidth = GetBit(resbyte[1], 5);
            LoadCmbItem(HasBlackMarkSensor, HasOpenLidSensor, IsCute, IsFiscal, Is80MMPaperWidth);
        }

        //给一个字节某一位置1或0
        public void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                // OR with the mask turns on one bit and leaves the others alone; for example, 0x00
                // at position 5 (mask 4) gives 0x04.
                data = (byte)(data | bitshelper[pos]);
            }
            else
            {
                // 255 minus the mask is its complement within a byte, so the AND clears just that
                // bit; for example, 0xFF at position 3 gives 255 & 239 = 0xEF.
                data = (byte)(data & (255-bitshelper[pos]));
            }
        }

        //获取一个字节的某一位
        public bool GetBit(byte data, int pos)
        {
            bool bit = false;
            if (((data) & bitshelper[pos]) > 0)
            {
                bit = true;
            }
            return bit;
        }

        public void CreatePrinterSettingsCommand()
        {
            // Bytes 0 to 3 are zero, and bytes 4 to 7 start as all ones, so a true flag leaves its
            // byte unchanged and only a false flag clears a bit. With every flag false, byte 4
            // becomes 0xCF (255 - 16 - 32) and byte 5 becomes 0xF8 (255 - 1 - 2 - 4).
            byteCommand[0] = 0x00;
            byteCommand[1] = 0x00;
            byteCommand[2] = 0x00;
            byteCommand[3] = 0x00;
            byteCommand[4] = 0xff;
            byteCommand[5] = 0xff;
            byteCommand[6] = 0xff;
            byteCommand[7] = 0xff;

            if (hasblackmarksensor)
            {
                SetBit(ref byteCommand[4], 3, true);

            }
            else
            {
                SetBit(ref byteCommand[4], 3, false);
            }

            if (openlidsensor)
            {
                SetBit(ref byteCommand[4], 2, true);
            }
            else
            {
                SetBit(ref byteCommand[4], 2, false);
            }

            if (iscute)//不切刀为0，切刀为1
            {
                SetBit(ref byteCommand[5], 7, true);
            }
            else
            {
                SetBit(ref byteCommand[5], 7, false);
            }

            if (isfiscal)
            {
                SetBit(ref byteCommand[5], 6, true);
            }
            else
            {
                SetBit(ref byteCommand[5], 6, false);
            }

            if (iseightcmwidth)//不支持80MM纸宽为0，支持80MM纸宽
            {
                SetBit(ref byteCommand[5], 5, true);
            }
            else
            {
                SetBit(ref byteCommand[5], 5, false);
            }
        }

        //根据"获取打印机信息"获取的信息加载cmb的显示
        private void LoadCmbItem(bool hasblackmarksensorinfo, bool openlidsensorinfo, bool iscuteinfo, bool isfiscalinfo, bool iseightcmwidthinfo)
        {
            // In every drop-down, item 0 stands for a set bit and item 1 for a clear bit;
            // ReadCmbSelectInfo relies on the same mapping when it reads the choices back.
            if (hasblackmarksensorinfo)
            {
                this.cmbBlackMarkSensor.SelectedIndex = 0;
            }
            else
            {
                this.cmbBlackMarkSensor.SelectedIndex = 1;
            }

            if (openlidsensorinfo)
            {
                this.cmbOpenLidSensor.SelectedIndex = 0;
            }
            else
            {
                this.cmbOpenLidSensor.SelectedIndex = 1;
            }

            if (iscuteinfo)
            {
                this.cmbHasCute.SelectedIndex = 0;
            }
            else
            {
                this.cmbHasCute.SelectedIndex = 1;
            }

            if (isfiscalinfo)
            {
                this.cmbIsFiscal.SelectedIndex = 0;
            }
            else
            {
                this.cmbIsFiscal.SelectedIndex = 1;
            }

            if (iseightcmwidthinfo)
            {
                this.cmbPrintWidth.SelectedIndex = 0;
            }
            else
            {
                this.cmbPrintWidth.SelectedIndex = 1;
            }
        }

        //用户操作cmb后,读取目前的状态,赋给相应的变量
        private void ReadCmbSelectInfo()
        {
            #region 获取ComboBox的信息
            // Any index other than 0 gives false, including -1 when the drop-down has no
            // selection, so a form whose read failed writes every flag as cleared.
            if (cmbBlackMarkSensor.SelectedIndex == 0)
            {
                hasblackmarksensor = true;
            }
            else
            {
                hasblackmarksensor = false;
            }

            if (cmbOpenLidSensor.SelectedIndex == 0)
            {
                openlidsensor = true;
            }
            else
            {
                openlidsensor = false;
            }

            if (cmbHasCute.SelectedIndex == 0)
            {
                iscute = true;
            }
            else
            {
                iscute = false;
            }

            if (cmbIsFiscal.SelectedIndex == 0)
            {
                isfiscal = true;
            }
            else
            {
                isfiscal = false;
            } 

            if (cmbPrintWidth.SelectedIndex == 0)
            {
                iseightcmwidth = true;
            }
            else
            {
                iseightcmwidth = false;
            }
            #endregion 获取ComboBox的信息
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The designer's component container is disposed only on an explicit dispose; the base
            // form then releases its own resources.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettingHardware));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.cmbBlackMarkSensor = new System.Windows.Forms.ComboBox();
            this.cmbOpenLidSensor = new System.Windows.Forms.ComboBox();
            this.cmbHasCute = new System.Windows.Forms.ComboBox();
            this.cmbIsFiscal = new System.Windows.Forms.ComboBox();
            this.cmbPrintWidth = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labBlackMarkSensor = new System.Windows.Forms.Label();
            this.labOpenLidSensor = new System.Windows.Forms.Label();
            this.labHasCute = new System.Windows.Forms.Label();
            this.labIsFiscal = new System.Windows.Forms.Label();
            this.labPrintWidth = new System.Windows.Forms.Label();
            this.groupBoxHardware = new System.Windows.Forms.GroupBox();
            this.groupBoxHardware.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.Do);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.Do);
            // 
            // cmbBlackMarkSensor
            // 
            resources.ApplyResources(this.cmbBlackMarkSensor, "cmbBlackMarkSensor");
            this.cmbBlackMarkSensor.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBlackMarkSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlackMarkSensor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbBlackMarkSensor.FormattingEnabled = true;
            this.cmbBlackMarkSensor.Items.AddRange(new object[] {
            resources.GetString("cmbBlackMarkSensor.Items"),
            resources.GetString("cmbBlackMarkSensor.Items1")});
            this.cmbBlackMarkSensor.Name = "cmbBlackMarkSensor";
            // 
            // cmbOpenLidSensor
            // 
            resources.ApplyResources(this.cmbOpenLidSensor, "cmbOpenLidSensor");
            this.cmbOpenLidSensor.BackColor = System.Drawing.SystemColors.Window;
            this.cmbOpenLidSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpenLidSensor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbOpenLidSensor.FormattingEnabled = true;
            this.cmbOpenLidSensor.Items.AddRange(new object[] {
            resources.GetString("cmbOpenLidSensor.Items"),
            resources.GetString("cmbOpenLidSensor.Items1")});
            this.cmbOpenLidSensor.Name = "cmbOpenLidSensor";
            // 
            // cmbHasCute
            // 
            resources.ApplyResources(this.cmbHasCute, "cmbHasCute");
            this.cmbHasCute.BackColor = System.Drawing.SystemColors.Window;
            this.cmbHasCute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHasCute.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbHasCute.FormattingEnabled = true;
            this.cmbHasCute.Items.AddRange(new object[] {
            resources.GetString("cmbHasCute.Items"),
            resources.GetString("cmbHasCute.Items1")});
            this.cmbHasCute.Name = "cmbHasCute";
            // 
            // cmbIsFiscal
            // 
            resources.ApplyResources(this.cmbIsFiscal, "cmbIsFiscal");
            this.cmbIsFiscal.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIsFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsFiscal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIsFiscal.FormattingEnabled = true;
            this.cmbIsFiscal.Items.AddRange(new object[] {
            resources.GetString("cmbIsFiscal.Items"),
            resources.GetString("cmbIsFiscal.Items1")});
            this.cmbIsFiscal.Name = "cmbIsFiscal";
            // 
            // cmbPrintWidth
            // 
            resources.ApplyResources(this.cmbPrintWidth, "cmbPrintWidth");
            this.cmbPrintWidth.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPrintWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintWidth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrintWidth.FormattingEnabled = true;
            this.cmbPrintWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPrintWidth.Items"),
            resources.GetString("cmbPrintWidth.Items1")});
            this.cmbPrintWidth.Name = "cmbPrintWidth";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.Do);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // labBlackMarkSensor
            // 
            resources.ApplyResources(this.labBlackMarkSensor, "labBlackMarkSensor");
            this.labBlackMarkSensor.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labBlackMarkSensor.Name = "labBlackMarkSensor";
            // 
            // labOpenLidSensor
            // 
            resources.ApplyResources(this.labOpenLidSensor, "labOpenLidSensor");
            this.labOpenLidSensor.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labOpenLidSensor.Name = "labOpenLidSensor";
            // 
            // labHasCute
            // 
            resources.ApplyResources(this.labHasCute, "labHasCute");
            this.labHasCute.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labHasCute.Name = "labHasCute";
            // 
            // labIsFiscal
            // 
            resources.ApplyResources(this.labIsFiscal, "labIsFiscal");
            this.labIsFiscal.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labIsFiscal.Name = "labIsFiscal";
            // 
            // labPrintWidth
            // 
            resources.ApplyResources(this.labPrintWidth, "labPrintWidth");
            this.labPrintWidth.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labPrintWidth.Name = "labPrintWidth";
            // 
            // groupBoxHardware
            // 
            resources.ApplyResources(this.groupBoxHardware, "groupBoxHardware");
            this.groupBoxHardware.Controls.Add(this.cmbHasCute);
            this.groupBoxHardware.Controls.Add(this.labPrintWidth);
            this.groupBoxHardware.Controls.Add(this.labIsFiscal);
            this.groupBoxHardware.Controls.Add(this.cmbBlackMarkSensor);
            this.groupBoxHardware.Controls.Add(this.labHasCute);
            this.groupBoxHardware.Controls.Add(this.cmbOpenLidSensor);
            this.groupBoxHardware.Controls.Add(this.labOpenLidSensor);
            this.groupBoxHardware.Controls.Add(this.cmbIsFiscal);
            this.groupBoxHardware.Controls.Add(this.labBlackMarkSensor);
            this.groupBoxHardware.Controls.Add(this.cmbPrintWidth);
            this.groupBoxHardware.Controls.Add(this.label1);
            this.groupBoxHardware.Name = "groupBoxHardware";
            this.groupBoxHardware.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHardware);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingHardware";
            this.ShowIcon = false;
            this.groupBoxHardware.ResumeLayout(false);
            this.groupBoxHardware.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
