/*
 * Implements BasePort over a device file. OpenPort opens it once, Write sends and flushes, and
 * Read waits with poll up to the timeout before reading, so a silent printer does not block the
 * caller. IsOpen only reports whether the stream exists. ClosePort drops the stream, so OpenPort
 * can open it again later.
 */
using System.IO;
using System.Runtime.InteropServices;
using BRITETO.EntLib.Ports;

namespace USBMan
{
    // USB 打印机: Linux 上的设备文件 (如 /dev/usb/lp0), 用 FileStream 读写; 读的超时用 poll(2) 等
    public class UsbPort : BasePort
    {
        private readonly USBPortSettings settings;
        private FileStream stream;

        public UsbPort(USBPortSettings settings)
        {
            this.settings = settings;
        }

        public override bool IsOpen { get { return stream != null; } }

        public override void OpenPort()
        {
            // Calling this again while the port is open does nothing.
            if (stream == null)
            {
                // 缓冲 1: 不预读, 没读的数据留在设备里, poll 才看得见
                stream = new FileStream(settings.DevicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
        }

        public override void ClosePort()
        {
            if (stream != null)
            {
                stream.Dispose();
                stream = null;
            }
        }

        protected override void Write(byte[] data, int offset, int count)
        {
            stream.Write(data, offset, count);
            // Flush sends anything left in FileStream's buffer to the device before Write returns.
            stream.Flush();
        }

        /// <summary>
        /// The caller must call OpenPort first; with no stream, the handle access throws.
        /// </summary>
        protected override int Read(byte[] buffer, int offset, int count, int timeout)
        {
            PollFd[] fds = { new PollFd { fd = (int)stream.SafeFileHandle.DangerousGetHandle(), events = POLLIN } };
            // The timeout is in milliseconds, as poll takes it. A negative value waits without
            // limit and zero only checks.
            int r = poll(fds, 1, timeout);
            if (r < 0)
            {
                // Because the import sets SetLastError, GetLastWin32Error holds the errno from the
                // failed poll.
                throw new IOException("poll " + settings.DevicePath + ": errno " + Marshal.GetLastWin32Error());
            }
            // A result of 0 means the wait timed out, and 0 bytes are reported. Otherwise
            // stream.Read returns what the device has, at most count bytes.
            return r == 0 ? 0 : stream.Read(buffer, offset, count);
        }

        private const short POLLIN = 1;

        /// <summary>
        /// The sequential layout mirrors struct pollfd (int fd, short events, short revents), and
        /// poll fills in revents.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
    }
}
