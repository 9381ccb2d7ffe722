/*
 * Holds user-facing message strings as static fields that any code can read directly.
 * InitLanguage_ResourceMine copies each one from the ResourceMine resource class, so until it runs
 * every field is the empty string. Calling it again copies the current resource values once more.
 */
namespace BRITETO.Printer
{
    public class GlobalLang_ResourceMine
    {
        /// <summary>
        /// Must run before any of the fields below are shown; it assigns all fourteen fields, and
        /// code that reads one earlier gets the initial "" instead of a message.
        /// </summary>
        public static void InitLanguage_ResourceMine()
        {
            justSupplyComTest = BRITETO.Printer.PrinterConfigure.ResourceMine.justSupplyComTest;

            msgPNR = BRITETO.Printer.PrinterConfigure.ResourceMine.msgPNR;

            //连接失败
            connectFailure = BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure;

            // 连接成功
            connectSuccess = BRITETO.Printer.PrinterConfigure.ResourceMine.connectSuccess;

            parameterError = BRITETO.Printer.PrinterConfigure.ResourceMine.parameterError;

            // communication failure
            communicationfailure = BRITETO.Printer.PrinterConfigure.ResourceMine.communicationfailure;

            msgPR = BRITETO.Printer.PrinterConfigure.ResourceMine.msgPR;


            // errorMessage
            errorMessage = BRITETO.Printer.PrinterConfigure.ResourceMine.errorMessage;

            // Saving setting OK
            SavingSettingOK = BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
            // Set OK
            SetOKRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
            // Set OK
            SettingsSuccess = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
            // SettingsFailure
            SettingsFailure = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure;
            // Read data NOT sucess!
            ReadDataNotSucess = BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess;

            // Checkcode mismatched
            CheckCodeMismatched = BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched;
        }

        /// <summary>
        /// Public, static and writable, so any code can overwrite a message; the next
        /// InitLanguage_ResourceMine call replaces it again with the resource value.
        /// </summary>
        public static string justSupplyComTest = "";
        public static string msgPNR = "";
        public static string connectFailure = "";
        public static string connectSuccess = "";
        public static string parameterError = "";
        public static string communicationfailure = "";
        public static string msgPR = "";
        public static string errorMessage = "";
        public static string SavingSettingOK = "";
        public static string SetOKRestaring = "";
        public static string SettingsSuccess = "";
        public static string SettingsFailure = "";
        public static string ReadDataNotSucess = "";
        public static string CheckCodeMismatched = "";

    }
}
