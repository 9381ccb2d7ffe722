using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    // OemCompany.CompanyUniSmart 的窗体: 与主窗体同用当前打印机, 显示它的机型与端口
    public class FormMain_Udst : Form
    {
        private static FormMain_Udst s_Frm;
        private readonly Label lblPrinter = new Label();
        private BasePrinter printer;

        // 唯一的实例 (关掉后再用时重建)
        public static FormMain_Udst GFrmMain_Udst
        {
            get
            {
                if (s_Frm == null || s_Frm.IsDisposed)
                {
                    s_Frm = new FormMain_Udst();
                }
                return s_Frm;
            }
        }

        public FormMain_Udst()
        {
            Text = "UniSmart";
            ClientSize = new Size(320, 60);
            lblPrinter.SetBounds(12, 12, 296, 36);
            Controls.Add(lblPrinter);
        }

        public void SetPrinter(BasePrinter tmpfPrinter)
        {
            printer = tmpfPrinter;
            lblPrinter.Text = printer == null ? "" : printer.ModelName + " (" + printer.PortType + ")";
        }
    }
}
