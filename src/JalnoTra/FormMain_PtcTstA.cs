/*
 * Keeps one window that shows the model name and port type of the printer passed to it. The static
 * getter builds a new window once the old one has been closed and disposed, and the second getter
 * also shows it.
 */
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    // 协议测试窗体 (只有 OemCompany.CompanyPT275HII): 与主窗体同用当前打印机, 显示它的机型与端口
    public class FormMain_PtcTstA : Form
    {
        private static FormMain_PtcTstA s_Frm;
        private readonly Label lblPrinter = new Label();
        private BasePrinter printer;

        // 唯一的实例 (关掉后再用时重建)
        public static FormMain_PtcTstA GFrmMain_PtcTstA
        {
            get
            {
                // A modeless form is disposed when the user closes it, so IsDisposed makes a fresh
                // instance instead of returning a dead one.
                if (s_Frm == null || s_Frm.IsDisposed)
                {
                    s_Frm = new FormMain_PtcTstA();
                }
                return s_Frm;
            }
        }

        // 建好 (需要时) 并显示它
        public static FormMain_PtcTstA GCreateIs_OfFrmMain_PtcTstA
        {
            get
            {
                FormMain_PtcTstA frm = GFrmMain_PtcTstA;
                frm.Show();
                return frm;
            }
        }

        public FormMain_PtcTstA()
        {
            Text = "Protocol Test";
            ClientSize = new Size(320, 60);
            lblPrinter.SetBounds(12, 12, 296, 36);
            Controls.Add(lblPrinter);
        }

        public void SetPrinter(BasePrinter tmpfPrinter)
        {
            printer = tmpfPrinter;
            // Null clears the label; the form keeps only a reference to the printer.
            lblPrinter.Text = printer == null ? "" : printer.ModelName + " (" + printer.PortType + ")";
        }
    }
}
