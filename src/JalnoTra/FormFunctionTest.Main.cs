/*
 * Builds the main form and keeps it in step with the model and port chosen in
 * ucPrinterListWithConfigure1. The constructor loads language strings, builds controls, records
 * design-time geometry and wires Load, FormClosed and PrinterListChanged. The chosen model, read
 * trimmed from the user control, feeds the title, the info box, the global model names and button
 * enabling through strPrinterName. Action_CheckSetCurrentPrinter rebuilds port and printer only
 * when printer is null or portChanged is set, then queries the printer through Action_DoForAll.
 * FormClosed closes the port of any printer that was created.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.EntLib.Ports;

namespace JalnoTra
{
    // 主窗体: 构造, 语言, 当前打印机, 按钮规则的补充, 信息框
    public partial class FormFunctionTest : System.Windows.Forms.Form
    {
        private BasePrinter printer;
        private IPort currentPort;
        private byte[] dataReceived;
        // 机型或端口改变后为 true: 下次用打印机前重建它
        private bool portChanged = true;
        // 当前机型, ",机型," 形式 (与 GlobalConst 的清单比较)
        private string strPrinterName = ",,";
        private string choicePrinter;
        private string choiceCom;
        private string communicate;
        // 启动时关掉了这些打印服务程序
        private bool _IsDALNERIX;
        private bool _IsKM;

        // 设计时的窗体大小, 按钮区 (grpBtnRgts) 与 pnlToolA 的位置
        private bool M_GetWidth_IsY;
        private int M_Width_OfOld;
        private int M_Height_OfOld;
        private int M_tabcMain_Top;
        private int M_tabcMain_Left;
        private int M_tabcMain_Width;
        private int M_tabcMain_Height;
        private int M_pnlToolA_Top;

        private ComponentResourceManager M_Res;
        private string M_Text_OfOld;

        public FormFunctionTest()
        {
            // Runs before InitializeComponent, so the global language strings are loaded before
            // any control exists.
            Action_InitLanguage();
            InitializeComponent();
            M_Res = new ComponentResourceManager(typeof(FormFunctionTest));
            // Captured once after resources are applied; SetFormFunctionTestText always starts
            // from this value, so repeated calls never stack suffixes onto the title.
            M_Text_OfOld = this.Text;
            this.setResouresPrinter();
            this.Load += new EventHandler(this.FormFunctionTest_Load);
            this.FormClosed += new FormClosedEventHandler(this.FormFunctionTest_FormClosed);
            this.ucPrinterListWithConfigure1.PrinterListChanged += new EventHandler(this.PrinterListChanged);
            M_Width_OfOld = this.Width;
            M_Height_OfOld = this.Height;
            // These M_tabcMain_* values are taken from grpBtnRgts, not tabcMain, because both
            // share the same design-time position.
            M_tabcMain_Top = this.grpBtnRgts.Top;
            M_tabcMain_Left = this.grpBtnRgts.Left;
            M_tabcMain_Width = this.grpBtnRgts.Width;
            M_tabcMain_Height = this.grpBtnRgts.Height;
            M_pnlToolA_Top = this.pnlToolA.Top;
            M_GetWidth_IsY = true;
        }

        private void FormFunctionTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If no printer was ever built, there is no port to close.
            if (this.printer != null)
            {
                this.printer.ClosePort();
            }
        }

        // 语言: 按当前 UI 语言读入各资源的字符串
        private void Action_InitLanguage()
        {
            GlobalLang_ResourceMine.InitLanguage_ResourceMine();
            GlobalLang_MyResources.InitLanguage_MyResources();
            GlobalLangVar.InitLanguage_LangVar();
        }

        // 标题: 程序名, 工厂/品检版本, 及 (is_IsChange_DevPort_Action 时) 当前机型与端口
        private void SetFormFunctionTestText(bool is_IsChange_DevPort_Action)
        {
            // Example: with the base title "T" on a factory build, model "M" and port "USB", the
            // title becomes "T" + Info_Factory + " - M (USB)". The model part is added only when a
            // model is selected and the flag is true.
            string title = M_Text_OfOld;
            if (GlobalConst.IsFactory)
            {
                title += M_Res.GetString("Info_Factory");
            }
            else if (GlobalConst.IsDQA)
            {
                title += M_Res.GetString("Info_DQA");
            }
            string model = Act_Get_lstPrinter_Text_TrimIsY();
            if (is_IsChange_DevPort_Action && model != "")
            {
                title += " - " + model + " (" + Act_LtT_GetBritetoPortType(model, false) + ")";
            }
            this.Text = title;
        }

        private void Act_SetIsFactory()
        {
            if (this.printer != null)
            {
                this.printer.SetIsFactory1(GlobalConst.IsFactory);
            }
        }

        // 当前机型 -> 功能判断用的机型名与其权限
        private void Act_SetModelName()
        {
            string model = Act_Get_lstPrinter_Text_TrimIsY();
            GlobalDalnerixFuncFTN.ModelName = model;
            // ModelName keeps the display name, while PrinterBasName gets the mapped base name;
            // InitPara_TheModelName is called after both are set.
            GlobalDalnerixVar.PrinterBasName = GlobalCmnDalnerixVar.ModelName2ModelName(model);
            GlobalCmnDalnerixVar.CurrBriteto.InitPara_TheModelName();
        }

        private void Act_SetPortType()
        {
            // Only refreshes the title with the current model and port.
            SetFormFunctionTestText(is_IsChange_DevPort_Action: true);
        }

        // 列表里选中的机型 (不去空格 / 去空格)
        private string Act_Get_lstPrinter_Text_TrimIsN()
        {
            return this.ucPrinterListWithConfigure1.GetCurrentPrinterType();
        }

        private string Act_Get_lstPrinter_Text_TrimIsY()
        {
            // Surrounding spaces are removed, so a blank selection compares equal to "".
            return Act_Get_lstPrinter_Text_TrimIsN().Trim();
        }

        // 列表文字 -> 机型的显示名; tmpfBasName 得到基本机型名 (is_add_comma 时前后加逗号)
        private string Act_LtT_GetBritetoName(string tmpfLtText, bool is_add_comma, ref string tmpfBasName)
        {
            // Example: "  ABC " returns "ABC", and tmpfBasName is set to the mapped name of "ABC",
            // wrapped as ",name," when is_add_comma is true.
            string name = tmpfLtText.Trim();
            tmpfBasName = GlobalCmnDalnerixVar.ModelName2ModelName(name);
            if (is_add_comma)
            {
                tmpfBasName = "," + tmpfBasName + ",";
            }
            return name;
        }

        // 端口类型 "COM", "USB" 或 "TCPIP" (端口由用户控件选, 不在列表文字里); 调用者直接比较它, 不加逗号
        private string Act_LtT_GetBritetoPortType(string tmpfLtText, bool is_add_comma)
        {
            // Both arguments are ignored; the result comes only from the user control's current
            // port.
            return this.ucPrinterListWithConfigure1.GetCurrentPortType();
        }

        // 没有打印机或端口改了: 按选的机型与端口重建打印机; 然后读机内码等 (Action_DoForAll)
        private void Action_CheckSetCurrentPrinter(bool is_show_info)
        {
            if (this.printer == null || this.portChanged)
            {
                // The old port is closed before SetCurrentPort replaces it.
                if (this.printer != null)
                {
                    this.printer.ClosePort();
                }
                this.SetCurrentPort();
                // Subscribed after SetCurrentPort and before SetCurrentPrinter, so it attaches to
                // the port that the new printer will use.
                this.currentPort.DataReceived += new DataReceivedEventHandler(this.printerDataReceived);
                this.SetCurrentPrinter();
                Act_SetIsFactory();
            }
            bool resSucc = true;
            string msg = "";
            string machineCode = "";
            bool machineCodeSucc = false;
            bool machineCodeSame = false;
            // The port is opened only when it is closed and the base model is listed as needing
            // its machine code read.
            bool toOpenPort = !this.printer.IsPortOpen && GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_BritetoMachineCode_ToDoGet__01_IsY);
            Action_DoForAll(ref resSucc, this.printer, toOpenPort, ref msg, ref machineCode, ref machineCodeSucc, ref machineCodeSame);
            // The machine code line appears only when the caller asks for it and the read
            // succeeded.
            if (is_show_info && machineCodeSucc)
            {
                rtxtMain_Info_AddALine(M_Res.GetString("Info_MachineCode") + machineCode);
            }
        }

        // 高级(硬件)设置的第一部分: 工厂版本都可以, 否则只有 FTN_IsbtnHardwareInfo_NotFactory 的机型
        private bool IsAdvancedSettings()
        {
            string ftnVal = "";
            // Factory builds never query the table. Otherwise the commas are stripped first:
            // ",ABC," becomes "ABC", and the default ",," becomes "".
            return GlobalConst.IsFactory || GlobalDalnerixFuncFTN.GetFTNIsByModelName(this.strPrinterName.Trim(','), GlobalConstVar.CFTNNo_IsbtnHardwareInfo_NotFactory, ref ftnVal);
        }

        // 第一次提交之后加的按钮的规则
        private void CheckButtonRightsByPrinterType__After()
        {
            // USB 模式: 能设置参数的机型 (GS ( E 或 setkey)
            this.btnUSBSetting.Enabled = !GlobalConst.NoAnySet.Contains(this.strPrinterName);
            // RFID 测试只用 GDS 指令
            this.btnRfidTest.Enabled = GlobalConst.IsGDS.Contains(this.strPrinterName);
        }

        private void SetFormsize_WhenSelectpriner(int tmpfWidth, int tmpfHeight, int tmpfStyle)
        {
            // Other style values leave the form size unchanged.
            if (tmpfStyle == GlobalConstVar.CV_SetFormsize__01_WH)
            {
                this.Width = tmpfWidth;
                this.Height = tmpfHeight;
            }
        }

        // 信息框: 当前机型与端口
        private void rtxtMain_Info_Init()
        {
            this.rtxtMain_Info.Clear();
            string model = Act_Get_lstPrinter_Text_TrimIsY();
            // When no model is selected, only the choicePrinter text is shown.
            if (model == "")
            {
                rtxtMain_Info_AddALine(this.choicePrinter);
                return;
            }
            string basName = GlobalCmnDalnerixVar.ModelName2ModelName(model);
            // The base name is shown in brackets only when it differs from the model, for example
            // "Model: M2 (M)".
            rtxtMain_Info_AddALine(M_Res.GetString("Info_Model") + model + (basName != model ? " (" + basName + ")" : ""));
            rtxtMain_Info_AddALine(M_Res.GetString("Info_Port") + Act_LtT_GetBritetoPortType(model, false));
        }

        private void rtxtMain_Info_AddALine(string tmpfLine)
        {
            this.rtxtMain_Info.AppendText(tmpfLine + Environment.NewLine);
            // Moves the caret to the end and scrolls, so the newest line stays visible.
            this.rtxtMain_Info.SelectionStart = this.rtxtMain_Info.TextLength;
            this.rtxtMain_Info.ScrollToCaret();
        }

        // 调试信息: 写日志, 调试时也写进信息框
        private void AddALineToRichTextBoxA(string tmpfLine)
        {
            // Always logged; written to the info box only in debug mode.
            GlobalUtilityVar.TempLog(tmpfLine);
            if (GlobalUtilityVar.GIsDebug)
            {
                rtxtMain_Info_AddALine(tmpfLine);
            }
        }

        // 调试: 列出功能按钮在当前语言的文字及是否显示
        private void Test_LangVisibleSetOrOther()
        {
            foreach (Control c in this.flpBtnRgts.Controls)
            {
                // " (-)" marks a hidden button and " (x)" a disabled one, for example
                // "btnRfidTest: RFID (x)".
                rtxtMain_Info_AddALine(c.Name + ": " + c.Text + (c.Visible ? "" : " (-)") + (c.Enabled ? "" : " (x)"));
            }
        }

        private void mitemTestA_Click(object sender, EventArgs e)
        {
            Test_LangVisibleSetOrOther();
        }
    }
}
