/*
 * Lets the user switch a printer's USB interface between two modes, shown as two radio buttons.
 * SetPrinter must run before the form loads: it stores the printer, builds a Command_Key helper
 * and checks a comma-separated model list to choose between the key-command path and raw GS ( E
 * byte sequences. Load reads the current mode into the radio buttons, and the setting button
 * writes the chosen mode back. Each of them opens the port only if it was closed and closes it
 * again afterwards.
 */
namespace JalnoTra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;
    using System.Security.Cryptography;
    using BRITETO.Printer;

    public class FormUSBSetting : System.Windows.Forms.Form
    {
        private BRITETO.Printer.BasePrinter printer;
        private bool bVersion8Up = false;
        private Command_Key keyCommand=null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton rdoVS;
        private System.Windows.Forms.RadioButton rdoUSB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetting;

        public FormUSBSetting()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;

            keyCommand=new Command_Key(print);
            // Commas are added on both sides so that only a whole list entry matches; with the
            // list ",A1,B2,", model A searches for ",A," and is not found.
            bVersion8Up = BRITETO.Printer.GlobalConst.KeyCMD.Contains("," + printer.ModelName + ",");
        }

        void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        void btnSetting_Click(object sender, System.EventArgs e)
        {
            // Remembers whether the port was already open, so the finally block closes only a port
            // this handler opened, including after the early returns.
            bool bOpenPort=printer.IsPortOpen;
            try
            {
                if (!bOpenPort)
                {
                    printer.OpenPort();
                }
                if (bVersion8Up)
                {
                    // On the key-command path, rdoVS writes 1 and rdoUSB writes 0, the same values
                    // Load maps back to the buttons.
                    byte val = (byte)(rdoVS.Checked ? 1 : 0);
                    keyCommand.SetVal(1, Command_Key.PARA_usb_interface_select, val);
                }
                else
                {
                    byte[] reply={};
                    byte[] enterSettingMode = { 0x1d, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, (byte)'N' };//GS ( E 
                    printer.WriteData(enterSettingMode, enterSettingMode.Length);
                    // Pauses briefly after the enter command before its reply is read.
                    System.Threading.Thread.Sleep(10);

                    // Models in this list answer with three bytes starting with 0x37, and all
                    // other models answer with one byte, 0x31. Any other answer stops with the
                    // failure message, and no mode is sent.
                    if (BRITETO.Printer.GlobalConst.IsUSBSetRead372000.Contains("," + printer.ModelName + ","))
                    {
                        reply = new byte[3] ;
                        int readCount = printer.ReadData(ref reply);
                        if (readCount != 3 || reply[0] != 0x37)
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.CodePageFailure);
                            return;
                        }
                    }
                    else
                    {
                        reply = new byte[1];
                        int readCount = printer.ReadData(ref reply);
                        if (readCount == 0 || reply[0] != 0x31)
                        {
                            System.Windows.Forms.MessageBox.Show(MyResources.CodePageFailure);
                            return;
                        }
                    }
                    // The mode byte uses the same values Load checks: 0x30 for rdoVS and 0x31 for
                    // rdoUSB.
                    byte[] setUsbMode={0x1d, 0x28, 0x45, 0x3, 0x0, 0xf, 0x2, (byte)(rdoVS.Checked ? 0x30 : 0x31), 0x00};//GS ( E 
                    printer.WriteData(setUsbMode, setUsbMode.Length);
                    
                    //本质是纯发送，上位机读下不响应的指令
                    byte[] endSettingMode={0x1d, 0x28, 0x45, 0x4, 0x0, 0x2, 0x4f, 0x55, 0x54};//GS ( E 
                    printer.WriteData(endSettingMode, endSettingMode.Length);
                    byte[] endReply = new byte[3];
                    // The content of this reply is not examined, so only an exception here
                    // prevents the success message.
                    printer.ReadData(ref endReply, 0, endReply.Length,0);

                }
                System.Windows.Forms.MessageBox.Show(MyResources.SavingSettingOK);
            }
            catch (Exception ex)
            {
                // An exception from opening the port or exchanging data shows the same failure
                // message as a rejected reply.
                System.Windows.Forms.MessageBox.Show(MyResources.CodePageFailure);
                return;
            }
            finally
            {
                if (!bOpenPort && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        void FormUSBSetting_Load(object sender, System.EventArgs e)
        {
            bool bOpenPort = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                if (bVersion8Up)
                {
                    byte val = 0;
                    keyCommand.GetVal(1, Command_Key.PARA_usb_interface_select, ref val);
                    if (val == 1)
                    {
                        rdoVS.Checked = true;
                    }
                    else
                    {
                        rdoUSB.Checked = true;
                    }
                }
                else
                {
                    //查询返回
                    byte[] reply = new byte[6];
                    //GS ( E
                    byte[] queryUsbMode = { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x10, 0x02 };
                    printer.WriteData(queryUsbMode, queryUsbMode.Length);

                    System.Threading.Thread.Sleep(50);
                    // Reads at most six bytes; the mode byte is the fifth one, at index 4.
                    int readCount = printer.ReadData(ref reply, 0, reply.Length, 3);

                    //读成功   30--VSCOM（自定义串口设备），31--USB
                    if (readCount > 4)
                    {
                        // Reading more than four bytes guarantees that index 4 exists; a value
                        // other than 0x30 or 0x31 leaves both buttons unchecked.
                        rdoVS.Checked = (reply[4] == 0x30);
                        rdoUSB.Checked = (reply[4] == 0x31);
                    }
                    else
                    {
                        // A short reply closes the form before the error message is shown; the
                        // finally block still closes a port opened here.
                        this.Close();
                        System.Windows.Forms.MessageBox.Show(MyResources.USBSettingError);
                    }

                }


            }
            catch (Exception se)
            {
                // Errors from the port or the key helper are passed to the shared exception
                // handler, and then the form is closed.
                CurrentProvider.ExceptionHandler.ProcessException(this, se);
                this.Close();

            }
            finally
            {
                if (!bOpenPort && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUSBSetting));
            this.rdoVS = new System.Windows.Forms.RadioButton();
            this.rdoUSB = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoVS
            // 
            resources.ApplyResources(this.rdoVS, "rdoVS");
            this.rdoVS.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoVS.Name = "rdoVS";
            this.rdoVS.UseVisualStyleBackColor = true;
            // 
            // rdoUSB
            // 
            resources.ApplyResources(this.rdoUSB, "rdoUSB");
            this.rdoUSB.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoUSB.Name = "rdoUSB";
            this.rdoUSB.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoVS);
            this.groupBox1.Controls.Add(this.rdoUSB);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUSBSetting";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormUSBSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
