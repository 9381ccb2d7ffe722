namespace JalnoTra
{
    partial class FormRfidTest
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRfidTest));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGetRfidVersion = new System.Windows.Forms.Button();
            this.txtSupport_RfidVersion = new System.Windows.Forms.TextBox();
            this.lblRfidVersion = new System.Windows.Forms.Label();
            this.txtRfidVersion = new System.Windows.Forms.TextBox();
            this.btnGetRssi = new System.Windows.Forms.Button();
            this.btnGetPower = new System.Windows.Forms.Button();
            this.lblInputtedLengthTip = new System.Windows.Forms.Label();
            this.btnCheckRfid = new System.Windows.Forms.Button();
            this.btnSetRssi = new System.Windows.Forms.Button();
            this.btnSetPower = new System.Windows.Forms.Button();
            this.btnReadRfid = new System.Windows.Forms.Button();
            this.btnReadAndWrite = new System.Windows.Forms.Button();
            this.btnWriteRfid = new System.Windows.Forms.Button();
            this.tbxRssiLevel = new System.Windows.Forms.TextBox();
            this.tbxPowerLevel = new System.Windows.Forms.TextBox();
            this.tbxReadRfid = new System.Windows.Forms.TextBox();
            this.tbxReadRfidLength = new System.Windows.Forms.TextBox();
            this.tbxWriteRfid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnGetRfidVersion);
            this.groupBox1.Controls.Add(this.txtSupport_RfidVersion);
            this.groupBox1.Controls.Add(this.lblRfidVersion);
            this.groupBox1.Controls.Add(this.txtRfidVersion);
            this.groupBox1.Controls.Add(this.btnGetRssi);
            this.groupBox1.Controls.Add(this.btnGetPower);
            this.groupBox1.Controls.Add(this.lblInputtedLengthTip);
            this.groupBox1.Controls.Add(this.btnCheckRfid);
            this.groupBox1.Controls.Add(this.btnSetRssi);
            this.groupBox1.Controls.Add(this.btnSetPower);
            this.groupBox1.Controls.Add(this.btnReadRfid);
            this.groupBox1.Controls.Add(this.btnReadAndWrite);
            this.groupBox1.Controls.Add(this.btnWriteRfid);
            this.groupBox1.Controls.Add(this.tbxRssiLevel);
            this.groupBox1.Controls.Add(this.tbxPowerLevel);
            this.groupBox1.Controls.Add(this.tbxReadRfid);
            this.groupBox1.Controls.Add(this.tbxReadRfidLength);
            this.groupBox1.Controls.Add(this.tbxWriteRfid);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnGetRfidVersion
            // 
            resources.ApplyResources(this.btnGetRfidVersion, "btnGetRfidVersion");
            this.btnGetRfidVersion.Name = "btnGetRfidVersion";
            this.btnGetRfidVersion.UseVisualStyleBackColor = true;
            this.btnGetRfidVersion.Click += new System.EventHandler(this.btnGetRfidVersion_Click);
            // 
            // txtSupport_RfidVersion
            // 
            resources.ApplyResources(this.txtSupport_RfidVersion, "txtSupport_RfidVersion");
            this.txtSupport_RfidVersion.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_RfidVersion.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_RfidVersion.Name = "txtSupport_RfidVersion";
            this.txtSupport_RfidVersion.ReadOnly = true;
            // 
            // lblRfidVersion
            // 
            resources.ApplyResources(this.lblRfidVersion, "lblRfidVersion");
            this.lblRfidVersion.Name = "lblRfidVersion";
            // 
            // txtRfidVersion
            // 
            resources.ApplyResources(this.txtRfidVersion, "txtRfidVersion");
            this.txtRfidVersion.Name = "txtRfidVersion";
            // 
            // btnGetRssi
            // 
            resources.ApplyResources(this.btnGetRssi, "btnGetRssi");
            this.btnGetRssi.Name = "btnGetRssi";
            this.btnGetRssi.UseVisualStyleBackColor = true;
            this.btnGetRssi.Click += new System.EventHandler(this.btnGetRssi_Click);
            // 
            // btnGetPower
            // 
            resources.ApplyResources(this.btnGetPower, "btnGetPower");
            this.btnGetPower.Name = "btnGetPower";
            this.btnGetPower.UseVisualStyleBackColor = true;
            this.btnGetPower.Click += new System.EventHandler(this.btnGetPower_Click);
            // 
            // lblInputtedLengthTip
            // 
            resources.ApplyResources(this.lblInputtedLengthTip, "lblInputtedLengthTip");
            this.lblInputtedLengthTip.Name = "lblInputtedLengthTip";
            // 
            // btnCheckRfid
            // 
            resources.ApplyResources(this.btnCheckRfid, "btnCheckRfid");
            this.btnCheckRfid.Name = "btnCheckRfid";
            this.btnCheckRfid.UseVisualStyleBackColor = true;
            this.btnCheckRfid.Click += new System.EventHandler(this.btnCheckRfid_Click);
            // 
            // btnSetRssi
            // 
            resources.ApplyResources(this.btnSetRssi, "btnSetRssi");
            this.btnSetRssi.Name = "btnSetRssi";
            this.btnSetRssi.UseVisualStyleBackColor = true;
            this.btnSetRssi.Click += new System.EventHandler(this.btnSetRssi_Click);
            // 
            // btnSetPower
            // 
            resources.ApplyResources(this.btnSetPower, "btnSetPower");
            this.btnSetPower.Name = "btnSetPower";
            this.btnSetPower.UseVisualStyleBackColor = true;
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // btnReadRfid
            // 
            resources.ApplyResources(this.btnReadRfid, "btnReadRfid");
            this.btnReadRfid.Name = "btnReadRfid";
            this.btnReadRfid.UseVisualStyleBackColor = true;
            this.btnReadRfid.Click += new System.EventHandler(this.btnReadRfid_Click);
            // 
            // btnReadAndWrite
            // 
            resources.ApplyResources(this.btnReadAndWrite, "btnReadAndWrite");
            this.btnReadAndWrite.Name = "btnReadAndWrite";
            this.btnReadAndWrite.UseVisualStyleBackColor = true;
            this.btnReadAndWrite.Click += new System.EventHandler(this.btnReadAndWrite_Click);
            // 
            // btnWriteRfid
            // 
            resources.ApplyResources(this.btnWriteRfid, "btnWriteRfid");
            this.btnWriteRfid.Name = "btnWriteRfid";
            this.btnWriteRfid.UseVisualStyleBackColor = true;
            this.btnWriteRfid.Click += new System.EventHandler(this.btnWriteRfid_Click);
            // 
            // tbxRssiLevel
            // 
            resources.ApplyResources(this.tbxRssiLevel, "tbxRssiLevel");
            this.tbxRssiLevel.Name = "tbxRssiLevel";
            // 
            // tbxPowerLevel
            // 
            resources.ApplyResources(this.tbxPowerLevel, "tbxPowerLevel");
            this.tbxPowerLevel.Name = "tbxPowerLevel";
            // 
            // tbxReadRfid
            // 
            resources.ApplyResources(this.tbxReadRfid, "tbxReadRfid");
            this.tbxReadRfid.Name = "tbxReadRfid";
            this.tbxReadRfid.ReadOnly = true;
            // 
            // tbxReadRfidLength
            // 
            resources.ApplyResources(this.tbxReadRfidLength, "tbxReadRfidLength");
            this.tbxReadRfidLength.Name = "tbxReadRfidLength";
            // 
            // tbxWriteRfid
            // 
            resources.ApplyResources(this.tbxWriteRfid, "tbxWriteRfid");
            this.tbxWriteRfid.Name = "tbxWriteRfid";
            this.tbxWriteRfid.TextChanged += new System.EventHandler(this.tbxWriteRfid_TextChanged);
            this.tbxWriteRfid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxWriteRfid_KeyPress);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormRfidTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRfidTest";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormRfidTest_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;



        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCheckRfid;
        private System.Windows.Forms.Button btnSetRssi;
        private System.Windows.Forms.Button btnSetPower;
        private System.Windows.Forms.Button btnReadRfid;
        private System.Windows.Forms.Button btnReadAndWrite;
        private System.Windows.Forms.Button btnWriteRfid;
        private System.Windows.Forms.TextBox tbxRssiLevel;
        private System.Windows.Forms.TextBox tbxPowerLevel;
        private System.Windows.Forms.TextBox tbxReadRfid;
        private System.Windows.Forms.TextBox tbxReadRfidLength;
        private System.Windows.Forms.TextBox tbxWriteRfid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblInputtedLengthTip;
        private System.Windows.Forms.Button btnGetRssi;
        private System.Windows.Forms.Button btnGetPower;
        private System.Windows.Forms.Label lblRfidVersion;
        private System.Windows.Forms.TextBox txtRfidVersion;
        private System.Windows.Forms.TextBox txtSupport_RfidVersion;
        private System.Windows.Forms.Button btnGetRfidVersion;









    }
}
