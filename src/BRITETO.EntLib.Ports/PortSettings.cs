/*
 * Holds the connection settings for the three port kinds and turns a settings object into the
 * matching port. Each settings class reports a fixed PortType string. PortUtility picks the port
 * class from the runtime type of the settings object.
 */
using System.IO.Ports;

namespace BRITETO.EntLib.Ports
{
    // 端口设置; PortType 是 "COM", "TCPIP" 或 "USB" (BasePrinter.PortType 返回它)
    public interface IPortSettings
    {
        string PortType { get; }
    }

    // 串口
    public class COMPortSettings : IPortSettings
    {
        /// <summary>
        /// The values are only stored here; nothing is checked until ComPort passes them to the
        /// SerialPort constructor.
        /// </summary>
        public COMPortSettings(string portName, int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake)
        {
            PortName = portName;
            BaudRate = baudRate;
            DataBits = dataBits;
            Parity = parity;
            StopBits = stopBits;
            Handshake = handshake;
        }

        public string PortType { get { return "COM"; } }
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public Handshake Handshake { get; set; }
    }

    // 网口: 打印机的主机名或地址, 和它的原始打印端口 (通常 9100)
    public class TCPIPPortSettings : IPortSettings
    {
        public TCPIPPortSettings(string host, int port = 9100)
        {
            Host = host;
            Port = port;
        }

        public string PortType { get { return "TCPIP"; } }
        public string Host { get; set; }
        public int Port { get; set; }
    }

    // USB 打印机: Linux 上它的设备文件, 如 /dev/usb/lp0
    public class USBPortSettings : IPortSettings
    {
        public USBPortSettings(string devicePath)
        {
            DevicePath = devicePath;
        }

        public string PortType { get { return "USB"; } }
        public string DevicePath { get; set; }
    }

    public class PortUtility
    {
        /// <summary>
        /// The checks run in order, COM first and then TCPIP. Anything else is cast to
        /// USBPortSettings and given to USBMan.UsbPort, so a settings object of another type makes
        /// that cast throw InvalidCastException.
        /// </summary>
        public static IPort CreatePortObjectFromPortSettings(IPortSettings settings)
        {
            if (settings is COMPortSettings)
            {
                return new ComPort((COMPortSettings)settings);
            }
            if (settings is TCPIPPortSettings)
            {
                return new TcpipPort((TCPIPPortSettings)settings);
            }
            return new USBMan.UsbPort((USBPortSettings)settings);
        }
    }
}
