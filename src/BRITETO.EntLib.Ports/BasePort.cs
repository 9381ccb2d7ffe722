/*
 * Defines the port contract that every printer connection implements, plus a base class that turns
 * the subclasses' raw Write and timed Read into the public WriteData and ReadData. Any exception
 * from Write or Read is first reported through the Error event and then rethrown unchanged, so
 * subscribers see it and the caller still gets it. ReadData treats a silent ReadTimeout as an
 * error. ReadWithin lets the printer layer choose its own timeout and treat 0 as silence.
 */
using System;
using System.IO;

namespace BRITETO.EntLib.Ports
{
    public delegate void DataReceivedEventHandler(DataReceivedEventArgs args);

    public class DataReceivedEventArgs : EventArgs
    {
        public DataReceivedEventArgs(byte[] bytesReceived)
        {
            BytesReceived = bytesReceived;
        }

        // 收到的字节; 为 null 时数据还在端口里, 由 ReadData 读出
        public byte[] BytesReceived { get; private set; }
    }

    // 端口对象 (PortUtility.CreatePortObjectFromPortSettings 造的)
    public interface IPort
    {
        bool IsOpen { get; }
        int ReadTimeout { get; set; }
        event EventHandler Error;
        event DataReceivedEventHandler DataReceived;
        void OpenPort();
        void ClosePort();
        void WriteData(byte[] data, int offset, int count);
        int ReadData(byte[] buffer, int offset, int count);
    }

    // 端口对象的共同部分: 带超时的读, Error 事件 (读写出错时, 参数是 System.IO.ErrorEventArgs 或串口的错误参数)
    public abstract class BasePort : IPort
    {
        // ReadData 最多等待的毫秒数
        public int ReadTimeout { get; set; } = 3000;

        public event EventHandler Error;

        // 有数据到达 (串口报告时)
        public event DataReceivedEventHandler DataReceived;

        public abstract bool IsOpen { get; }

        // 已打开时什么也不做
        public abstract void OpenPort();

        public abstract void ClosePort();

        protected abstract void Write(byte[] data, int offset, int count);

        // 至多等 timeout 毫秒; 返回读到的字节数, 0 = 这段时间什么也没来
        protected abstract int Read(byte[] buffer, int offset, int count, int timeout);

        public void WriteData(byte[] data, int offset, int count)
        {
            try
            {
                Write(data, offset, count);
            }
            catch (Exception ex)
            {
                // The failure is reported before the rethrow, so a listener on Error sees every
                // write failure even when the caller swallows the exception.
                OnError(new ErrorEventArgs(ex));
                throw;
            }
        }

        // 读已到的字节 (至多 count 个); ReadTimeout 内什么也没来就抛 TimeoutException
        public int ReadData(byte[] buffer, int offset, int count)
        {
            // The TimeoutException below is raised outside the try in ReadWithin, so silence is
            // not reported through Error; only failures from Read itself are.
            int n = ReadWithin(buffer, offset, count, ReadTimeout);
            if (n == 0)
            {
                throw new TimeoutException();
            }
            return n;
        }

        /// <summary>
        /// BasePrinter.ReadAnswer and ReadOldData use this with short gaps such as 50 ms; a return
        /// of 0 means nothing arrived and is not an error here.
        /// </summary>
        internal int ReadWithin(byte[] buffer, int offset, int count, int timeout)
        {
            try
            {
                return Read(buffer, offset, count, timeout);
            }
            catch (Exception ex)
            {
                OnError(new ErrorEventArgs(ex));
                throw;
            }
        }

        protected void OnError(EventArgs e)
        {
            Error?.Invoke(this, e);
        }

        protected void OnDataReceived(byte[] bytesReceived)
        {
            DataReceived?.Invoke(new DataReceivedEventArgs(bytesReceived));
        }
    }
}
