/*
 * Keeps the name of the current culture and a flat set of localized strings. InitLanguage_LangVar
 * copies each resource string from the ResourceLangVar resource class into a public static field
 * of the same name, so code can read the texts as plain fields. The copies are a snapshot. The
 * fields hold "" until the method runs, and they do not follow a later culture change until it is
 * called again. The ResourceManager property exposes the same resources for lookup by name.
 */
namespace BRITETO.Printer
{
    public class GlobalLangVar
    {
        // 当前语言 (主窗口切换语言时设置, 如 "en-US", "zh-CN")
        public static string MY_CurCulture = "";

        // 按资源名取字符串用 (GlobalCmnVar.GetLangStr)
        public static System.Resources.ResourceManager ResourceManager => BRITETO.Printer.PrinterConfigure.ResourceLangVar.ResourceManager;

        /// <summary>
        /// Each line reads one property of the resource class. These properties return the text for
        /// that class's culture at the moment of the call, so this method should be called after
        /// the culture is switched. Each field needs both a declaration below and an assignment
        /// here; a field with no assignment stays "" and shows no error.
        /// </summary>
        public static void InitLanguage_LangVar()
        {
            SLang_All_00010002_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010002_11;
            SLang_All_00010010_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010010_11;
            SLang_All_00010021_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010021_11;
            SLang_All_00010022_12 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010022_12;
            SLang_All_00010023_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010023_11;
            SLang_All_00010024_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010024_11;
            SLang_All_00010025_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00010025_11;
            SLang_All_00210091_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210091_11;
            SLang_All_00210092_15 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210092_15;
            SLang_All_00210092_16 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210092_16;
            SLang_All_00210099_54 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210099_54;
            SLang_All_00210102_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210102_11;
            SLang_All_00210102_16 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210102_16;
            SLang_All_00210102_17 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210102_17;
            SLang_All_00210102_18 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210102_18;
            SLang_All_00210121_12 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210121_12;
            SLang_All_00210131_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210131_11;
            SLang_All_00210131_12 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210131_12;
            SLang_All_00210131_14 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210131_14;
            SLang_All_00210131_15 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210131_15;
            SLang_All_00210191_14 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210191_14;
            SLang_All_00210191_54 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210191_54;
            SLang_All_00210218_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210218_11;
            SLang_All_00210220_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210220_11;
            SLang_All_00210221_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210221_11;
            SLang_All_00210221_12 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210221_12;
            SLang_All_00210275_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210275_11;
            SLang_All_00210293_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210293_11;
            SLang_All_00210304_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210304_11;
            SLang_All_00210305_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210305_11;
            SLang_All_00210306_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210306_11;
            SLang_All_00210307_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210307_11;
            SLang_All_00210308_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210308_11;
            SLang_All_00210309_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210309_11;
            SLang_All_00210310_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210310_11;
            SLang_All_00210311_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210311_11;
            SLang_All_00210311_12 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210311_12;
            SLang_All_00210311_13 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210311_13;
            SLang_All_00210311_14 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210311_14;
            SLang_All_00210312_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210312_11;
            SLang_All_00210313_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210313_11;
            SLang_All_00210361_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210361_11;
            SLang_All_00210362_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_All_00210362_11;
            // The SLang_Pos_ strings are copied the same way as the SLang_All_ ones above. The
            // field and resource property names must match exactly for the code to compile.
            SLang_Pos_00010010_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_Pos_00010010_11;
            SLang_Pos_00010011_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_Pos_00010011_11;
            SLang_Pos_00010014_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_Pos_00010014_11;
            SLang_Pos_00010035_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_Pos_00010035_11;
            SLang_Pos_00010069_11 = BRITETO.Printer.PrinterConfigure.ResourceLangVar.SLang_Pos_00010069_11;
        }

        /// <summary>
        /// Every field starts as "", so any text read before InitLanguage_LangVar runs is blank
        /// instead of null.
        /// </summary>
        public static string SLang_All_00010002_11 = "";
        public static string SLang_All_00010010_11 = "";
        public static string SLang_All_00010021_11 = "";
        public static string SLang_All_00010022_12 = "";
        public static string SLang_All_00010023_11 = "";
        public static string SLang_All_00010024_11 = "";
        public static string SLang_All_00010025_11 = "";
        public static string SLang_All_00210091_11 = "";
        public static string SLang_All_00210092_15 = "";
        public static string SLang_All_00210092_16 = "";
        public static string SLang_All_00210099_54 = "";
        public static string SLang_All_00210102_11 = "";
        public static string SLang_All_00210102_16 = "";
        public static string SLang_All_00210102_17 = "";
        public static string SLang_All_00210102_18 = "";
        public static string SLang_All_00210121_12 = "";
        public static string SLang_All_00210131_11 = "";
        public static string SLang_All_00210131_12 = "";
        public static string SLang_All_00210131_14 = "";
        public static string SLang_All_00210131_15 = "";
        public static string SLang_All_00210191_14 = "";
        public static string SLang_All_00210191_54 = "";
        public static string SLang_All_00210218_11 = "";
        public static string SLang_All_00210220_11 = "";
        public static string SLang_All_00210221_11 = "";
        public static string SLang_All_00210221_12 = "";
        public static string SLang_All_00210275_11 = "";
        public static string SLang_All_00210293_11 = "";
        public static string SLang_All_00210304_11 = "";
        public static string SLang_All_00210305_11 = "";
        public static string SLang_All_00210306_11 = "";
        public static string SLang_All_00210307_11 = "";
        public static string SLang_All_00210308_11 = "";
        public static string SLang_All_00210309_11 = "";
        public static string SLang_All_00210310_11 = "";
        public static string SLang_All_00210311_11 = "";
        public static string SLang_All_00210311_12 = "";
        public static string SLang_All_00210311_13 = "";
        public static string SLang_All_00210311_14 = "";
        public static string SLang_All_00210312_11 = "";
        public static string SLang_All_00210313_11 = "";
        public static string SLang_All_00210361_11 = "";
        public static string SLang_All_00210362_11 = "";
        /// <summary>
        /// Adding a string means adding a resource entry, a field here and an assignment in
        /// InitLanguage_LangVar. Removing the resource entry breaks its assignment line.
        /// </summary>
        public static string SLang_Pos_00010010_11 = "";
        public static string SLang_Pos_00010011_11 = "";
        public static string SLang_Pos_00010014_11 = "";
        public static string SLang_Pos_00010035_11 = "";
        public static string SLang_Pos_00010069_11 = "";
    }
}
