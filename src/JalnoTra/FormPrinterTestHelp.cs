/*
 * Help window that shows a Chinese or an English .mht help file from the application folder in its
 * embedded browser, chosen by the culture name passed in.
 */
using System;
using System.Windows.Forms;

namespace JalnoTra
{
    public partial class FormPrinterTestHelp : Form
    {

        
        public FormPrinterTestHelp(string culName)
        {

            InitializeComponent();

            string helpFile;

            // Only an exact zh-CN selects the Chinese file; the file name is appended straight to
            // ApplicationBase with no separator added.
            if (culName == "zh-CN")
            {
                helpFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "HelpTestChinese.mht";
            }
            else
            {
                helpFile = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "HelpTestEnglish.mht";
            }

            webBrowser1.Navigate(helpFile);
        }
    }
}
