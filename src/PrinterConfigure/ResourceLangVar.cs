/*
 * Gives strongly typed access to the ResourceLangVar string tables. There is one shared
 * ResourceManager created on first use, an optional override culture, and one read-only property
 * per resource key. Each property looks up its key anew on every read, passing resourceCulture.
 * While that field is null, the lookup uses the current thread's UI culture, so the text follows
 * whichever culture is active at the moment of the read. Cultures with no matching satellite table
 * fall back through their parent cultures to the neutral English table in the main assembly.
 */
using System.Globalization;
using System.Resources;

namespace BRITETO.Printer.PrinterConfigure
{
    // ResourceLangVar.resx (英文, 中性语言) 与 ResourceLangVar.zh-CN.resx (简体中文) 的访问类
    public class ResourceLangVar
    {
        /// <summary>
        /// Built by the ResourceManager property on its first use and reused after that.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null until Culture is set. Null makes every lookup follow CurrentUICulture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The base name must equal the embedded resource name: the namespace plus the file name
        /// without .resx. If it does not, every property fails at lookup with
        /// MissingManifestResourceException. The assembly argument tells the manager where the
        /// neutral table sits and where the zh-CN satellite assembly is searched for.
        /// </summary>
        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceLangVar", typeof(ResourceLangVar).Assembly));

