/*
 * Keeps the first command-line argument in ProgramType, then runs the main form in a loop that
 * opens a new one whenever the old one closed with isRun set.
 */
using System;
using System.Windows.Forms;

namespace JalnoTra
{
    public static class Program
    {
        // 命令行参数: "-Factory" 工厂版, "-DQA" 品检版 (FormFunctionTest_Load 据此设置 GlobalConst.IsFactory/IsDQA)
        public static string ProgramType = "";
        // 切换语言时主窗体设为 true 后关闭自己, Main 再以新语言打开它
        public static bool isRun = false;

        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                ProgramType = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            do
            {
                // Reset before each run so a plain close ends the loop.
                isRun = false;
                Application.Run(new FormFunctionTest());
            }
            while (isRun);
        }
    }
}
