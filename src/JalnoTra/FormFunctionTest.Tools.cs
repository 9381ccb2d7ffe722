/*
 * Runs every tool button through one wrapper that first readies the printer for the chosen model
 * and port, then opens a tool window modally or starts a print job, and passes any exception to
 * the shared handler. Firmware download picks one of three printer methods from the model's marks.
 * It shows progress from the printer's DownloadNotice event in the bar and info box, and keeps the
 * tool panel disabled until the call returns.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.ProvideBase;

namespace JalnoTra
{
    // 主窗体的工具按钮: 先按选的机型与端口备好打印机, 再打开工具窗体
    public partial class FormFunctionTest
    {
        // 先按选的机型与端口备好打印机, 再做 job; 出错告诉用户
        private void Act_DoTool(Action job)
        {
            // If the printer check throws, job is skipped. An exception from either step goes to
            // the shared handler with this form as owner instead of escaping the click handler.
            try
            {
                Action_CheckSetCurrentPrinter(is_show_info: true);
                job();
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
        }

        private void Act_ShowTool(Form frm)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using disposes
            // it when the dialog returns; pass a new form each time.
            using (frm)
            {
                frm.ShowDialog(this);
            }
        }

        private void btnPrinterTest_Click(object sender, EventArgs e)
        {
            Act_DoTool(() =>
            {
                // The flag is true when the UI culture name does not start with "zh": "en-US"
                // gives true, "zh-CN" gives false.
                FormPrintText2 frm = new FormPrintText2(!Thread.CurrentThread.CurrentUICulture.Name.StartsWith("zh"));
                frm.SetPrinter(this.printer);
                Act_ShowTool(frm);
            });
        }

        private void btnOfMainFm_PrintText_Click(object sender, EventArgs e)
        {
            Act_DoTool(() => FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintText(this.printer));
        }

        private void btnOfMainFm_PrintConfigInfo_Click(object sender, EventArgs e)
        {
            Act_DoTool(() => FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(true, this.printer, FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(this.printer),
                this.printer.ModelName, FormPrinterTest_OrSubFormMainA.GetIsGDS(this.strPrinterName), false, true));
        }

        private void btnParameterSetting_Click(object sender, EventArgs e)
        {
            Act_DoTool(() => Act_ShowTool(new BRITETO.Printer.Settings.FormSetting_TP80BE(this.printer)));
        }

        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            Act_DoTool(() => Act_ShowTool(new FormSettingHardware(this.printer)));
        }

        private void btnUSBSetting_Click(object sender, EventArgs e)
        {
            Act_DoTool(() =>
            {
                FormUSBSetting frm = new FormUSBSetting();
                frm.SetPrinter(this.printer);
                Act_ShowTool(frm);
            });
        }

        private void btnRfidTest_Click(object sender, EventArgs e)
        {
            Act_DoTool(() =>
            {
                FormRfidTest frm = new FormRfidTest();
                frm.SetPrinter(this.printer);
                Act_ShowTool(frm);
            });
        }

        #region 固件升级

        /// <summary>
        /// Act_FwUpdate compares the result of Act_GetFwUpdateMethod against these strings, so each
        /// must stay distinct.
        /// </summary>
        public const string CFwUpdate_DFUUpdataByESC = "DFUUpdataByESC";
        public const string CFwUpdate_DFUUpdata = "DFUUpdata";
        public const string CFwUpdate_DownloadBelviNo = "DownloadBelviNo";

        // 机型 (显示名) 用哪种方式下载固件: 返回 BasePrinter 的方法名
        public static string Act_GetFwUpdateMethod(string tmpfModelName)
        {
            string ftnVal = "";
            string basName = GlobalCmnDalnerixVar.ModelName2ModelName(tmpfModelName);
            // The first match wins: a model with the ESC-entry mark gets DFUUpdataByESC even if it
            // also has the DFU file mark, and a model with neither falls through to
            // DownloadBelviNo.
            if (GlobalCmnVar.ContainsBritetoName(basName, GlobalConst.FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket))
            {
                return CFwUpdate_DFUUpdataByESC;
            }
            if (GlobalDalnerixFuncFTN.GetFTNIsByModelName(basName, GlobalConstVar.CFTNNo_DFU_Type1_DfuFile, ref ftnVal))
            {
                return CFwUpdate_DFUUpdata;
            }
            return CFwUpdate_DownloadBelviNo;
        }

        private void btnFWUpdate_Click(object sender, EventArgs e)
        {
            // The file is picked before Act_DoTool, so Cancel returns without touching the
            // printer. The lambda runs synchronously inside the using, so ofd is still alive when
            // FileName is read.
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = MyResources.allFile + "|*.*";
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                Act_DoTool(() => Act_FwUpdate(ofd.FileName));
            }
        }

        // 下载固件; 进度与结果写进信息框
        internal bool Act_FwUpdate(string tmpfFileName)
        {
            bool ok = false;
            string method = Act_GetFwUpdateMethod(this.printer.ModelName);
            rtxtMain_Info_AddALine(M_Res.GetString("Info_FwFile") + tmpfFileName + " (" + method + ")");
            // The handler is attached only for this call and removed in finally, so repeated
            // updates don't stack handlers and log each notice twice.
            this.printer.DownloadNotice += this.printer_DownloadNotice;
            // The download runs synchronously on the UI thread, and disabling the panel blocks the
            // other tool buttons until it ends.
            this.pnlToolA.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                if (method == CFwUpdate_DFUUpdataByESC)
                {
                    ok = this.printer.DFUUpdataByESC(tmpfFileName);
                }
                else if (method == CFwUpdate_DFUUpdata)
                {
                    ok = this.printer.DFUUpdata(tmpfFileName);
                }
                else
                {
                    ok = this.printer.DownloadBelviNo(tmpfFileName);
                }
            }
            finally
            {
                // The finally restores the panel, bar and cursor even when a download method
                // throws. The exception then skips the result line and reaches Act_DoTool's
                // handler.
                this.printer.DownloadNotice -= this.printer_DownloadNotice;
                this.pnlToolA.Enabled = true;
                this.pbarFwUpdate.Visible = false;
                Cursor = Cursors.Default;
            }
            rtxtMain_Info_AddALine(M_Res.GetString(ok ? "Info_FwOK" : "Info_FwNG"));
            return ok;
        }

        private void printer_DownloadNotice(object sender, DownloadNoticeEventArgs e)
        {
            switch (e.EventType)
            {
                case DownloadNoticeEventType.CountPackets:
                    // CountPackets starts a run: the bar restarts at 0 and is shown; the finally
                    // in Act_FwUpdate hides it again.
                    this.pbarFwUpdate.Value = 0;
                    this.pbarFwUpdate.Visible = true;
                    break;
                case DownloadNoticeEventType.CompleteOnePacket:
                    // The guard avoids dividing by a zero total. For example, 30720 of 122880
                    // bytes gives 25, and Min keeps an overshooting count at 100.
                    if (e.TotalFileSize > 0)
                    {
                        this.pbarFwUpdate.Value = (int)Math.Min(100, e.TotalDownloadedSize * 100 / e.TotalFileSize);
                        // The download call holds the UI thread, so Update repaints the bar now
                        // rather than after the call returns.
                        this.pbarFwUpdate.Update();
                    }
                    break;
                case DownloadNoticeEventType.Error:
                    rtxtMain_Info_AddALine(e.ErrorMessage);
                    break;
                case DownloadNoticeEventType.StartDownload:
                case DownloadNoticeEventType.DowloandFinish:
                case DownloadNoticeEventType.DownloadFailed:
                    // Logs byte counts such as "StartDownload: 0 / 122880". Event types not listed
                    // are ignored.
                    rtxtMain_Info_AddALine(e.EventType + ": " + e.TotalDownloadedSize + " / " + e.TotalFileSize);
                    this.rtxtMain_Info.Update();
                    break;
            }
        }

        #endregion
    }
}
