using System;
using System.Windows.Forms;

namespace JalnoTra
{
    public partial class FormPrinterTestHelp : Form
    {

        
        public FormPrinterTestHelp(string culName)
        {

            InitializeComponent();

            string s0_helpfile;

            if (culName == "zh-CN")
            {
                s0_helpfile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "HelpTestChinese.mht";
            }
            else
            {
                s0_helpfile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "HelpTestEnglish.mht";
            }

            webBrowser1.Navigate(s0_helpfile);
        }
    }
}