        /// <summary>
        /// This is a single override for the lookup culture of every property below.
        /// </summary>
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            // The field is static, so setting it changes the language of every later read of every
            // property here, on all threads. Setting null goes back to following each thread's UI
            // culture.
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The property name and the key string are identical. If the key is absent from both the
        /// chosen culture's table and the neutral table, GetString returns null, and so does the
        /// property. When renaming, keep the string equal to the key in the .resx files.
        /// </summary>
        public static string SLang_All_00010002_11 => ResourceManager.GetString("SLang_All_00010002_11", resourceCulture);
        public static string SLang_All_00010010_11 => ResourceManager.GetString("SLang_All_00010010_11", resourceCulture);
        public static string SLang_All_00010021_11 => ResourceManager.GetString("SLang_All_00010021_11", resourceCulture);
        public static string SLang_All_00010022_12 => ResourceManager.GetString("SLang_All_00010022_12", resourceCulture);
        public static string SLang_All_00010023_11 => ResourceManager.GetString("SLang_All_00010023_11", resourceCulture);
        public static string SLang_All_00010024_11 => ResourceManager.GetString("SLang_All_00010024_11", resourceCulture);
        public static string SLang_All_00010025_11 => ResourceManager.GetString("SLang_All_00010025_11", resourceCulture);
        public static string SLang_All_00210091_11 => ResourceManager.GetString("SLang_All_00210091_11", resourceCulture);
        public static string SLang_All_00210092_15 => ResourceManager.GetString("SLang_All_00210092_15", resourceCulture);
        public static string SLang_All_00210092_16 => ResourceManager.GetString("SLang_All_00210092_16", resourceCulture);
        public static string SLang_All_00210099_54 => ResourceManager.GetString("SLang_All_00210099_54", resourceCulture);
        public static string SLang_All_00210102_11 => ResourceManager.GetString("SLang_All_00210102_11", resourceCulture);
        public static string SLang_All_00210102_16 => ResourceManager.GetString("SLang_All_00210102_16", resourceCulture);
        public static string SLang_All_00210102_17 => ResourceManager.GetString("SLang_All_00210102_17", resourceCulture);
        public static string SLang_All_00210102_18 => ResourceManager.GetString("SLang_All_00210102_18", resourceCulture);
        public static string SLang_All_00210121_12 => ResourceManager.GetString("SLang_All_00210121_12", resourceCulture);
        public static string SLang_All_00210131_11 => ResourceManager.GetString("SLang_All_00210131_11", resourceCulture);
        public static string SLang_All_00210131_12 => ResourceManager.GetString("SLang_All_00210131_12", resourceCulture);
        public static string SLang_All_00210131_14 => ResourceManager.GetString("SLang_All_00210131_14", resourceCulture);
        public static string SLang_All_00210131_15 => ResourceManager.GetString("SLang_All_00210131_15", resourceCulture);
        public static string SLang_All_00210191_14 => ResourceManager.GetString("SLang_All_00210191_14", resourceCulture);
        public static string SLang_All_00210191_54 => ResourceManager.GetString("SLang_All_00210191_54", resourceCulture);
        public static string SLang_All_00210218_11 => ResourceManager.GetString("SLang_All_00210218_11", resourceCulture);
        public static string SLang_All_00210220_11 => ResourceManager.GetString("SLang_All_00210220_11", resourceCulture);
        public static string SLang_All_00210221_11 => ResourceManager.GetString("SLang_All_00210221_11", resourceCulture);
        public static string SLang_All_00210221_12 => ResourceManager.GetString("SLang_All_00210221_12", resourceCulture);
        public static string SLang_All_00210275_11 => ResourceManager.GetString("SLang_All_00210275_11", resourceCulture);
        public static string SLang_All_00210293_11 => ResourceManager.GetString("SLang_All_00210293_11", resourceCulture);
        public static string SLang_All_00210304_11 => ResourceManager.GetString("SLang_All_00210304_11", resourceCulture);
        public static string SLang_All_00210305_11 => ResourceManager.GetString("SLang_All_00210305_11", resourceCulture);
        public static string SLang_All_00210306_11 => ResourceManager.GetString("SLang_All_00210306_11", resourceCulture);
        public static string SLang_All_00210307_11 => ResourceManager.GetString("SLang_All_00210307_11", resourceCulture);
        public static string SLang_All_00210308_11 => ResourceManager.GetString("SLang_All_00210308_11", resourceCulture);
        public static string SLang_All_00210309_11 => ResourceManager.GetString("SLang_All_00210309_11", resourceCulture);
        public static string SLang_All_00210310_11 => ResourceManager.GetString("SLang_All_00210310_11", resourceCulture);
        public static string SLang_All_00210311_11 => ResourceManager.GetString("SLang_All_00210311_11", resourceCulture);
        public static string SLang_All_00210311_12 => ResourceManager.GetString("SLang_All_00210311_12", resourceCulture);
        public static string SLang_All_00210311_13 => ResourceManager.GetString("SLang_All_00210311_13", resourceCulture);
        public static string SLang_All_00210311_14 => ResourceManager.GetString("SLang_All_00210311_14", resourceCulture);
        public static string SLang_All_00210312_11 => ResourceManager.GetString("SLang_All_00210312_11", resourceCulture);
        public static string SLang_All_00210313_11 => ResourceManager.GetString("SLang_All_00210313_11", resourceCulture);
        public static string SLang_All_00210361_11 => ResourceManager.GetString("SLang_All_00210361_11", resourceCulture);
        public static string SLang_All_00210362_11 => ResourceManager.GetString("SLang_All_00210362_11", resourceCulture);
        /// <summary>
        /// This group follows the same lookup pattern as the entries above. The prefix is only part
        /// of the key name and does not select a different table.
        /// </summary>
        public static string SLang_Pos_00010010_11 => ResourceManager.GetString("SLang_Pos_00010010_11", resourceCulture);
        public static string SLang_Pos_00010011_11 => ResourceManager.GetString("SLang_Pos_00010011_11", resourceCulture);
        public static string SLang_Pos_00010014_11 => ResourceManager.GetString("SLang_Pos_00010014_11", resourceCulture);
        public static string SLang_Pos_00010035_11 => ResourceManager.GetString("SLang_Pos_00010035_11", resourceCulture);
        public static string SLang_Pos_00010069_11 => ResourceManager.GetString("SLang_Pos_00010069_11", resourceCulture);
    }
}
