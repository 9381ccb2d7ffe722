/*
 * The same window with another title. Its own static field holds a separate single instance, so it
 * and the base window can be open at once.
 */
namespace JalnoTra
{
    // OemCompany.CompanyUniSmart 的窗体: 同 FormMain_PtcTstA, 显示主窗体当前打印机的机型与端口
    public class FormMain_Udst : FormMain_PtcTstA
    {
        private static FormMain_Udst s_Frm;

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
        }
    }
}
