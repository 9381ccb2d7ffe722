/*
 * About dialog: after the designer setup it appends the running assembly's version to the version
 * label, hides two labels, one of them the link label, and picks the rights text by UI culture.
 * Its button closes the form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

namespace JalnoTra
{
    public partial class FormPrinterTestAbout : Form
    {
        public FormPrinterTestAbout()
        {
            InitializeComponent();

            // Appends rather than replaces, so the designer text stays as a prefix; the version
            // has four parts, for example 1.0.0.0.
            lblVersion.Text += System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            string mCurrUIName = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            label5.Visible = false;
            label6.Visible = false;

            // Exact match only: zh-TW or a neutral zh culture gets the English text.
            if (mCurrUIName == "zh-CN")
            {
                label4.Text = "海信公司保留所有权利";
            }
            else
            {
                label4.Text = "Midevel All rights reserved";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void label6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Opens the link's data with iexplore.exe, then sets the visited link color to red.
            System.Diagnostics.Process.Start("iexplore.exe", e.Link.LinkData.ToString());
            label6.VisitedLinkColor = System.Drawing.Color.Red;
        }
    }
}
