/*
 * Static helpers for the configuration forms: a membership test on comma-delimited model lists,
 * message and error-text formatting, resource lookup by name, hex and decimal byte-string
 * conversion, and small WinForms toggles. HexadecimalStr2Bytes takes a byte count, which
 * GetHexadecimalStrNum computes from the same string. SetCursorStop reads two shared static fields
 * that callers set beforehand.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class GlobalCmnVar
    {
        public static string MyNewLine = "\r\n";

        // 机型是否在清单 ",A,B," 中; 机型名字前后的逗号可有可无
        public static bool ContainsBritetoName(string tmpfBritetoName, string tmpfList)
        {
            if (string.IsNullOrEmpty(tmpfBritetoName) || string.IsNullOrEmpty(tmpfList))
            {
                return false;
            }
            // Example: name "A" or ",A," with list ",A,B," searches for ",A," and returns true.
            // The list must begin and end with a comma. With list "A,B", the name "B" searches for
            // ",B," and returns false.
            return tmpfList.Contains("," + tmpfBritetoName.Trim(',') + ",");
        }

        public static void ShowDefMsg(string tmpfMsg)
        {
            MessageBox.Show(tmpfMsg);
        }

        public static string GetErrNoStr(string tmpfErrNo, string tmpfMsg)
        {
            // Example: ("12", "Failed") gives "Failed\r\n(ERRNO:12)".
            return tmpfMsg + MyNewLine + "(ERRNO:" + tmpfErrNo + ")";
        }

        // 按资源名取当前语言的字符串
        public static string GetLangStr(string tmpfName)
        {
            // A missing key returns the name itself rather than null, so the UI shows the key
            // instead of an empty text.
            return GlobalLangVar.ResourceManager.GetString(tmpfName, CultureInfo.CurrentUICulture) ?? tmpfName;
        }

        public static string StringFullReplace(string tmpfStr, string tmpfOld, string tmpfNew)
        {
            return tmpfStr.Replace(tmpfOld, tmpfNew);
        }

        public static string TrimZero(string tmpfStr)
        {
            // Removes NUL characters at both ends only; any NUL in the middle stays.
            return tmpfStr.Trim('\0');
        }

        // 数据的十进制形式: "27,64"
        public static string Bytes2DecimalStr(byte[] tmpfBytes)
        {
            // An empty array gives "".
            return string.Join(",", Array.ConvertAll(tmpfBytes, b => b.ToString()));
        }

        // 十六进制字符串 ("1B 40 0A" 或 "1B400A") 含有的字节数
        public static int GetHexadecimalStrNum(string tmpfHexStr)
        {
            // "1B 40 0A" becomes "1B400A", which gives 6 / 2 = 3. An odd leftover character is
            // dropped: "1B4" gives 1.
            return tmpfHexStr.Replace(" ", "").Length / 2;
        }

        public static byte[] HexadecimalStr2Bytes(string tmpfHexStr, int tmpfNum)
        {
            string s = tmpfHexStr.Replace(" ", "");
            byte[] ret = new byte[tmpfNum];
            for (int i = 0; i < tmpfNum; i++)
            {
                // Throws if tmpfNum asks for more pairs than the string holds, or if a pair is not
                // hex.
                ret[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
            }
            return ret;
        }

        public static bool Cursor_OfTemp_OfOld_UseIsY = false;
        public static Cursor Cursor_OfTemp_OfOld_Value = Cursors.Default;

        public static void SetCursorStart(Control tmpfCtl)
        {
            tmpfCtl.Cursor = Cursors.WaitCursor;
        }

        // 恢复光标: 指定了旧光标时用它
        public static void SetCursorStop(Control tmpfCtl)
        {
            // The saved cursor is used only while Cursor_OfTemp_OfOld_UseIsY is true; otherwise
            // this restores the default cursor.
            tmpfCtl.Cursor = Cursor_OfTemp_OfOld_UseIsY ? Cursor_OfTemp_OfOld_Value : Cursors.Default;
        }

        public static void SetEditEnabledToN(TextBox tmpfEdit)
        {
            // Sets ReadOnly rather than Enabled, so the text stays selectable and copyable.
            tmpfEdit.ReadOnly = true;
        }

        public static void SetEditEnabledToY(TextBox tmpfEdit)
        {
            tmpfEdit.ReadOnly = false;
        }

        // TabPage 没有 Visible: 隐藏即从 TabControl 移走, 显示即加回
        public static void SetTabControlPageVisible(TabControl tmpfTabc, TabPage tmpfPage, bool tmpfVisible)
        {
            if (!tmpfVisible)
            {
                // Removing a page that is already absent does nothing.
                tmpfTabc.TabPages.Remove(tmpfPage);
            }
            else if (!tmpfTabc.TabPages.Contains(tmpfPage))
            {
                // The Contains check keeps a page from being added twice. A page that is shown
                // again goes to the end of the tab order.
                tmpfTabc.TabPages.Add(tmpfPage);
            }
        }
    }
}
