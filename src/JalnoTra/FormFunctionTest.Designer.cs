namespace JalnoTra
{
    partial class FormFunctionTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctionTest));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chinesehToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemTestA = new System.Windows.Forms.ToolStripMenuItem();
            this.ucPrinterListWithConfigure1 = new JalnoTra.ucPrinterListWithConfigure();
            this.tabcMain = new System.Windows.Forms.TabControl();
            this.tabpMain_OpBtn = new System.Windows.Forms.TabPage();
            this.grpBtnRgts = new System.Windows.Forms.GroupBox();
            this.flpBtnRgts = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPrinterTest = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintText = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintConfigInfo = new System.Windows.Forms.Button();
            this.btnParameterSetting = new System.Windows.Forms.Button();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.btnUSBSetting = new System.Windows.Forms.Button();
            this.btnRfidTest = new System.Windows.Forms.Button();
            this.btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnComplexTest = new System.Windows.Forms.Button();
            this.btnFontDownload = new System.Windows.Forms.Button();
            this.btnManageImage = new System.Windows.Forms.Button();
            this.btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFactorySetting = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFrontLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnHeadLength = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnStartLearn = new System.Windows.Forms.Button();
            this.pnlToolA = new System.Windows.Forms.Panel();
            this.pbarFwUpdate = new System.Windows.Forms.ProgressBar();
            this.btnFWUpdate = new System.Windows.Forms.Button();
            this.btnOpFwUpdate = new System.Windows.Forms.Button();
            this.btnFWUpt = new System.Windows.Forms.Button();
            this.btnChangeLange = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.rtxtMain_Info = new System.Windows.Forms.RichTextBox();
            this.menuStrip1.SuspendLayout();
            this.tabcMain.SuspendLayout();
            this.grpBtnRgts.SuspendLayout();
            this.flpBtnRgts.SuspendLayout();
            this.pnlToolA.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1: 语言, 帮助, 测试 (调试时才显示)
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.languageToolStripMenuItem, this.helpToolStripMenuItem, this.testToolStripMenuItem, this.mitemTestA });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(776, 24);
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.englishToolStripMenuItem, this.chineseToolStripMenuItem, this.chinesehToolStripMenuItem, this.portugueseToolStripMenuItem, this.spanishToolStripMenuItem });
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.helpDocumentationToolStripMenuItem, this.aboutToolStripMenuItem });
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            this.chinesehToolStripMenuItem.Name = "chinesehToolStripMenuItem";
            resources.ApplyResources(this.chinesehToolStripMenuItem, "chinesehToolStripMenuItem");
            this.chinesehToolStripMenuItem.Click += new System.EventHandler(this.chinesehToolStripMenuItem_Click);
            this.portugueseToolStripMenuItem.Name = "portugueseToolStripMenuItem";
            resources.ApplyResources(this.portugueseToolStripMenuItem, "portugueseToolStripMenuItem");
            this.portugueseToolStripMenuItem.Click += new System.EventHandler(this.PortugueseToolStripMenuItem_Click);
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            resources.ApplyResources(this.spanishToolStripMenuItem, "spanishToolStripMenuItem");
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.SpaishToolStripMenuItem_Click);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Name = "helpDocumentationToolStripMenuItem";
            resources.ApplyResources(this.helpDocumentationToolStripMenuItem, "helpDocumentationToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Click += new System.EventHandler(this.helpDocumentationToolStripMenuItem_Click);
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.mitemTestA.Name = "mitemTestA";
            resources.ApplyResources(this.mitemTestA, "mitemTestA");
            this.mitemTestA.Click += new System.EventHandler(this.mitemTestA_Click);
            // 
            // ucPrinterListWithConfigure1: 机型清单与端口设置
            // 
            this.ucPrinterListWithConfigure1.Location = new System.Drawing.Point(12, 32);
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            this.ucPrinterListWithConfigure1.Size = new System.Drawing.Size(380, 400);
            // 
            // tabcMain: 只有 FTN_MainForm_tabcMainStyle__02_UseIsY 的机型显示, 那时 grpBtnRgts 放进 tabpMain_OpBtn
            // 
            this.tabcMain.Controls.Add(this.tabpMain_OpBtn);
            this.tabcMain.Location = new System.Drawing.Point(404, 32);
            this.tabcMain.Name = "tabcMain";
            this.tabcMain.SelectedIndex = 0;
            this.tabcMain.Size = new System.Drawing.Size(366, 432);
            this.tabcMain.Visible = false;
            this.tabpMain_OpBtn.Name = "tabpMain_OpBtn";
            this.tabpMain_OpBtn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tabpMain_OpBtn, "tabpMain_OpBtn");
            // 
            // grpBtnRgts: 功能按钮 (看不见的按钮不占位置)
            // 
            this.grpBtnRgts.Controls.Add(this.flpBtnRgts);
            this.grpBtnRgts.Location = new System.Drawing.Point(404, 32);
            this.grpBtnRgts.Name = "grpBtnRgts";
            this.grpBtnRgts.Size = new System.Drawing.Size(360, 400);
            resources.ApplyResources(this.grpBtnRgts, "grpBtnRgts");
            this.flpBtnRgts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flpBtnRgts.Location = new System.Drawing.Point(6, 20);
            this.flpBtnRgts.Size = new System.Drawing.Size(348, 374);
            this.flpBtnRgts.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpBtnRgts.WrapContents = false;
            this.flpBtnRgts.Name = "flpBtnRgts";
            this.flpBtnRgts.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.flpBtnRgts.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnPrinterTest, this.btnOfMainFm_PrintText, this.btnOfMainFm_PrintConfigInfo, this.btnParameterSetting, this.btnAdvancedSettings, this.btnUSBSetting, this.btnRfidTest, this.btnCodePageSetting, this.btnComplexTest, this.btnFontDownload, this.btnManageImage, this.btnDownloadImageFMode, this.btnOfMainFm_btnFactorySetting, this.btnOfMainFm_btnFrontLearn, this.btnOfMainFm_btnHeadLength, this.btnOfMainFm_btnStartLearn });
            this.btnPrinterTest.Name = "btnPrinterTest";
            this.btnPrinterTest.Size = new System.Drawing.Size(330, 42);
            this.btnPrinterTest.TabIndex = 0;
            this.btnPrinterTest.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnPrinterTest, "btnPrinterTest");
            this.btnPrinterTest.Click += new System.EventHandler(this.btnPrinterTest_Click);
            this.btnOfMainFm_PrintText.Name = "btnOfMainFm_PrintText";
            this.btnOfMainFm_PrintText.Size = new System.Drawing.Size(330, 42);
            this.btnOfMainFm_PrintText.TabIndex = 1;
            this.btnOfMainFm_PrintText.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnOfMainFm_PrintText, "btnOfMainFm_PrintText");
            this.btnOfMainFm_PrintText.Click += new System.EventHandler(this.btnOfMainFm_PrintText_Click);
            this.btnOfMainFm_PrintConfigInfo.Name = "btnOfMainFm_PrintConfigInfo";
            this.btnOfMainFm_PrintConfigInfo.Size = new System.Drawing.Size(330, 42);
            this.btnOfMainFm_PrintConfigInfo.TabIndex = 2;
            this.btnOfMainFm_PrintConfigInfo.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnOfMainFm_PrintConfigInfo, "btnOfMainFm_PrintConfigInfo");
            this.btnOfMainFm_PrintConfigInfo.Click += new System.EventHandler(this.btnOfMainFm_PrintConfigInfo_Click);
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.Size = new System.Drawing.Size(330, 42);
            this.btnParameterSetting.TabIndex = 3;
            this.btnParameterSetting.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnParameterSetting, "btnParameterSetting");
            this.btnParameterSetting.Click += new System.EventHandler(this.btnParameterSetting_Click);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(330, 42);
            this.btnAdvancedSettings.TabIndex = 4;
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnAdvancedSettings, "btnAdvancedSettings");
            this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
            this.btnUSBSetting.Name = "btnUSBSetting";
            this.btnUSBSetting.Size = new System.Drawing.Size(330, 42);
            this.btnUSBSetting.TabIndex = 5;
            this.btnUSBSetting.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnUSBSetting, "btnUSBSetting");
            this.btnUSBSetting.Click += new System.EventHandler(this.btnUSBSetting_Click);
            this.btnRfidTest.Name = "btnRfidTest";
            this.btnRfidTest.Size = new System.Drawing.Size(330, 42);
            this.btnRfidTest.TabIndex = 6;
            this.btnRfidTest.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnRfidTest, "btnRfidTest");
            this.btnRfidTest.Click += new System.EventHandler(this.btnRfidTest_Click);
            this.btnCodePageSetting.Name = "btnCodePageSetting";
            this.btnCodePageSetting.Size = new System.Drawing.Size(330, 42);
            this.btnCodePageSetting.TabIndex = 7;
            this.btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnCodePageSetting.Visible = false;
            resources.ApplyResources(this.btnCodePageSetting, "btnCodePageSetting");
            this.btnComplexTest.Name = "btnComplexTest";
            this.btnComplexTest.Size = new System.Drawing.Size(330, 42);
            this.btnComplexTest.TabIndex = 8;
            this.btnComplexTest.UseVisualStyleBackColor = true;
            this.btnComplexTest.Visible = false;
            resources.ApplyResources(this.btnComplexTest, "btnComplexTest");
            this.btnFontDownload.Name = "btnFontDownload";
            this.btnFontDownload.Size = new System.Drawing.Size(330, 42);
            this.btnFontDownload.TabIndex = 9;
            this.btnFontDownload.UseVisualStyleBackColor = true;
            this.btnFontDownload.Visible = false;
            resources.ApplyResources(this.btnFontDownload, "btnFontDownload");
            this.btnManageImage.Name = "btnManageImage";
            this.btnManageImage.Size = new System.Drawing.Size(330, 42);
            this.btnManageImage.TabIndex = 10;
            this.btnManageImage.UseVisualStyleBackColor = true;
            this.btnManageImage.Visible = false;
            resources.ApplyResources(this.btnManageImage, "btnManageImage");
            this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
            this.btnDownloadImageFMode.Size = new System.Drawing.Size(330, 42);
            this.btnDownloadImageFMode.TabIndex = 11;
            this.btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnDownloadImageFMode.Visible = false;
            resources.ApplyResources(this.btnDownloadImageFMode, "btnDownloadImageFMode");
            this.btnOfMainFm_btnFactorySetting.Name = "btnOfMainFm_btnFactorySetting";
            this.btnOfMainFm_btnFactorySetting.Size = new System.Drawing.Size(330, 42);
            this.btnOfMainFm_btnFactorySetting.TabIndex = 12;
            this.btnOfMainFm_btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnFactorySetting.Visible = false;
            resources.ApplyResources(this.btnOfMainFm_btnFactorySetting, "btnOfMainFm_btnFactorySetting");
            this.btnOfMainFm_btnFrontLearn.Name = "btnOfMainFm_btnFrontLearn";
            this.btnOfMainFm_btnFrontLearn.Size = new System.Drawing.Size(330, 42);
            this.btnOfMainFm_btnFrontLearn.TabIndex = 13;
            this.btnOfMainFm_btnFrontLearn.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnFrontLearn.Visible = false;
            resources.ApplyResources(this.btnOfMainFm_btnFrontLearn, "btnOfMainFm_btnFrontLearn");
            this.btnOfMainFm_btnHeadLength.Name = "btnOfMainFm_btnHeadLength";
            this.btnOfMainFm_btnHeadLength.Size = new System.Drawing.Size(330, 42);
            this.btnOfMainFm_btnHeadLength.TabIndex = 14;
            this.btnOfMainFm_btnHeadLength.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnHeadLength.Visible = false;
            resources.ApplyResources(this.btnOfMainFm_btnHeadLength, "btnOfMainFm_btnHeadLength");
            this.btnOfMainFm_btnStartLearn.Name = "btnOfMainFm_btnStartLearn";
            this.btnOfMainFm_btnStartLearn.Size = new System.Drawing.Size(330, 42);
            this.btnOfMainFm_btnStartLearn.TabIndex = 15;
            this.btnOfMainFm_btnStartLearn.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnStartLearn.Visible = false;
            resources.ApplyResources(this.btnOfMainFm_btnStartLearn, "btnOfMainFm_btnStartLearn");
            // 
            // pnlToolA: 固件升级, 语言, 退出
            // 
            this.pnlToolA.Controls.Add(this.pbarFwUpdate);
            this.pnlToolA.Controls.Add(this.btnFWUpdate);
            this.pnlToolA.Controls.Add(this.btnOpFwUpdate);
            this.pnlToolA.Controls.Add(this.btnFWUpt);
            this.pnlToolA.Controls.Add(this.btnChangeLange);
            this.pnlToolA.Controls.Add(this.btnQuit);
            this.pnlToolA.Location = new System.Drawing.Point(12, 444);
            this.pnlToolA.Name = "pnlToolA";
            this.pnlToolA.Size = new System.Drawing.Size(752, 40);
            this.pbarFwUpdate.Location = new System.Drawing.Point(160, 10);
            this.pbarFwUpdate.Name = "pbarFwUpdate";
            this.pbarFwUpdate.Size = new System.Drawing.Size(320, 20);
            this.pbarFwUpdate.Visible = false;
            this.btnFWUpdate.Location = new System.Drawing.Point(0, 3);
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.Size = new System.Drawing.Size(150, 34);
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnFWUpdate, "btnFWUpdate");
            this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
            this.btnOpFwUpdate.Location = new System.Drawing.Point(150, 3);
            this.btnOpFwUpdate.Name = "btnOpFwUpdate";
            this.btnOpFwUpdate.Size = new System.Drawing.Size(40, 34);
            this.btnOpFwUpdate.UseVisualStyleBackColor = true;
            this.btnOpFwUpdate.Visible = false;
            resources.ApplyResources(this.btnOpFwUpdate, "btnOpFwUpdate");
            this.btnFWUpt.Location = new System.Drawing.Point(0, 3);
            this.btnFWUpt.Name = "btnFWUpt";
            this.btnFWUpt.Size = new System.Drawing.Size(150, 34);
            this.btnFWUpt.UseVisualStyleBackColor = true;
            this.btnFWUpt.Visible = false;
            resources.ApplyResources(this.btnFWUpt, "btnFWUpt");
            this.btnChangeLange.Location = new System.Drawing.Point(496, 3);
            this.btnChangeLange.Name = "btnChangeLange";
            this.btnChangeLange.Size = new System.Drawing.Size(120, 34);
            this.btnChangeLange.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnChangeLange, "btnChangeLange");
            this.btnChangeLange.Click += new System.EventHandler(this.btnChangeLange_Click);
            this.btnQuit.Location = new System.Drawing.Point(632, 3);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(120, 34);
            this.btnQuit.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // rtxtMain_Info: 机型信息与固件升级的进度
            // 
            this.rtxtMain_Info.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rtxtMain_Info.Location = new System.Drawing.Point(12, 492);
            this.rtxtMain_Info.Name = "rtxtMain_Info";
            this.rtxtMain_Info.ReadOnly = true;
            this.rtxtMain_Info.Size = new System.Drawing.Size(752, 98);
            // 
            // FormFunctionTest
            // 
            this.ClientSize = new System.Drawing.Size(776, 600);
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            this.Controls.Add(this.grpBtnRgts);
            this.Controls.Add(this.tabcMain);
            this.Controls.Add(this.pnlToolA);
            this.Controls.Add(this.rtxtMain_Info);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormFunctionTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabcMain.ResumeLayout(false);
            this.flpBtnRgts.ResumeLayout(false);
            this.grpBtnRgts.ResumeLayout(false);
            this.pnlToolA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chinesehToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portugueseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitemTestA;
        private JalnoTra.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        private System.Windows.Forms.TabControl tabcMain;
        private System.Windows.Forms.TabPage tabpMain_OpBtn;
        private System.Windows.Forms.GroupBox grpBtnRgts;
        private System.Windows.Forms.FlowLayoutPanel flpBtnRgts;
        private System.Windows.Forms.Button btnPrinterTest;
        private System.Windows.Forms.Button btnOfMainFm_PrintText;
        private System.Windows.Forms.Button btnOfMainFm_PrintConfigInfo;
        private System.Windows.Forms.Button btnParameterSetting;
        private System.Windows.Forms.Button btnAdvancedSettings;
        private System.Windows.Forms.Button btnUSBSetting;
        private System.Windows.Forms.Button btnRfidTest;
        private System.Windows.Forms.Button btnCodePageSetting;
        private System.Windows.Forms.Button btnComplexTest;
        private System.Windows.Forms.Button btnFontDownload;
        private System.Windows.Forms.Button btnManageImage;
        private System.Windows.Forms.Button btnDownloadImageFMode;
        private System.Windows.Forms.Button btnOfMainFm_btnFactorySetting;
        private System.Windows.Forms.Button btnOfMainFm_btnFrontLearn;
        private System.Windows.Forms.Button btnOfMainFm_btnHeadLength;
        private System.Windows.Forms.Button btnOfMainFm_btnStartLearn;
        private System.Windows.Forms.Panel pnlToolA;
        private System.Windows.Forms.ProgressBar pbarFwUpdate;
        private System.Windows.Forms.Button btnFWUpdate;
        private System.Windows.Forms.Button btnOpFwUpdate;
        private System.Windows.Forms.Button btnFWUpt;
        private System.Windows.Forms.Button btnChangeLange;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.RichTextBox rtxtMain_Info;
    }
}
