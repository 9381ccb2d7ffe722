/*
 * Reads localized strings, one property per key, from the embedded resource set
 * "JalnoTra.MyResources" in this assembly. The ResourceManager is created on first use and then
 * kept. Each property queries it again on every read and passes Culture, so with Culture null the
 * lookup follows the thread's current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace JalnoTra
{
    // MyResources.resx (英文, 中性语言) 与 MyResources.zh-CN.resx (简体中文) 的访问类
    public class MyResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Built on first read and reused. The base name must match the embedded resource name, or
        /// every property lookup fails.
        /// </summary>
        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("JalnoTra.MyResources", typeof(MyResources).Assembly));

        /// <summary>
        /// Null, the default, makes each lookup use the thread's UI culture; setting it pins every
        /// property to that one culture.
        /// </summary>
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Properties cache nothing, so a change of Culture or UI culture shows on the next read. A
        /// key missing from both the culture and the neutral set yields null, which string
        /// concatenation treats as empty.
        /// </summary>
        public static string BuffSizeOverflow => ResourceManager.GetString("BuffSizeOverflow", resourceCulture);
        public static string CodePageFailure => ResourceManager.GetString("CodePageFailure", resourceCulture);
        public static string InputError => ResourceManager.GetString("InputError", resourceCulture);
        public static string InputtedLength => ResourceManager.GetString("InputtedLength", resourceCulture);
        public static string ReadFailure => ResourceManager.GetString("ReadFailure", resourceCulture);
        public static string ReadFileOutMemory => ResourceManager.GetString("ReadFileOutMemory", resourceCulture);
        public static string ReadFileOutMemory1 => ResourceManager.GetString("ReadFileOutMemory1", resourceCulture);
        public static string ReceiveMessage => ResourceManager.GetString("ReceiveMessage", resourceCulture);
        public static string SavingSettingError => ResourceManager.GetString("SavingSettingError", resourceCulture);
        public static string SavingSettingOK => ResourceManager.GetString("SavingSettingOK", resourceCulture);
        public static string SendDataErr => ResourceManager.GetString("SendDataErr", resourceCulture);
        public static string SendDataOK => ResourceManager.GetString("SendDataOK", resourceCulture);
        public static string SendReceiveMessage => ResourceManager.GetString("SendReceiveMessage", resourceCulture);
        public static string USBSettingError => ResourceManager.GetString("USBSettingError", resourceCulture);
        public static string WaitingTimeout => ResourceManager.GetString("WaitingTimeout", resourceCulture);
        /// <summary>
        /// Used as the label half of the OpenFileDialog filter in the firmware button, joined with
        /// "|*.*".
        /// </summary>
        public static string allFile => ResourceManager.GetString("allFile", resourceCulture);
        public static string btnStart => ResourceManager.GetString("btnStart", resourceCulture);
        public static string btnStop => ResourceManager.GetString("btnStop", resourceCulture);
        public static string choiceCom => ResourceManager.GetString("choiceCom", resourceCulture);
        public static string choiceFile => ResourceManager.GetString("choiceFile", resourceCulture);
        public static string choicePrinter => ResourceManager.GetString("choicePrinter", resourceCulture);
        public static string communicate => ResourceManager.GetString("communicate", resourceCulture);
        public static string complete => ResourceManager.GetString("complete", resourceCulture);
        public static string enterNumbers => ResourceManager.GetString("enterNumbers", resourceCulture);
        public static string hexSendSuccess => ResourceManager.GetString("hexSendSuccess", resourceCulture);
        public static string loadFileError => ResourceManager.GetString("loadFileError", resourceCulture);
        public static string textSendSuccess => ResourceManager.GetString("textSendSuccess", resourceCulture);
        public static string times => ResourceManager.GetString("times", resourceCulture);
        public static string writeFailure => ResourceManager.GetString("writeFailure", resourceCulture);
        public static string writeSuccess => ResourceManager.GetString("writeSuccess", resourceCulture);
    }
}
