namespace JalnoTra
{
    partial class ucPrinterListWithConfigure
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrinterListWithConfigure));
            this.grpPrinter = new System.Windows.Forms.GroupBox();
            this.lstPrinter = new System.Windows.Forms.ListBox();
            this.grpPort = new System.Windows.Forms.GroupBox();
            this.lblPortType = new System.Windows.Forms.Label();
            this.cmbPortType = new System.Windows.Forms.ComboBox();
            this.pnlCom = new System.Windows.Forms.Panel();
            this.lblComName = new System.Windows.Forms.Label();
            this.cmbComName = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.lblHandshake = new System.Windows.Forms.Label();
            this.cmbHandshake = new System.Windows.Forms.ComboBox();
            this.pnlUsb = new System.Windows.Forms.Panel();
            this.lblUsbDevice = new System.Windows.Forms.Label();
            this.txtUsbDevice = new System.Windows.Forms.TextBox();
            this.pnlTcp = new System.Windows.Forms.Panel();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.lblTcpPort = new System.Windows.Forms.Label();
            this.txtTcpPort = new System.Windows.Forms.TextBox();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.grpPrinter.SuspendLayout();
            this.grpPort.SuspendLayout();
            this.pnlCom.SuspendLayout();
            this.pnlUsb.SuspendLayout();
            this.pnlTcp.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrinter
            // 
            this.grpPrinter.Controls.Add(this.lstPrinter);
            this.grpPrinter.Location = new System.Drawing.Point(0, 0);
            this.grpPrinter.Name = "grpPrinter";
            this.grpPrinter.Size = new System.Drawing.Size(380, 214);
            resources.ApplyResources(this.grpPrinter, "grpPrinter");
            // 
            // lstPrinter
            // 
            this.lstPrinter.IntegralHeight = false;
            this.lstPrinter.Location = new System.Drawing.Point(10, 20);
            this.lstPrinter.Name = "lstPrinter";
            this.lstPrinter.Size = new System.Drawing.Size(360, 186);
            this.lstPrinter.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // grpPort
            // 
            this.grpPort.Controls.Add(this.lblPortType);
            this.grpPort.Controls.Add(this.cmbPortType);
            this.grpPort.Controls.Add(this.pnlCom);
            this.grpPort.Controls.Add(this.pnlUsb);
            this.grpPort.Controls.Add(this.pnlTcp);
            this.grpPort.Location = new System.Drawing.Point(0, 220);
            this.grpPort.Name = "grpPort";
            this.grpPort.Size = new System.Drawing.Size(380, 138);
            resources.ApplyResources(this.grpPort, "grpPort");
            // 
            // lblPortType, cmbPortType
            // 
            this.lblPortType.Location = new System.Drawing.Point(10, 23);
            this.lblPortType.Name = "lblPortType";
            this.lblPortType.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblPortType, "lblPortType");
            this.cmbPortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortType.Location = new System.Drawing.Point(96, 20);
            this.cmbPortType.Name = "cmbPortType";
            this.cmbPortType.Size = new System.Drawing.Size(100, 21);
            this.cmbPortType.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // pnlCom: 串口名与线路设置
            // 
            this.pnlCom.Controls.Add(this.lblComName);
            this.pnlCom.Controls.Add(this.cmbComName);
            this.pnlCom.Controls.Add(this.lblBaudRate);
            this.pnlCom.Controls.Add(this.cmbBaudRate);
            this.pnlCom.Controls.Add(this.lblDataBits);
            this.pnlCom.Controls.Add(this.cmbDataBits);
            this.pnlCom.Controls.Add(this.lblParity);
            this.pnlCom.Controls.Add(this.cmbParity);
            this.pnlCom.Controls.Add(this.lblStopBits);
            this.pnlCom.Controls.Add(this.cmbStopBits);
            this.pnlCom.Controls.Add(this.lblHandshake);
            this.pnlCom.Controls.Add(this.cmbHandshake);
            this.pnlCom.Location = new System.Drawing.Point(6, 48);
            this.pnlCom.Name = "pnlCom";
            this.pnlCom.Size = new System.Drawing.Size(368, 86);
            this.lblComName.Location = new System.Drawing.Point(4, 5);
            this.lblComName.Name = "lblComName";
            this.lblComName.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblComName, "lblComName");
            this.cmbComName.Location = new System.Drawing.Point(90, 2);
            this.cmbComName.Name = "cmbComName";
            this.cmbComName.Size = new System.Drawing.Size(92, 21);
            this.cmbComName.TextChanged += new System.EventHandler(this.Setting_Changed);
            this.lblBaudRate.Location = new System.Drawing.Point(188, 5);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblBaudRate, "lblBaudRate");
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Location = new System.Drawing.Point(274, 2);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(90, 21);
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            this.lblDataBits.Location = new System.Drawing.Point(4, 33);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblDataBits, "lblDataBits");
            this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits.Location = new System.Drawing.Point(90, 30);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Size = new System.Drawing.Size(92, 21);
            this.cmbDataBits.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            this.lblParity.Location = new System.Drawing.Point(188, 33);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblParity, "lblParity");
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.Location = new System.Drawing.Point(274, 30);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(90, 21);
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            this.lblStopBits.Location = new System.Drawing.Point(4, 61);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblStopBits, "lblStopBits");
            this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBits.Location = new System.Drawing.Point(90, 58);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Size = new System.Drawing.Size(92, 21);
            this.cmbStopBits.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            this.lblHandshake.Location = new System.Drawing.Point(188, 61);
            this.lblHandshake.Name = "lblHandshake";
            this.lblHandshake.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblHandshake, "lblHandshake");
            this.cmbHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshake.Location = new System.Drawing.Point(274, 58);
            this.cmbHandshake.Name = "cmbHandshake";
            this.cmbHandshake.Size = new System.Drawing.Size(90, 21);
            this.cmbHandshake.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // pnlUsb: 设备文件
            // 
            this.pnlUsb.Controls.Add(this.lblUsbDevice);
            this.pnlUsb.Controls.Add(this.txtUsbDevice);
            this.pnlUsb.Location = new System.Drawing.Point(6, 48);
            this.pnlUsb.Name = "pnlUsb";
            this.pnlUsb.Size = new System.Drawing.Size(368, 86);
            this.lblUsbDevice.Location = new System.Drawing.Point(4, 5);
            this.lblUsbDevice.Name = "lblUsbDevice";
            this.lblUsbDevice.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblUsbDevice, "lblUsbDevice");
            this.txtUsbDevice.Location = new System.Drawing.Point(90, 2);
            this.txtUsbDevice.Name = "txtUsbDevice";
            this.txtUsbDevice.Size = new System.Drawing.Size(274, 20);
            this.txtUsbDevice.TextChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // pnlTcp: 主机与端口号
            // 
            this.pnlTcp.Controls.Add(this.lblHost);
            this.pnlTcp.Controls.Add(this.txtHost);
            this.pnlTcp.Controls.Add(this.lblTcpPort);
            this.pnlTcp.Controls.Add(this.txtTcpPort);
            this.pnlTcp.Location = new System.Drawing.Point(6, 48);
            this.pnlTcp.Name = "pnlTcp";
            this.pnlTcp.Size = new System.Drawing.Size(368, 86);
            this.lblHost.Location = new System.Drawing.Point(4, 5);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblHost, "lblHost");
            this.txtHost.Location = new System.Drawing.Point(90, 2);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(274, 20);
            this.txtHost.TextChanged += new System.EventHandler(this.Setting_Changed);
            this.lblTcpPort.Location = new System.Drawing.Point(4, 33);
            this.lblTcpPort.Name = "lblTcpPort";
            this.lblTcpPort.Size = new System.Drawing.Size(84, 20);
            resources.ApplyResources(this.lblTcpPort, "lblTcpPort");
            this.txtTcpPort.Location = new System.Drawing.Point(90, 30);
            this.txtTcpPort.Name = "txtTcpPort";
            this.txtTcpPort.Size = new System.Drawing.Size(92, 20);
            this.txtTcpPort.TextChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // btnConnectTest
            // 
            this.btnConnectTest.Location = new System.Drawing.Point(0, 364);
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.Size = new System.Drawing.Size(380, 34);
            this.btnConnectTest.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnConnectTest, "btnConnectTest");
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // ucPrinterListWithConfigure
            // 
            this.Controls.Add(this.grpPrinter);
            this.Controls.Add(this.grpPort);
            this.Controls.Add(this.btnConnectTest);
            this.Name = "ucPrinterListWithConfigure";
            this.Size = new System.Drawing.Size(380, 400);
            this.grpPrinter.ResumeLayout(false);
            this.grpPort.ResumeLayout(false);
            this.pnlCom.ResumeLayout(false);
            this.pnlUsb.ResumeLayout(false);
            this.pnlUsb.PerformLayout();
            this.pnlTcp.ResumeLayout(false);
            this.pnlTcp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpPrinter;
        private System.Windows.Forms.ListBox lstPrinter;
        private System.Windows.Forms.GroupBox grpPort;
        private System.Windows.Forms.Label lblPortType;
        private System.Windows.Forms.ComboBox cmbPortType;
        private System.Windows.Forms.Panel pnlCom;
        private System.Windows.Forms.Label lblComName;
        private System.Windows.Forms.ComboBox cmbComName;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.Label lblHandshake;
        private System.Windows.Forms.ComboBox cmbHandshake;
        private System.Windows.Forms.Panel pnlUsb;
        private System.Windows.Forms.Label lblUsbDevice;
        private System.Windows.Forms.TextBox txtUsbDevice;
        private System.Windows.Forms.Panel pnlTcp;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.Label lblTcpPort;
        private System.Windows.Forms.TextBox txtTcpPort;
        public System.Windows.Forms.Button btnConnectTest;
    }
}
