using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public partial class GlobalDalnerixVar
    {
        // 当前机型的基本机型名, 及读到机内码后得到的机型名
        public static string PrinterBasName = "";
        public static string PrinterBasName__01 = "";

        // 参数(key)所在的区
        public static int Area = 0;

        // 串口流控 (System.IO.Ports.Handshake 的次序): 显示文字, 打印机里的值, 下拉框的序号
        public static string[] Handshaking_Captions = new string[] { "None", "XON/XOFF", "RTS/CTS", "RTS/CTS + XON/XOFF" };
        public static string[] Handshaking_Values = new string[] { "0", "1", "2", "3" };
        public static int[] Handshaking_ItemIndexs = new int[] { 0, 1, 2, 3 };

        public static void SetComboBoxItems(ComboBox tmpfCmb, string[] tmpfItems)
        {
            tmpfCmb.Items.Clear();
            tmpfCmb.Items.AddRange(tmpfItems);
        }

        // 值 -> 下拉框序号; 找到时 tmpfFound 为 1, 否则为 0
        public static int ItemValue2ItemIndex(string tmpfValue, string[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfFound)
        {
            int i = Array.IndexOf(tmpfValues, tmpfValue);
            tmpfFound = i >= 0 ? 1 : 0;
            return i >= 0 ? tmpfItemIndexs[i] : -1;
        }

        // 下拉框序号 -> 值; 找到时 tmpfFound 为 1, 否则为 0
        public static string ItemIndex2ItemValue(int tmpfItemIndex, string[] tmpfValues, int[] tmpfItemIndexs, ref int tmpfFound)
        {
            int i = Array.IndexOf(tmpfItemIndexs, tmpfItemIndex);
            tmpfFound = i >= 0 ? 1 : 0;
            return i >= 0 ? tmpfValues[i] : "";
        }

        // 标题前面的语言标记 "[..]" 去掉
        public static string TrimPreLangStrFromTitle1(string tmpfTitle)
        {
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

    public partial class GlobalCmdsVar
    {
        // OEM 机型名 -> 基本机型名: GlobalPrintConst 里成对的 GetDef__CModelName_X / GetBas__CModelName_X
        public static bool Cmds_TransformBritetoName(string tmpfBritetoName, ref string tmpfBasName)
        {
            Type t = typeof(GlobalPrintConst);
            foreach (System.Reflection.MethodInfo mDef in t.GetMethods())
            {
                if (!mDef.Name.StartsWith("GetDef__CModelName_") || (string)mDef.Invoke(null, null) != tmpfBritetoName)
                {
                    continue;
                }
                System.Reflection.MethodInfo mBas = t.GetMethod("GetBas__" + mDef.Name.Substring("GetDef__".Length));
                if (mBas != null)
                {
                    tmpfBasName = (string)mBas.Invoke(null, null);
                    return true;
                }
            }
            return false;
        }
    }

    public partial class GlobalCommands
    {
        // L5 打印配置页
        public static string GetCommandHexStr_PrintConfigInfo_L5()
        {
            return "1B 1B 00";
        }
    }
}
