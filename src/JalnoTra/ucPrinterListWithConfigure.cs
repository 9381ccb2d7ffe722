/*
 * Lets the user pick a printer model and a port type with its settings, builds the matching port
 * settings object on demand, and runs a connection test. The test opens the port and, where the
 * model allows, reads one status byte. Every change goes through Setting_Changed, which switches
 * panels, copies all choices into a static array and raises PrinterListChanged. The constructor
 * reads that array back, so choices survive when the main form is rebuilt in the same process.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.EntLib.Ports;

namespace JalnoTra
{
    // 主窗体左边: 机型清单 (Standard.SupportPrinterList) 与端口设置 (COM / USB / TCP/IP), 及连接测试
    public partial class ucPrinterListWithConfigure : UserControl
    {
        public const string CPortType_COM = "COM";
        public const string CPortType_USB = "USB";
        public const string CPortType_TCPIP = "TCPIP";
        /// <summary>
        /// Order must match the items added to cmbPortType, because GetCurrentPortType indexes this
        /// array by SelectedIndex: item 2, "TCP/IP", maps to "TCPIP".
        /// </summary>
        private static readonly string[] PortTypes = { CPortType_COM, CPortType_USB, CPortType_TCPIP };

        // 机型或端口改变 (主窗体的 PrinterListChanged 处理)
        public event EventHandler PrinterListChanged;

        // 是否询问打印机状态 (主窗体按机型设置); 否则连接测试只打开端口
        public bool CanCheckConnected = true;

        // 切换语言时主窗体重开: 记住用户的选择
        private static string[] s_Values;
        /// <summary>
        /// True while the constructor fills the controls. During that time the change events those
        /// assignments fire neither overwrite s_Values halfway through a restore nor raise
        /// PrinterListChanged.
        /// </summary>
        private bool m_Loading;

        public ucPrinterListWithConfigure()
        {
            InitializeComponent();
            m_Loading = true;
            lstPrinter.Items.AddRange(Standard.SupportPrinterList);
            cmbPortType.Items.AddRange(new object[] { "COM", "USB", "TCP/IP" });
            cmbComName.Items.AddRange(SerialPort.GetPortNames());
            cmbBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            cmbDataBits.Items.AddRange(new object[] { "7", "8" });
            cmbParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            cmbStopBits.Items.AddRange(new object[] { StopBits.One.ToString(), StopBits.OnePointFive.ToString(), StopBits.Two.ToString() });
            cmbHandshake.Items.AddRange(Enum.GetNames(typeof(Handshake)));
            lstPrinter.SelectedIndex = lstPrinter.Items.Count > 0 ? 0 : -1;
            cmbPortType.SelectedIndex = 0;
            // Defaults to the first serial port found, or "COM1" if there is none. This combo
            // stays editable, so any name can be typed.
            cmbComName.Text = cmbComName.Items.Count > 0 ? (string)cmbComName.Items[0] : "COM1";
            cmbBaudRate.Text = "9600";
            cmbDataBits.Text = "8";
            cmbParity.Text = Parity.None.ToString();
            cmbStopBits.Text = StopBits.One.ToString();
            cmbHandshake.Text = Handshake.None.ToString();
            txtUsbDevice.Text = "/dev/usb/lp0";
            txtHost.Text = "";
            txtTcpPort.Text = "9100";
            // s_Values holds the model at 0, the port-type index at 1 and the nine Ctls_OfValue
            // texts at 2 to 10, as written by Setting_Changed.
            if (s_Values != null)
            {
                // A saved model no longer in the list leaves SelectedIndex at -1, so the first
                // model is taken instead.
                lstPrinter.SelectedItem = s_Values[0];
                if (lstPrinter.SelectedIndex < 0 && lstPrinter.Items.Count > 0)
                {
                    lstPrinter.SelectedIndex = 0;
                }
                cmbPortType.SelectedIndex = int.Parse(s_Values[1]);
                Control[] ctls = Ctls_OfValue();
                for (int i = 0; i < ctls.Length; i++)
                {
                    ctls[i].Text = s_Values[i + 2];
                }
            }
            // Makes exactly one of the three stacked panels visible, whether or not the
            // assignments above fired a port-type change.
            ShowPortPanel();
            m_Loading = false;
        }

        private Control[] Ctls_OfValue()
        {
            // Saving and restoring both use this order and count, so adding or moving a control
            // must keep them in step.
            return new Control[] { cmbComName, cmbBaudRate, cmbDataBits, cmbParity, cmbStopBits, cmbHandshake, txtUsbDevice, txtHost, txtTcpPort };
        }

        private void ShowPortPanel()
        {
            string portType = GetCurrentPortType();
            pnlCom.Visible = portType == CPortType_COM;
            pnlUsb.Visible = portType == CPortType_USB;
            pnlTcp.Visible = portType == CPortType_TCPIP;
        }

        // 机型、端口类型或端口设置改变
        private void Setting_Changed(object sender, EventArgs e)
        {
            // The panel switch runs even while loading, so a restored port type shows the right
            // fields.
            if (sender == cmbPortType)
            {
                ShowPortPanel();
            }
            if (m_Loading)
            {
                return;
            }
            Control[] ctls = Ctls_OfValue();
            // A new array on every change. With TCP/IP chosen, for example, [1] is "2".
            s_Values = new string[ctls.Length + 2];
            s_Values[0] = GetCurrentPrinterType();
            s_Values[1] = cmbPortType.SelectedIndex.ToString();
            for (int i = 0; i < ctls.Length; i++)
            {
                s_Values[i + 2] = ctls[i].Text;
            }
            if (PrinterListChanged != null)
            {
                PrinterListChanged(this, EventArgs.Empty);
            }
        }

        // 选中的机型 (显示名), 未选时为 ""
        public string GetCurrentPrinterType()
        {
            return lstPrinter.SelectedItem == null ? "" : (string)lstPrinter.SelectedItem;
        }

        // "COM", "USB" 或 "TCPIP"
        public string GetCurrentPortType()
        {
            // A SelectedIndex of -1 is clamped to 0, so no selection reads as "COM".
            return PortTypes[Math.Max(0, cmbPortType.SelectedIndex)];
        }

        public IPortSettings GetCurrentPortSettings()
        {
            string portType = GetCurrentPortType();
            if (portType == CPortType_TCPIP)
            {
                int port;
                // Text that doesn't parse leaves the port at 0 instead of failing here; baud rate
                // and data bits below behave the same.
                int.TryParse(txtTcpPort.Text.Trim(), out port);
                return new TCPIPPortSettings(txtHost.Text.Trim(), port);
            }
            if (portType == CPortType_USB)
            {
                return new USBPortSettings(txtUsbDevice.Text.Trim());
            }
            int baud, bits;
            int.TryParse(cmbBaudRate.Text, out baud);
            int.TryParse(cmbDataBits.Text, out bits);
            // Enum.Parse throws on text that is not a member name. ConnectTest catches this and
            // reports a failure with the message.
            return new COMPortSettings(cmbComName.Text.Trim(), baud, bits,
                (Parity)Enum.Parse(typeof(Parity), cmbParity.Text), (StopBits)Enum.Parse(typeof(StopBits), cmbStopBits.Text),
                (Handshake)Enum.Parse(typeof(Handshake), cmbHandshake.Text));
        }

        // 连接测试: 打开端口; 能查状态的机型再发 DLE EOT 1 (10 04 01), 读回一个状态字节 (第 3 位为 1: 脱机)
        public string ConnectTest()
        {
            IPort port = null;
            try
            {
                // An exception from building or opening the port, or from the write or read, ends
                // in the catch, which returns the failure text plus the message.
                port = PortUtility.CreatePortObjectFromPortSettings(GetCurrentPortSettings());
                port.OpenPort();
                if (!port.IsOpen)
                {
                    return ResourceMine.connectFailure;
                }
                string basName = GlobalCmnDalnerixVar.ModelName2ModelName(GetCurrentPrinterType());
                // Reports success right after opening, with no data sent, when status checks are
                // off or ContainsBritetoName finds the model under
                // FTN_GetConnectTest_DoStyle__01_JustOpenPort.
                if (!CanCheckConnected || GlobalCmnVar.ContainsBritetoName(basName, GlobalConst.FTN_GetConnectTest_DoStyle__01_JustOpenPort))
                {
                    return ResourceMine.connectSuccess;
                }
                byte[] cmd = { 0x10, 0x04, 0x01 };
                byte[] status = new byte[1];
                port.WriteData(cmd, 0, cmd.Length);
                // Reading no byte counts as failure. A status of 0x12 has bit 3 clear and gives
                // msgPR; 0x1A gives msgPNR.
                if (port.ReadData(status, 0, 1) != 1)
                {
                    return ResourceMine.connectFailure;
                }
                return ResourceMine.connectSuccess + GlobalCmnVar.MyNewLine + ((status[0] & 0x08) == 0 ? ResourceMine.msgPR : ResourceMine.msgPNR);
            }
            catch (Exception ex)
            {
                return ResourceMine.connectFailure + GlobalCmnVar.MyNewLine + ex.Message;
            }
            finally
            {
                // Closes only a port that is open, including after an early return or an
                // exception, so the test does not leave the port open.
                if (port != null && port.IsOpen)
                {
                    port.ClosePort();
                }
            }
        }

        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            // ConnectTest blocks the UI thread, so the wait cursor is the only feedback; the
            // cursor is reset before the message box opens.
            Cursor = Cursors.WaitCursor;
            string result = ConnectTest();
            Cursor = Cursors.Default;
            MessageBox.Show(result);
        }
    }
}
