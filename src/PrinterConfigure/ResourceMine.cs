/*
 * Gives strongly typed access to the ResourceMine string tables. The neutral English text is in
 * the main assembly and the simplified-Chinese text is in a zh-CN satellite. There is one lazily
 * created ResourceManager, an optional culture override, and one property per message key. Each
 * property looks its key up on every read.
 */
using System.Globalization;
using System.Resources;

namespace BRITETO.Printer.PrinterConfigure
{
    // ResourceMine.resx (英文, 中性语言) 与 ResourceMine.zh-CN.resx (简体中文) 的访问类
    public class ResourceMine
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null until Culture is set. Null means lookups use CurrentUICulture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The base name must match the embedded resource name, or every property fails at lookup.
        /// </summary>
        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly));

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            // The field is static, so the change applies to all later reads on all threads.
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The string passed is the key, not the property name. Both must match the .resx entry
        /// exactly, spelling included. A key missing from every table gives null.
        /// </summary>
        public static string CheckCodeMismatched => ResourceManager.GetString("CheckCodeMismatched", resourceCulture);
        public static string DownloadFontAsFileCodeError => ResourceManager.GetString("DownloadFontAsFileCodeError", resourceCulture);
        public static string DownloadFontConnectError => ResourceManager.GetString("DownloadFontConnectError", resourceCulture);
        public static string FWUpdateError => ResourceManager.GetString("FWUpdateError", resourceCulture);
        public static string NoSelectedFiles => ResourceManager.GetString("NoSelectedFiles", resourceCulture);
        public static string ReadDataNotSucess => ResourceManager.GetString("ReadDataNotSucess", resourceCulture);
        public static string SavingSettingOK => ResourceManager.GetString("SavingSettingOK", resourceCulture);
        public static string SetOKRestaring => ResourceManager.GetString("SetOKRestaring", resourceCulture);
        public static string SettingsFailure => ResourceManager.GetString("SettingsFailure", resourceCulture);
        public static string SettingsSuccess => ResourceManager.GetString("SettingsSuccess", resourceCulture);
        public static string String1 => ResourceManager.GetString("String1", resourceCulture);
        public static string communicationfailure => ResourceManager.GetString("communicationfailure", resourceCulture);
        public static string connectFailure => ResourceManager.GetString("connectFailure", resourceCulture);
        public static string connectSuccess => ResourceManager.GetString("connectSuccess", resourceCulture);
        public static string errorMessage => ResourceManager.GetString("errorMessage", resourceCulture);
        public static string justSupplyComTest => ResourceManager.GetString("justSupplyComTest", resourceCulture);
        public static string msgPNR => ResourceManager.GetString("msgPNR", resourceCulture);
        public static string msgPR => ResourceManager.GetString("msgPR", resourceCulture);
        public static string parameterError => ResourceManager.GetString("parameterError", resourceCulture);
    }
}
