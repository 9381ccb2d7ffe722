/*
 * Sends numbered commands to the current printer. A command number and the printer's base model
 * name select a hex string in a table; the string is turned into bytes and written to the port.
 * Model names go through ModelName2ModelName before the lookup. Reflection over paired getter
 * methods on GlobalPrintConst maps OEM model names to base names. The file also holds the fixed L5
 * configuration-page command and a sized, read-only message window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class GlobalCmdsVar
    {
        // 机型的编号命令: 命令号 -> (基本机型名 -> 命令的十六进制串)
        public static Dictionary<string, Dictionary<string, string>> Cmds_BritetoCmdsByNo = new Dictionary<string, Dictionary<string, string>>
        {
            // 打印配置页: TP80BE 用 ESC/POS 的 GS ( A 02 00 00 02 (打印状态页)
            { GlobalConstVar.CV_CmdNo_CMD9999030101, new Dictionary<string, string> { { "TP80BE", "1D 28 41 02 00 00 02" } } },
        };

        // 当前打印机 (GlobalDevBriteto.MY_Printer) 的机型有编号 tmpfCmdNo 的命令时, 发出它, tmpfOUT_ToAgree 为 true; 没有时什么也不发.
        // tmpfToClosePort: 发完关端口. 其余是命令的参数个数与参数 (a1 ... C) 及读应答的等待时间: 表里的命令都不带参数, 也没有应答.
        public static void Cmds_BritetoExecuteCmdByNo(string tmpfCmdNo, bool tmpfToClosePort, out bool tmpfOUT_ToAgree,
            int tmpfN, string tmpfCmdPara_1, int tmpfa1_N, string tmpfa1, int tmpfa2_N, string tmpfa2,
            int tmpfa3_N, string tmpfa3, int tmpfa4_N, string tmpfa4, int tmpfa5_N, string tmpfa5, int tmpfA5_N, string tmpfA5_Str,
            int tmpfa9_N, string tmpfa9, int tmpfAA_N, string tmpfAA_Str, int tmpfB_N, string tmpfB_Str, int tmpfC_N, string tmpfC_Str,
            int tmpfTimeOut)
        {
            BasePrinter p = GlobalDevBriteto.MY_Printer;
            Dictionary<string, string> dictCmds;
            string sCmd = "";
            // All three checks must pass before anything is sent: a current printer exists, the
            // command number is in the table, and the printer's converted model name is a key
            // under it. If any fails, the method returns with tmpfOUT_ToAgree false and the port
            // is never touched.
            tmpfOUT_ToAgree = p != null && Cmds_BritetoCmdsByNo.TryGetValue(tmpfCmdNo, out dictCmds)
                && dictCmds.TryGetValue(GlobalCmnDalnerixVar.ModelName2ModelName(p.ModelName), out sCmd);
            if (!tmpfOUT_ToAgree)
            {
                return;
            }
            // The finally closes the port whenever tmpfToClosePort is set, even if the hex
            // conversion or the write throws. The exception itself still reaches the caller.
            try
            {
                // The hex string and the count that GetHexadecimalStrNum derives from it are both
                // given to the converter. The full byte array is then written in one call after
                // the port is opened.
                byte[] data = GlobalCmnVar.HexadecimalStr2Bytes(sCmd, GlobalCmnVar.GetHexadecimalStrNum(sCmd));
                p.OpenPort();
                p.WriteData(data, data.Length);
            }
            finally
            {
                if (tmpfToClosePort)
                {
                    p.ClosePort();
                }
            }
        }

        // OEM 机型名 -> 基本机型名: GlobalPrintConst 里成对的 GetDef__CModelName_X / GetBas__CModelName_X
        public static bool Cmds_TransformBritetoName(string tmpfBritetoName, ref string tmpfBasName)
        {
            Type t = typeof(GlobalPrintConst);
            // GetMethods returns only public methods. Each GetDef__CModelName_ method is invoked
            // as a static method with no arguments, and its result is compared by value with the
            // given name. On a match, the same suffix picks the GetBas__ method: for example,
            // GetDef__CModelName_X pairs with GetBas__CModelName_X. If that method does not exist,
            // the search goes on. When false is returned, tmpfBasName is left as passed in.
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

    public class GlobalCommands
    {
        // L5 打印配置页
        public static string GetCommandHexStr_PrintConfigInfo_L5()
        {
            return "1B 1B 00";
        }
    }

    public class GlobalMsgBox
    {
        // 指定大小 (高, 宽) 的消息窗体, 文字可选可复制
        public static void ShowGMsgBoxForm(string tmpfMsg, int tmpfHeight, int tmpfWidth)
        {
            // The using block disposes the form once the modal ShowDialog returns. Note that the
            // size parameters come in the order height then width, and ClientSize takes width
            // first.
            using (Form frm = new Form())
            {
                // The text box fills the whole client area and is read-only. This way the text can
                // be selected and copied but not edited, and long messages scroll vertically.
                TextBox txt = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = tmpfMsg };
                frm.Controls.Add(txt);
                frm.ClientSize = new System.Drawing.Size(tmpfWidth, tmpfHeight);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }
    }
}
