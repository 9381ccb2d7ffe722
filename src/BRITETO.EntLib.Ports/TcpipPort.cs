/*
 * Talks to a networked printer over one TcpClient that exists only between OpenPort and ClosePort.
 * Read waits with a socket poll, so the base class's timeout rule applies to TCP as well.
 */
using System.IO;
using System.Net.Sockets;

namespace BRITETO.EntLib.Ports
{
    // 网口: 连到设置里的主机和端口
    public class TcpipPort : BasePort
    {
        private readonly TCPIPPortSettings settings;
        private TcpClient client;

        public TcpipPort(TCPIPPortSettings settings)
        {
            this.settings = settings;
        }

        public override bool IsOpen { get { return client != null && client.Connected; } }

        public override void OpenPort()
        {
            if (!IsOpen)
            {
                // A new client is created each time, because ClosePort closes the old one and
                // drops it.
                client = new TcpClient();
                client.Connect(settings.Host, settings.Port);
            }
        }

        public override void ClosePort()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }

        protected override void Write(byte[] data, int offset, int count)
        {
            client.GetStream().Write(data, offset, count);
        }

        protected override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            // Poll takes microseconds, so 3000 ms becomes 3,000,000. A false result means nothing
            // arrived and maps to silence.
            if (!client.Client.Poll(timeout * 1000, SelectMode.SelectRead))
            {
                return 0;
            }
            int n = client.GetStream().Read(buffer, offset, count);
            // After a successful poll, a read of 0 bytes means the printer closed the connection.
            // That is reported as an IOException rather than as silence.
            if (n == 0)
            {
                throw new IOException("connection closed by " + settings.Host);
            }
            return n;
        }
    }
}
