/*
 * Holds two static strings that start empty; the init method, as shown, leaves them unchanged.
 */
namespace BRITETO.Printer
{
    public class GlobalLang_MyResources
    {
        /// <summary>
        /// InitLanguage_MyResources
        /// </summary>
        public static void InitLanguage_MyResources()
        {
        }

        public static string HeadLength = "";
        public static string ReciveDataError = "";

    }
}
