/*
 * Holds process-wide static settings and helpers: the program's base folder, a set of debug
 * switches, a table that turns Chinese UI phrases into English, and an appending log file.
 * GetLangDStr picks the Chinese text or its English rewrite by the current thread's UI culture.
 * TempLog writes through WriteALineToLogFile only while GIsDebug is on, and that log always lands
 * in GBasePath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace BRITETO.Printer
{
    /// <summary>
    /// Every member is static, so no instance is ever needed.
    /// </summary>
    public class GlobalUtilityVar
    {
        // 程序所在目录, 以目录分隔符结尾
        public static string GBasePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        // 调试开关: 发行版本都关闭
        public static bool GIsDebug = false;
        public static bool GIsDebug_01 = false;
        public static bool GIsDbgInArgs = false;
        public static bool GSwitchProgrammer = false;
        public static string GDbgFTN_01 = ",,";
        public static string GDbgModelName = "";

        // F1 调试(真实设备)是否打开
        public static bool IsDbgF1OfRealIsY()
        {
            // Both GIsDebug and GIsDbgInArgs must be true; either one alone gives false.
            return GIsDebug && GIsDbgInArgs;
        }

        public static string IsDbgF1OfRealIsY_LangStr()
        {
            // Off debug this returns an empty string, so callers can append it unconditionally. On
            // debug the suffix is the Chinese marker, or "(debug)" outside a Chinese UI.
            return IsDbgF1OfRealIsY() ? GetLangDStr("(调试)") : "";
        }

        // 界面里直接写成中文的文字的英文
        private static readonly Dictionary<string, string> DictLangD = new Dictionary<string, string>
        {
            { "将下发数据. 文本格式发送. 数据十进制形式:", "Data to send. Sent as text. Decimal bytes:" },
            { "将下发数据. 十六进制发送. 数据十进制形式:", "Data to send. Sent as hex. Decimal bytes:" },
            { "固件更新方式:", "Firmware update method:" },
            { "固件更新请求指令:", "Firmware update request command:" },
            { "[回车][换行]", "[CR][LF]" },
            { "分包大小:", "Packet size:" },
            { "通过指令从固件获取", "read from the firmware by command" },
            { "分包信息:", "Packet header:" },
            { "每个分包的前面有 [0x1b][0x1c] & V1 do \"ota\" 回车字符 换行字符 (共17个字节)", "each packet starts with [0x1b][0x1c] & V1 do \"ota\" CR LF (17 bytes)" },
            { "机型-票据打印机:", "Models - receipt printers:" },
            { "机型-便携打印机:", "Models - portable printers:" },
            { "机型-标签打印机:", "Models - label printers:" },
            { "机型-其他打印机:", "Models - other printers:" },
            { "(调试)", "(debug)" },
            { "连续纸", "Continuous paper" },
            { "标签纸", "Label paper" },
            { "黑标纸", "Black mark paper" },
            { "内置蜂鸣器", "Internal buzzer" },
            { "外置蜂鸣器", "External buzzer" },
            { "开启", "On" },
            { "关闭", "Off" },
            { "机型的编码", "Encoding of the model" },
        };

        // 中文界面返回所给的中文; 其他语言换成英文
        public static string GetLangDStr(string tmpfStrZh)
        {
            // Any culture name that begins with "zh" keeps the Chinese, for example zh-CN, zh-TW
            // or a bare "zh". The invariant culture has an empty name and takes the English path.
            if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("zh"))
            {
                return tmpfStrZh;
            }
            string ret = tmpfStrZh;
            // Each key is replaced wherever it occurs as a substring, so a longer message that
            // embeds a listed phrase is translated in part. For example, "分包大小:512" becomes
            // "Packet size:512". Text that contains no listed phrase comes back unchanged and
            // stays Chinese.
            foreach (KeyValuePair<string, string> kv in DictLangD)
            {
                ret = ret.Replace(kv.Key, kv.Value);
            }
            return ret;
        }

        public static void WriteALineToLogFile(string tmpfLine)
        {
            // Only IOException is swallowed. Other exceptions, such as UnauthorizedAccessException
            // when the folder is not writable, still reach the caller.
            try
            {
                // Creates log.txt in the program folder on the first write, then appends to it.
                // Each line is prefixed with the local time in yyyy-MM-dd HH:mm:ss form followed
                // by a space.
                File.AppendAllText(GBasePath + "log.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + tmpfLine + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        // 调试时的临时日志
        public static void TempLog(string tmpfLine)
        {
            // With GIsDebug false, these calls write nothing at all.
            if (GIsDebug)
            {
                WriteALineToLogFile(tmpfLine);
            }
        }
    }
}
