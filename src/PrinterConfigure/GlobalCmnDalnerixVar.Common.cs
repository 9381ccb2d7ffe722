/*
 * Holds the program-wide state and helpers that the forms share. This covers the current model
 * with its permissions (CurrBriteto), the OEM options, model-name conversion, and mapping between
 * combo box captions, stored values and item indexes. It also has small debug helpers.
 * Obj_Ult_Briteto derives its permission fields from its model name. InitPara_TheModelName sets
 * that name from PrinterBasName, and DoAfterInitPara_TheModelName replaces it with
 * PrinterBasName__01 once a machine-code name is known. Both re-run the same permission rules. A
 * Maticsoft.BLL subclass exposes the same static members under a second namespace.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class GlobalCmnDalnerixVar
    {
        // 当前机型及其权限
        public static Obj_Ult_Briteto CurrBriteto = new Obj_Ult_Briteto();
        // OEM 定制项
        public static Obj_Ult_OemTC OemTC = new Obj_Ult_OemTC();

        // 机型的显示名 -> 基本机型名; 保留传入的前后逗号
        public static string ModelName2ModelName(string tmpfModelName)
        {
            // A null or empty name is returned unchanged, without going through
            // TransformBritetoName.
            if (string.IsNullOrEmpty(tmpfModelName))
            {
                return tmpfModelName;
            }
            string sName = tmpfModelName.Trim(',');
            string sPre = tmpfModelName.StartsWith(",") ? "," : "";
            // Trim removes every leading and trailing comma, but at most one comma is put back on
            // each side. For example, ",A," becomes "," + TransformBritetoName("A", 0) + ",", and
            // ",,A" keeps a single leading comma. The Length check means "," alone keeps only one
            // comma.
            string sEnd = tmpfModelName.EndsWith(",") && tmpfModelName.Length > 1 ? "," : "";
            return sPre + GlobalDalnerixFuncFTN.TransformBritetoName(sName, 0) + sEnd;
        }

        public static void SetComboBoxItemsByDict(Dictionary<string, string> tmpfDict, ComboBox tmpfCmb)
        {
            // The combo box items are the dictionary keys, which are the captions, in the
            // dictionary's enumeration order. Any earlier items are replaced.
            GlobalDalnerixVar.SetComboBoxItems(tmpfCmb, new List<string>(tmpfDict.Keys).ToArray());
        }

        public static void SetComboBoxItemByText(ComboBox tmpfCmb, string tmpfText)
        {
            // IndexOf gives -1 for text that is not in the list. Setting SelectedIndex to -1
            // leaves nothing selected.
            tmpfCmb.SelectedIndex = tmpfCmb.Items.IndexOf(tmpfText);
        }

        // 显示文字 -> 值; 找到时 tmpfRtnCode 为 1, 找不到时为 0, 返回 ""
        public static string DictCaption2Value(string tmpfCaption, Dictionary<string, string> tmpfDict, ref int tmpfRtnCode)
        {
            string sValue;
            // A null caption is looked up as "". When the key is missing, TryGetValue leaves
            // sValue null, so "" is returned.
            tmpfRtnCode = tmpfDict.TryGetValue(tmpfCaption ?? "", out sValue) ? 1 : 0;
            return sValue ?? "";
        }

        // 值 -> 显示文字; 找到时 tmpfRtnCode 为 1, 找不到时为 0, 返回 ""
        public static string DictValue2Caption(string tmpfValue, Dictionary<string, string> tmpfDict, ref int tmpfRtnCode)
        {
            // This is a linear scan in enumeration order. If several captions share a value, the
            // first one found is returned.
            foreach (KeyValuePair<string, string> kv in tmpfDict)
            {
                if (kv.Value == tmpfValue)
                {
                    tmpfRtnCode = 1;
                    return kv.Key;
                }
            }
            tmpfRtnCode = 0;
            return "";
        }

        // 调试: 告诉所走的是哪一种 (如打印配置页的方式 "Test:PrintConfigInfoType=" + 号); 告诉了时 tmpfIsShown 为 true
        public static void ShowMsg_Type(string tmpfTitle, int tmpfType, ref bool tmpfIsShown)
        {
            // The message appears only when GlobalUtilityVar.GIsDebug is set. Otherwise nothing is
            // shown and tmpfIsShown comes back false.
            tmpfIsShown = GlobalUtilityVar.GIsDebug;
            if (tmpfIsShown)
            {
                MessageBox.Show(tmpfTitle + tmpfType);
            }
        }

        // 调试工具: 主窗体旁边开一个发送命令的窗体 (FormPrintText2), 发给当前打印机
        public static void ShowFrmCommands(BasePrinter tmpfPrinter)
        {
            // Show is modeless, so this method returns at once while the command window stays open
            // next to the main form.
            JalnoTra.FormPrintText2 frm = new JalnoTra.FormPrintText2(false);
            frm.SetPrinter(tmpfPrinter);
            frm.Show();
        }
    }

    public class GlobalDalnerixVar
    {
        // 当前机型的基本机型名, 及读到机内码后得到的机型名
        public static string PrinterBasName = "";
        /// <summary>
        /// This stays empty until a machine-code model name is known. DoAfterInitPara_TheModelName
        /// ignores it while it is empty, and GlobalDevBriteto.InitPara_ModelName clears it on a
        /// model change.
        /// </summary>
        public static string PrinterBasName__01 = "";

        // 参数(key)所在的区
        public static int Area = 0;

        // 串口流控 (System.IO.Ports.Handshake 的次序): 显示文字, 打印机里的值, 下拉框的序号
        public static string[] Handshaking_Captions = new string[] { "None", "XON/XOFF", "RTS/CTS", "RTS/CTS + XON/XOFF" };
        /// <summary>
        /// The three arrays run in parallel by position. For example, at position 2 the caption
        /// "RTS/CTS" goes with value "2" and item index 2, so they must keep the same length and
        /// order.
        /// </summary>
        public static string[] Handshaking_Values = new string[] { "0", "1", "2", "3" };
        public static int[] Handshaking_ItemIndexs = new int[] { 0, 1, 2, 3 };

        public static void SetComboBoxItems(ComboBox tmpfCmb, string[] tmpfItems)
        {
            // Clearing first makes the list hold exactly tmpfItems, with no items left over from
            // an earlier model.
            tmpfCmb.Items.Clear();
            tmpfCmb.Items.AddRange(tmpfItems);
        }

        // 值 -> 下拉框序号; 找到时 tmpfFound 为 1, 否则为 0
        public static int ItemValue2ItemIndex(string tmpfValue, string[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfFound)
        {
            // The value's position picks the index. For example, "2" gives position 2 and returns
            // 2 with tmpfFound 1, while "7" returns -1 with tmpfFound 0.
            int i = Array.IndexOf(tmpfValues, tmpfValue);
            tmpfFound = i >= 0 ? 1 : 0;
            return i >= 0 ? tmpfItemIndexs[i] : -1;
        }

        // 下拉框序号 -> 值; 找到时 tmpfFound 为 1, 否则为 0
        public static string ItemIndex2ItemValue(int tmpfItemIndex, string[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfFound)
        {
            // This is the reverse lookup. Item index 3 gives value "3", and an unknown index gives
            // "" with tmpfFound 0.
            int i = Array.IndexOf(tmpfItemIndexs, tmpfItemIndex);
            tmpfFound = i >= 0 ? 1 : 0;
            return i >= 0 ? tmpfValues[i] : "";
        }

        // 标题前面的语言标记 "[..]" 去掉
        public static string TrimPreLangStrFromTitle1(string tmpfTitle)
        {
            // For example, "[en] Title" becomes "Title". A title without a closing ']', or one
            // that does not start with '[', is returned unchanged and untrimmed.
            if (tmpfTitle.StartsWith("[") && tmpfTitle.IndexOf(']') > 0)
            {
                return tmpfTitle.Substring(tmpfTitle.IndexOf(']') + 1).Trim();
            }
            return tmpfTitle;
        }

        // 丢掉打印机发来的还没读的数据
        public static void ClearReadBuffer(BasePrinter tmpfPrinter)
        {
            tmpfPrinter.ReadOldData();
        }

        // 调试: 主窗体起来后的检查
        public static void DoTestAfterMainFormOk()
        {
            GlobalUtilityVar.TempLog("MainForm OK: " + Standard.SupportPrinterList.Length + " models");
        }

        // 调试版本的提示
        public static void ShowSetupWarn()
        {
            GlobalCmnVar.ShowDefMsg("DEBUG");
        }
    }

    // 当前机型: 名字与按机型定的权限
    public class Obj_Ult_Briteto
    {
        public string TheModelName = "";
        public string TempVidPid = "";

        /// <summary>
        /// These permission fields hold 0 or the matching GlobalConstVar value. SetPermissions
        /// writes them all each time the model name is set.
        /// </summary>
        public int Permission_0139000001__AdThreshold_SupportStyle__Type = 0;
        public int Permission_0141000001__AdValue_SupportStyle__Type = 0;
        public int Permission_0301000001_PrintConfigInfo_Type = 0;
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type = 0;
        public bool Permission_Set_PaperMode_GetAndSetIsY = false;

        public void InitPara_TheModelName()
        {
            // The name must be set first, because SetPermissions reads TheModelName.
            TheModelName = GlobalDalnerixVar.PrinterBasName;
            SetPermissions();
        }

        // 读到机内码后 (GlobalDalnerixVar.PrinterBasName__01), 按它重设权限
        public void DoAfterInitPara_TheModelName()
        {
            // An empty machine-code name keeps the current model name, but the permissions are
            // still recalculated.
            if (!string.IsNullOrEmpty(GlobalDalnerixVar.PrinterBasName__01))
            {
                TheModelName = GlobalDalnerixVar.PrinterBasName__01;
            }
            SetPermissions();
        }

        private void SetPermissions()
        {
            // One check against the IsbtnSetingAD model list drives the three permissions below.
            // The L5 permission needs an exact name match, and the paper-mode flag depends on the
            // GlobalConst.KeyCMD list.
            bool bAd = GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.IsbtnSetingAD);
            Permission_0139000001__AdThreshold_SupportStyle__Type = bAd ? GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY : 0;
            Permission_0141000001__AdValue_SupportStyle__Type = bAd ? GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY : 0;
            Permission_9902010002__FormSetting_UserParaBVisible__Type = bAd ? GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY : 0;
            Permission_0301000001_PrintConfigInfo_Type = TheModelName == GlobalPrintConst.GetDef__CModelName_L5() ? GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00 : 0;
            Permission_Set_PaperMode_GetAndSetIsY = GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.KeyCMD);
        }

        // 临时 VID/PID 对应的机型: 本程序没有 VID/PID 与机型的对照, 找不到时 tmpfIsOk 为 false
        public void DevInfo_TempVpid(string tmpfBritetoName, string tmpfVidPid, ref string tmpfModelName, ref bool tmpfIsOk, ref bool tmpfIsMatched, ref string tmpfErrMsg)
        {
            // No VID/PID table is used here, so the result is never OK and never matched. The
            // model name echoes the input, and the error text carries the VID/PID.
            tmpfModelName = tmpfBritetoName;
            tmpfIsOk = false;
            tmpfIsMatched = false;
            tmpfErrMsg = "VID/PID:" + tmpfVidPid;
        }

        public void DevInfo_UsbDevInfo_VidPid(string tmpfBritetoName, ref string tmpfModelName, ref bool tmpfIsOk, ref bool tmpfIsMatched, ref string tmpfErrMsg)
        {
            // This passes the stored TempVidPid, so its result is the same as DevInfo_TempVpid's
            // for that value.
            DevInfo_TempVpid(tmpfBritetoName, TempVidPid, ref tmpfModelName, ref tmpfIsOk, ref tmpfIsMatched, ref tmpfErrMsg);
        }

        // 主窗体按钮: 没有按机型的特别设定
        public void GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref bool tmpfIsHaveProp, ref bool tmpfVisible)
        {
            // tmpfVisible is not written. Callers should read it only when tmpfIsHaveProp is true.
            tmpfIsHaveProp = false;
        }

        public void GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref bool tmpfIsHaveProp, ref bool tmpfVisible)
        {
            tmpfIsHaveProp = false;
        }

        // 下拉框: 显示文字 -> 值
        public void GetPaperModeInfo(ref Dictionary<string, string> tmpfDict)
        {
            // The keys are the translated captions and the values are fixed codes. The captions
            // therefore change with the language, but the values sent stay the same.
            tmpfDict = new Dictionary<string, string> { { GlobalUtilityVar.GetLangDStr("连续纸"), "0" }, { GlobalUtilityVar.GetLangDStr("标签纸"), "1" }, { GlobalUtilityVar.GetLangDStr("黑标纸"), "2" } };
        }

        public void GetBuzzerTypeInfo(ref Dictionary<string, string> tmpfDict)
        {
            tmpfDict = new Dictionary<string, string> { { GlobalUtilityVar.GetLangDStr("内置蜂鸣器"), "0" }, { GlobalUtilityVar.GetLangDStr("外置蜂鸣器"), "1" } };
        }

        public void GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref Dictionary<string, string> tmpfDict)
        {
            tmpfDict = new Dictionary<string, string> { { GlobalUtilityVar.GetLangDStr("关闭"), "0" }, { GlobalUtilityVar.GetLangDStr("开启"), "1" } };
        }

        public void GetComBaudRateInfo(ref Dictionary<string, string> tmpfDict)
        {
            tmpfDict = new Dictionary<string, string>();
            // For baud rates the caption and the value are the same text.
            foreach (string s in new string[] { "9600", "19200", "38400", "57600", "115200" })
            {
                tmpfDict.Add(s, s);
            }
        }

        // 文件的读入方式: 1 按机型的编码, 2 按 UTF-8 (FormPrintText2.GetLanguageString_1)
        public void GetFileLoadMethodInfo(ref Dictionary<string, string> tmpfDict)
        {
            // Value "1" means the model's own encoding, and value "2" comes from
            // GetFileLoadMethod_ValueS_02. Only the first caption is translated.
            tmpfDict = new Dictionary<string, string> { { GetFileLoadMethod_Title_01(), "1" }, { "UTF-8", GetFileLoadMethod_ValueS_02() } };
        }

        public string GetFileLoadMethod_Title_01()
        {
            return GlobalUtilityVar.GetLangDStr("机型的编码");
        }

        public string GetFileLoadMethod_ValueS_02()
        {
            return "2";
        }
    }

    // OEM 定制项
    public class Obj_Ult_OemTC
    {
        // 1: 设置参数后不发重启指令
        public int Dev_IsNotSendRestartWhenSetPara = 0;
        // 选择机型时主窗体大小的方式
        public int M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle = GlobalConstVar.CV_SetFormsize__01_WH;
    }
}

namespace Maticsoft.BLL
{
    // 同 BRITETO.Printer.GlobalCmnDalnerixVar
    public class GlobalCmnDalnerixVar : BRITETO.Printer.GlobalCmnDalnerixVar
    {
    }
}
