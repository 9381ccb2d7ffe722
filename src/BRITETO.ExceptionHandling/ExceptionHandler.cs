/*
 * Shows exceptions to the user in a message box, through a handler that CurrentProvider holds and
 * that callers can replace.
 */
using System;
using System.Windows.Forms;
using BRITETO.ExceptionHandling;
using BRITETO.ProvideBase;
using BRITETO.WindowsForms.ExceptionHandling;

namespace BRITETO.ExceptionHandling
{
    public interface IExceptionHandler
    {
        void ProcessException(object sender, Exception ex);
    }
}

namespace BRITETO.WindowsForms.ExceptionHandling
{
    // 把错误用消息框告诉用户
    public class MessageBoxExceptionHandler : IExceptionHandler
    {
        public void ProcessException(object sender, Exception ex)
        {
            string msg = ex.Message;
            ExceptionData data = ex as ExceptionData;
            // The inner message is appended only for an ExceptionData whose Action is All and that
            // has an inner exception. Other exceptions show their own message alone.
            if (data != null && data.Action == ExceptionAction.All && data.InnerException != null)
            {
                msg += Environment.NewLine + data.InnerException.Message;
            }
            // The sender becomes the owner window only when it is an IWin32Window; otherwise null
            // is passed as the owner.
            MessageBox.Show(sender as IWin32Window, msg, BRITETO.Printer.PrinterConfigure.ResourceMine.errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace BRITETO.Printer
{
    // 程序的异常处理者; 可换 (测试里换掉消息框)
    public class CurrentProvider
    {
        public static IExceptionHandler ExceptionHandler { get; set; } = new MessageBoxExceptionHandler();
    }
}
