/*
 * Wraps a SerialPort built from COMPortSettings, forwards its error and data-arrival events into
 * BasePort, and maps its timeout onto the base class's rule that 0 means silence.
 */
using System;
using System.IO.Ports;

namespace BRITETO.EntLib.Ports
{
    // 串口 (System.IO.Ports.SerialPort)
    public class ComPort : BasePort
    {
        private readonly SerialPort port;

        public ComPort(COMPortSettings settings)
        {
            port = new SerialPort(settings.PortName, settings.BaudRate, settings.Parity, settings.DataBits, settings.StopBits);
            port.Handshake = settings.Handshake;
            port.ErrorReceived += (sender, e) => OnError(e);
            port.DataReceived += (sender, e) => OnDataReceived(null);
        }

        public override bool IsOpen { get { return port.IsOpen; } }

        public override void OpenPort()
        {
            if (!port.IsOpen)
            {
                port.Open();
            }
        }

        public override void ClosePort()
        {
            if (port.IsOpen)
            {
                port.Close();
            }
        }

        protected override void Write(byte[] data, int offset, int count)
        {
            port.Write(data, offset, count);
        }

        protected override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            // The timeout is set on every call because BasePrinter alternates a long first wait
            // with the short ReadGap between bytes.
            port.ReadTimeout = timeout;
            try
            {
                return port.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                // SerialPort signals silence by throwing, and returning 0 lets ReadData and
                // ReadAnswer decide whether that silence is an error.
                return 0;
            }
        }
    }
}
