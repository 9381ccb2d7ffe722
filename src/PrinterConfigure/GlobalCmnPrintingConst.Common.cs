/*
 * Holds printer model name strings and small accessors for them. Public consts and three public
 * static fields expose some names directly; the rest sit in private static fields that are read
 * through getters. Getter pairs split a defined name (Def or MNDef) from a base name (Bas or
 * MNBas), and for most pairs both return the same field. The exceptions map a display name to a
 * different base, such as "EC-T8080E" to "TP809", which TransformBritetoName uses in its first
 * stage. USB hardware-ID fragments for the 1094 model and substring checks on them sit alongside
 * the names.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Public const values are compiled into any calling assembly, so a change reaches another
    /// assembly only after it is rebuilt; the private static fields read by getters are looked up
    /// at run time. The comparisons shown in this document use == and string.Contains, which are
    /// ordinal and case-sensitive, so spaces, hyphens, '+' and letter case must all match exactly.
    /// </summary>
    public class GlobalPrintConst
    {
        /// <summary>
        /// /// PMN_BRITETO650
        /// </summary>
        public const string PMN_BRITETO650 = "BRITETO650";

        /// <summary>
        /// Briteto_Printer1400
        /// </summary>
        public const string Briteto_Printer1400 = "Printer1400";
        /// <summary>
        /// N31
        /// </summary>
        public const string PMN_N31 = "N31";
        /// <summary>
        /// N31BT
        /// </summary>
        public const string PMN_N31BT = "N31BT";
        /// <summary>
        /// RP1000
        /// </summary>
        public const string PMN_RP1000 = "RP1000";
        /// <summary>
        /// RP950
        /// </summary>
        public const string PMN_RP950 = "RP950";
        /// <summary>
        /// PM281-K
        /// </summary>
        public const string PMN_PM281_K = "PM281-K";
        /// <summary>
         /// PM382-K
         /// </summary>
        public const string PMN_PM382_K = "PM382-K";
        /// <summary>
         /// FFSP5000L_J
         /// </summary>
        public const string PMN_FFSP5000L_J = "FFSP5000L+";
        /// <summary>
         /// PMN_A3
         /// </summary>
        public const string PMN_A3 = "A3";
        /// <summary>
         /// PMN_RW80L__1
         /// </summary>
        public const string PMN_RW80L__1 = "RW80L";
        /// <summary>
         /// A5
         /// </summary>
        public const string PMN_A5 = "A5";

        /// <summary>
        /// TP80BL
        /// </summary>
        public const string PMN_TP80BL = "TP80BL";

        /// <summary>
         /// N31R
         /// </summary>
        public const string PMN_N31R = "N31R";

        /// <summary>
        /// PMN_XPRT_085HF
        /// </summary>
        public const string PMN_XPRT_085HF = "XPRT-085HF";

        /// <summary>
        /// PMN_HM_T220C__1
        /// </summary>
        public const string PMN_HM_T220C__1 = "HM-T220C";
        /// <summary>
        /// PMN_IT_102__1
        /// </summary>
        /// 
        public const string PMN_IT_102__1 = "IT-102";
        /// <summary>
        /// PMN_BRITETO_120__1
        /// </summary>
        public const string PMN_BRITETO_120__1 = "BRITETO 120";

        /// <summary>
        /// // Only Scan [ PMN_HM_A300S__HM_A300C ]
        /// </summary>
        public const string PMN_HM_A300S__HM_A300C = "HM-A300C";

        /// <summary>
        /// // Ukn
        /// </summary>
        public const string PMN_testprt01 = "testprt01";
        /// <summary>
        /// // Ukn
        /// </summary>
        public const string PMN_testprt02 = "testprt02";
        /// <summary>
        /// // Ukn
        /// </summary>
        public const string PMN_testprt03 = "testprt03";
        /// <summary>
        /// PMN_1064
        /// </summary>
        private static string PMN_1064 = "Virtual Printer 01";

        /// <summary>
        /// GetDef__CModelName_1064
        /// </summary>
        public static string GetDef__CModelName_1064()
        {
            // Def and Bas both return this one field, so mapping this defined name to its base
            // gives back the same "Virtual Printer 01" text, spaces included.
            return PMN_1064;
        }


        /// <summary>
        /// GetBas__CModelName_1064
        /// </summary>
        public static string GetBas__CModelName_1064()
        {
            // Reads the same field as GetDef__CModelName_1064, so both getters always agree.
            return PMN_1064;
        }


        /// <summary>
        /// PMN_1075
        /// </summary>
        private static string PMN_1075 = "Virtual Printer 03";
        /// <summary>
        /// GetDef__CModelName_1075
        /// </summary>
        public static string GetDef__CModelName_1075()
        {
            // Returns "Virtual Printer 03", which differs from PMN_1064 only in its final digits;
            // a prefix test on "Virtual Printer" would match both, while == keeps them apart.
            return PMN_1075;
        }


        /// <summary>
        /// GetBas__CModelName_1075
        /// </summary>
        public static string GetBas__CModelName_1075()
        {
            // Identity mapping: the Bas getter reads the same static field as the Def getter.
            return PMN_1075;
        }


        /// <summary>
        /// PMN_L5
        /// </summary>
        private static string PMN_L5 = "L5";
        /// <summary>
        /// GetDef__CModelName_L5
        /// </summary>
        public static string GetDef__CModelName_L5()
        {
            // Returns the two-character "L5". PMN_3008's value also ends in "L5", so
            // Contains("L5") matches both, while an exact or comma-wrapped comparison separates
            // them.
            return PMN_L5;
        }


        /// <summary>
        /// GetBas__CModelName_L5
        /// </summary>
        public static string GetBas__CModelName_L5()
        {
            // The base name equals the defined name here, unlike
            // GetBas__CModelName_TP809__EC_T8080E, where the two differ.
            return PMN_L5;
        }


        /// <summary>
        /// PMN_1049
        ///  
        /// </summary>
        private static string PMN_1049 = "N6";
        /// <summary>
        /// GetDef__CModelName_1049
        /// </summary>
        public static string GetDef__CModelName_1049()
        {
            // Returns "N6"; PMN_2058's "GLB N6" contains it, so only an exact comparison tells the
            // two apart.
            return PMN_1049;
        }


        /// <summary>
        /// GetBas__CModelName_1049
        /// </summary>
        public static string GetBas__CModelName_1049()
        {
            // Same field as the Def getter, so the base mapping leaves "N6" unchanged.
            return PMN_1049;
        }


        /// <summary>
        ///  PMN_1061: DL-X7
        /// </summary>
        private static string PMN_1061 = "DL-X7";
        /// <summary>
        /// GetDef__CModelName_1061
        /// </summary>
        public static string GetDef__CModelName_1061()
        {
            // Returns "DL-X7", which contains PMN_N31__X7's "X7", so a substring test for "X7"
            // would also match this model.
            return PMN_1061;
        }


        /// <summary>
        /// GetBas__CModelName_1061
        /// </summary>
        public static string GetBas__CModelName_1061()
        {
            return PMN_1061;
        }


        /// <summary>
        /// PMN_1051
        ///  
        /// </summary>
        private static string PMN_1051 = "N8";
        /// <summary>
        /// GetDef__CModelName_1051
        /// </summary>
        public static string GetDef__CModelName_1051()
        {
            // Returns "N8"; "GLB N8" from PMN_2064 contains it, the same overlap as "N6" and "GLB
            // N6".
            return PMN_1051;
        }


        /// <summary>
        /// GetBas__CModelName_1051
        /// </summary>
        public static string GetBas__CModelName_1051()
        {
            return PMN_1051;
        }


        /// <summary>
        /// PMN_TP585L
        /// </summary>
        private static string PMN_TP585L = "TP585L";
        /// <summary>
        /// GetDef__CModelName_TP585L
        /// </summary>
        public static string GetDef__CModelName_TP585L()
        {
            // Returns "TP585L"; the Bas getter below reads the same field.
            return PMN_TP585L;
        }


        /// <summary>
        /// GetBas__CModelName_TP585L
        /// </summary>
        public static string GetBas__CModelName_TP585L()
        {
            return PMN_TP585L;
        }


        /// <summary>
        /// PMN_FT800
        /// </summary>
        private static string PMN_FT800 = "FT800";
        /// <summary>
        /// GetDef__CModelName_FT800
        /// </summary>
        public static string GetDef__CModelName_FT800()
        {
            // Returns "FT800" through both the Def and the Bas getter.
            return PMN_FT800;
        }


        /// <summary>
        /// GetBas__CModelName_FT800
        /// </summary>
        public static string GetBas__CModelName_FT800()
        {
            return PMN_FT800;
        }


        /// <summary>
        /// PMN_2070 : DP600
        /// </summary>
        private static string PMN_2070 = "DP600";
        /// <summary>
        /// GetDef__CModelName_2070
        /// </summary>
        public static string GetDef__CModelName_2070()
        {
            // PMN_2070 is read only through this Def getter, so "DP600" has no separate base-name
            // accessor in this class.
            return PMN_2070;
        }
        /// PMN_FC24F_LCD
        private static string PMN_FC24F_LCD = "FC24F_LCD";
        /// <summary>
        /// GetDef__CModelName_FC24F_LCD
        /// </summary>
        public static string GetDef__CModelName_FC24F_LCD()
        {
            // The value uses an underscore, so "FC24F-LCD" written with a hyphen would not equal
            // it.
            return PMN_FC24F_LCD;
        }


        /// <summary>
        /// GetBas__CModelName_FC24F_LCD
        /// </summary>
        public static string GetBas__CModelName_FC24F_LCD()
        {
            return PMN_FC24F_LCD;
        }


        /// <summary>
        /// PMN_1057 : DL-888TW
        /// </summary>
        private static string PMN_1057 = "DL-888TW";
        /// <summary>
        /// GetDef__CModelName_1057
        /// </summary>
        public static string GetDef__CModelName_1057()
        {
            // Returns "DL-888TW", which starts with "DL-888T"; a StartsWith or Contains test on
            // "DL-888T" would also match this model.
            return PMN_1057;
        }


        /// <summary>
        /// GetBas__CModelName_1057
        /// </summary>
        public static string GetBas__CModelName_1057()
        {
            return PMN_1057;
        }


        /// <summary>
        /// PMN_1095 : DL-888T
        /// </summary>
        /// 
        private static string PMN_1095 = "DL-888T__Vpid02_28C8C12A2652489F91D32A4DA5A745FA";
        /// <summary>
        /// GetDef__CModelName_1095
        /// </summary>
        public static string GetDef__CModelName_1095()
        {
            // The value begins with "DL-888T" and continues with further characters, so it never
            // equals PMN_1094's "DL-888T" under ==, while a test for the "DL-888T" prefix matches
            // both.
            return PMN_1095;
        }


        /// <summary>
        /// GetBas__CModelName_1095
        /// </summary>
        public static string GetBas__CModelName_1095()
        {
            // Same field as the Def getter, so this model's base name keeps the full suffixed
            // text.
            return PMN_1095;
        }


        /// <summary>
        /// PMN_2115
        /// </summary>
        private static string PMN_2115 = "888T";
        /// <summary>
        /// GetDef__CModelName_2115
        /// </summary>
        public static string GetDef__CModelName_2115()
        {
            // Returns "888T", which occurs inside "DL-888T", "DL-888TW" and PMN_1095's value, so
            // only an exact comparison isolates this model.
            return PMN_2115;
        }

        /// <summary>
        /// PMN_1094
        /// </summary>
        private static string PMN_1094 = "DL-888T";
        /// <summary>
        /// GetDef__CModelName_1094
        /// </summary>
        public static string GetDef__CModelName_1094()
        {
            // Returns plain "DL-888T", the text that PMN_1095's value extends.
            return PMN_1094;
        }


        /// <summary>
        /// GetBas__CModelName_1094
        /// </summary>
        public static string GetBas__CModelName_1094()
        {
            return PMN_1094;
        }


        /// <summary>
        /// A fragment in the VID_xxxx&amp;PID_xxxx form; CheckVpid1IsOk_CModelName_1094 searches
        /// for it inside a longer device string rather than comparing whole strings.
        /// </summary>
        public static string GetVpid1Part_CModelName_1094()
        {
            return "VID_20D1&PID_7008";
        }

        /// <summary>
        /// A second fragment, checked by CheckVpid2IsOk_CModelName_1094; the two checks are
        /// independent, so a caller that accepts either fragment must call both.
        /// </summary>
        public static string GetVpid2Part_CModelName_1094()
        {
            return "VID_2AAF&PID_9003";
        }


        /// <summary>
        /// CheckVpid1IsOk_CModelName_1094
        /// </summary>
        public static bool CheckVpid1IsOk_CModelName_1094(string tmpfVpid)
        {
            // Starts false, so any string that lacks the fragment returns false, the empty string
            // included.
            bool retB = false;

            // Ordinal, case-sensitive substring test: "USB\VID_20D1&PID_7008\5&1" yields true, but
            // the lower-case "vid_20d1&pid_7008" yields false. A null argument throws
            // NullReferenceException before a result is returned.
            if (tmpfVpid.Contains(GetVpid1Part_CModelName_1094()))
            {
                retB = true;
            }

            return retB;
        }

        /// <summary>
        /// CheckVpid2IsOk_CModelName_1094
        /// </summary>
        public static bool CheckVpid2IsOk_CModelName_1094(string tmpfVpid)
        {
            bool retB = false;

            // Same rule as the first check, but against "VID_2AAF&PID_9003"; a string that holds
            // both fragments passes both checks.
            if (tmpfVpid.Contains(GetVpid2Part_CModelName_1094()))
            {
                retB = true;
            }

            return retB;
        }


        /// <summary>
        /// PMN_1073
        /// </summary>
        private static string PMN_1073 = "Virtual Printer 02";
        /// <summary>
        /// GetDef__CModelName_1073
        /// </summary>
        public static string GetDef__CModelName_1073()
        {
            // Returns "Virtual Printer 02"; the 02 text belongs to PMN_1073, while 01 and 03
            // belong to PMN_1064 and PMN_1075.
            return PMN_1073;
        }


        /// <summary>
        /// GetBas__CModelName_1073
        /// </summary>
        public static string GetBas__CModelName_1073()
        {
            return PMN_1073;
        }


        /// <summary>
        /// PMN_1062
        /// </summary>
        private static string PMN_1062 = "TP80K,TP80K-L,POS80K,TP80V";
        /// <summary>
        /// GetDef__CModelName_1062
        /// </summary>
        public static string GetDef__CModelName_1062()
        {
            // One string holding four comma-separated names. == against a single name such as
            // "TP80K" is false, so a caller must split on ',' or compare the whole string.
            return PMN_1062;
        }


        /// <summary>
        /// GetBas__CModelName_1062
        /// </summary>
        public static string GetBas__CModelName_1062()
        {
            // The Bas getter returns the same four-name string, not any single entry from it.
            return PMN_1062;
        }


        /// <summary>
        /// PMN_TP808S  : PMN_TP808
        /// </summary>
        private static string PMN_TP808S = "TP808S";
        /// <summary>
        /// GetDef__CModelName_TP808S
        /// </summary>
        public static string GetDef__CModelName_TP808S()
        {
            // Returns "TP808S", which contains "TP808"; other values here, such as "HI-TP808-BT"
            // and "TP808-CJ", do too.
            return PMN_TP808S;
        }


        /// <summary>
        /// GetBas__CModelName_TP808S
        /// </summary>
        public static string GetBas__CModelName_TP808S()
        {
            return PMN_TP808S;

        }


        /// <summary>
        /// PMN_1080
        /// </summary>
        private static string PMN_1080 = "A5E";
        /// <summary>
        /// GetMNDef_CModelName_1080
        /// </summary>
        public static string GetMNDef_CModelName_1080()
        {
            // GetMNDef and GetMNBas pairs work like the GetDef__ and GetBas__ pairs; both here
            // return "A5E", which contains the const PMN_A5 "A5".
            return PMN_1080;
        }


        /// <summary>
        /// GetMNBas_CModelName_1080
        /// </summary>
        public static string GetMNBas_CModelName_1080()
        {
            return PMN_1080;
        }


        /// <summary>
        /// PMN_1088
        /// </summary>
        private static string PMN_1088 = "PT801DGMB";
        /// <summary>
        /// GetMNDef_CModelName_1088
        /// </summary>
        public static string GetMNDef_CModelName_1088()
        {
            // Returns "PT801DGMB" from both MN getters, so its base mapping is identity.
            return PMN_1088;
        }


        /// <summary>
        /// GetMNBas_CModelName_1088
        /// </summary>
        public static string GetMNBas_CModelName_1088()
        {
            return PMN_1088;
        }


        /// <summary>
        /// PMN_1092
        /// </summary>
        private static string PMN_1092 = "SP-L900(01)";
        /// <summary>
        /// GetMNDef_CModelName_1092
        /// </summary>
        public static string GetMNDef_CModelName_1092()
        {
            // Returns "SP-L900(01)"; the parentheses and digits are part of the value and must
            // appear in any exact comparison.
            return PMN_1092;
        }


        /// <summary>
        /// GetMNBas_CModelName_1092
        /// </summary>
        public static string GetMNBas_CModelName_1092()
        {
            return PMN_1092;
        }


        /// <summary>
        /// PMN_1018
        /// </summary>
        private static string PMN_1018 = "SP900";
        /// <summary>
        /// GetMNDef_CModelName_1018
        /// </summary>
        public static string GetMNDef_CModelName_1018()
        {
            // Returns "SP900"; it has no hyphen and no "L", so it neither equals nor is contained
            // in "SP-L900(01)".
            return PMN_1018;
        }


        /// <summary>
        /// GetMNBas_CModelName_1018
        /// </summary>
        public static string GetMNBas_CModelName_1018()
        {
            return PMN_1018;
        }


        /// <summary>
        /// PMN_3004
        /// </summary>
        private static string PMN_3004 = "0A8652EFF43F47269FDDB6815EB59B53_POS80D";
        /// <summary>
        /// GetMNDef_CModelName_3004
        /// </summary>
        public static string GetMNDef_CModelName_3004()
        {
            // The value ends in "_POS80D", so EndsWith or Contains tests for PMN_2109's "POS80D"
            // also match it, while == does not.
            return PMN_3004;
        }


        /// <summary>
        /// GetMNBas_CModelName_3004
        /// </summary>
        public static string GetMNBas_CModelName_3004()
        {
            return PMN_3004;
        }


        /// <summary>
        /// PMN_3011
        /// </summary>
        private static string PMN_3011 = "POS80FL(E6989403A1044DB8A967F9A81B52F6E6)";
        /// <summary>
        /// GetMNDef_CModelName_3011
        /// </summary>
        public static string GetMNDef_CModelName_3011()
        {
            // The value starts with "POS80FL(", so it contains PMN_1016's "POS80FL"; only an exact
            // comparison separates the two models.
            return PMN_3011;
        }


        /// <summary>
        /// GetMNBas_CModelName_3011
        /// </summary>
        public static string GetMNBas_CModelName_3011()
        {
            // Same long value as the MNDef getter; the base name is not shortened to "POS80FL".
            return PMN_3011;
        }


        /// <summary>
        /// PMN_1016
        /// </summary>
        private static string PMN_1016 = "POS80FL";
        /// <summary>
        /// GetMNDef_CModelName_1016
        /// </summary>
        public static string GetMNDef_CModelName_1016()
        {
            // Returns plain "POS80FL", the text that PMN_3011's value begins with; this field is
            // read only through this MNDef getter.
            return PMN_1016;
        }


        /// <summary>
        /// PMN_1074
        /// </summary>
        private static string PMN_1074 = "CX418HD";
        /// <summary>
        /// GetDef__CModelName_1074
        /// </summary>
        public static string GetDef__CModelName_1074()
        {
            // Returns "CX418HD" from both the Def and the Bas getter.
            return PMN_1074;
        }


        /// <summary>
        /// GetBas__CModelName_1074
        /// </summary>
        public static string GetBas__CModelName_1074()
        {
            return PMN_1074;
        }


        /// <summary>
        /// PMN_1078
        /// </summary>
        private static string PMN_1078 = "PT561-LF";
        /// <summary>
        /// GetDef__CModelName_1078
        /// </summary>
        public static string GetDef__CModelName_1078()
        {
            // Returns "PT561-LF"; the hyphen is part of the value.
            return PMN_1078;
        }


        /// <summary>
        /// GetBas__CModelName_1078
        /// </summary>
        public static string GetBas__CModelName_1078()
        {
            return PMN_1078;
        }


        /// <summary>
        /// PMN_1079 : N31C
        /// </summary>
        private static string PMN_1079 = "N31C";
        /// <summary>
        /// GetDef__CModelName_1079
        /// </summary>
        public static string GetDef__CModelName_1079()
        {
            // Returns "N31C", which starts with the const PMN_N31 "N31"; a comma-wrapped search
            // for ",N31," does not match inside ",N31C,".
            return PMN_1079;
        }


        /// <summary>
        /// GetBas__CModelName_1079
        /// </summary>
        public static string GetBas__CModelName_1079()
        {
            return PMN_1079;
        }


        /// <summary>
        /// PMN_1090
        /// </summary>
        private static string PMN_1090 = "AZ780";
        /// <summary>
        /// GetMNDef_CModelName_1090
        /// </summary>
        public static string GetMNDef_CModelName_1090()
        {
            // Returns "AZ780" through both MN getters.
            return PMN_1090;
        }


        /// <summary>
        /// GetMNBas_CModelName_1090
        /// </summary>
        public static string GetMNBas_CModelName_1090()
        {
            return PMN_1090;
        }


        /// <summary>
        /// PMN_HM_A400
        /// </summary>
        private static string PMN_HM_A400 = "HM-A400";
        /// <summary>
        /// GetDef__CModelName_HM_A400
        /// </summary>
        public static string GetDef__CModelName_HM_A400()
        {
            // Returns "HM-A400"; the MachineCode3 field and the MachineCode1 literal below differ
            // from it.
            return PMN_HM_A400;
        }


        /// <summary>
        /// GetBas__CModelName_HM_A400
        /// </summary>
        public static string GetBas__CModelName_HM_A400()
        {
            return PMN_HM_A400;
        }

        /// <summary>
        /// PMN_HM_A400__MachineCode3
        /// </summary>
        private static string PMN_HM_A400__MachineCode3 = "HM-A400__MachineCode3_C73124AD7350411CA9874C66F3325224";
        /// <summary>
        /// GetBas__CModelName_HM_A400__MachineCode3
        /// </summary>
        public static string GetBas__CModelName_HM_A400__MachineCode3()
        {
            // The value begins with "HM-A400" and carries extra text. Only this Bas getter reads
            // it, so it cannot equal the Def name "HM-A400".
            return PMN_HM_A400__MachineCode3;
        }

        /// <summary>
        /// Returns the literal "HMA400", which has no hyphen, so it equals neither "HM-A400" nor
        /// the MachineCode3 value; no field backs it, so nothing can reassign it.
        /// </summary>
        public static string GetMachineCode1_CModelName_HM_A400()
        {
            return "HMA400";
        }


        /// <summary>
        /// PMN_1102
        /// </summary>
        private static string PMN_1102 = "Paperang P1(A)";
        /// <summary>
        /// GetMNDef_CModelName_1102
        /// </summary>
        public static string GetMNDef_CModelName_1102()
        {
            // The value includes a space and parentheses, which must match exactly; only this
            // MNDef getter reads the field.
            return PMN_1102;
        }


        /// <summary>
        /// PMN_3007
        /// </summary>
        private static string PMN_3007 = "D699803A03DB40728D8695F45940D039_AlikePartDLX1";
        /// <summary>
        /// GetMNDef_CModelName_3007
        /// </summary>
        public static string GetMNDef_CModelName_3007()
        {
            // Def and Bas both return this long value. Its text does not include "DL-X7", so a
            // search for that model name does not match it.
            return PMN_3007;
        }


        /// <summary>
        /// GetMNBas_CModelName_3007
        /// </summary>
        public static string GetMNBas_CModelName_3007()
        {
            return PMN_3007;
        }


        /// <summary>
        /// PMN_3008
        /// </summary>
        private static string PMN_3008 = "F8E8F1AFF2D3482A81575FEE066743CD_AlikePartL5";
        /// <summary>
        /// GetMNDef_CModelName_3008
        /// </summary>
        public static string GetMNDef_CModelName_3008()
        {
            // The value ends in "L5", so Contains("L5") matches it as well as PMN_L5; exact or
            // comma-wrapped comparisons keep the two apart.
            return PMN_3008;
        }


        /// <summary>
        /// GetMNBas_CModelName_3008
        /// </summary>
        public static string GetMNBas_CModelName_3008()
        {
            return PMN_3008;
        }


        /// <summary>
        /// PMN_TP808S__HI_TP808_BT
        /// </summary>
        private static string PMN_TP808S__HI_TP808_BT = "HI-TP808-BT";
        /// <summary>
        /// GetDef__CModelName_TP808S__HI_TP808_BT
        /// </summary>
        public static string GetDef__CModelName_TP808S__HI_TP808_BT()
        {
            // Returns "HI-TP808-BT", which contains "TP808" and "TP808-B", so substring tests on
            // the shorter names also match it.
            return PMN_TP808S__HI_TP808_BT;
        }

        /// <summary>
        /// GetUkn__CModelName_TP808S__HI_TP808_BT__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_TP808S__HI_TP808_BT__ForDifferenceFunction()
        {
            // The ForDifferenceFunction getter reads the same field as the Def getter, so the two
            // calls always return identical strings.
            return PMN_TP808S__HI_TP808_BT;
        }


        /// <summary>
        /// PMN_TP808S__HI_TP808_ESU
        /// </summary>
        private static string PMN_TP808S__HI_TP808_ESU = "HI-TP808-ESU";
        /// <summary>
        /// GetDef__CModelName_TP808S__HI_TP808_ESU
        /// </summary>
        public static string GetDef__CModelName_TP808S__HI_TP808_ESU()
        {
            // Returns "HI-TP808-ESU"; it shares the "HI-TP808-" prefix with the value above.
            return PMN_TP808S__HI_TP808_ESU;
        }


        /// <summary>
        /// GetUkn__CModelName_TP808S__HI_TP808_ESU__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_TP808S__HI_TP808_ESU__ForDifferenceFunction()
        {
            return PMN_TP808S__HI_TP808_ESU;
        }


        /// <summary>
        /// PMN_TP582S__TP201C
        /// </summary>
        private static string PMN_TP582S__TP201C = "TP201C";
        /// <summary>
        /// GetDef__CModelName_TP582S__TP201C
        /// </summary>
        public static string GetDef__CModelName_TP582S__TP201C()
        {
            // Returns "TP201C"; only a Def getter reads this field.
            return PMN_TP582S__TP201C;
        }


        /// <summary>
        /// PMN_TP808__CCL_TC861
        /// </summary>
        private static string PMN_TP808__CCL_TC861 = "CCL-TC861";
        /// <summary>
        /// GetDef__CModelName_TP808__CCL_TC861
        /// </summary>
        public static string GetDef__CModelName_TP808__CCL_TC861()
        {
            // "CCL-TC861" and "CCL-TC862" differ only in their last digit, so a prefix test on
            // "CCL-TC86" matches both.
            return PMN_TP808__CCL_TC861;
        }


        /// <summary>
        /// PMN_TP808__CCL_TC862
        /// </summary>
        private static string PMN_TP808__CCL_TC862 = "CCL-TC862";
        /// <summary>
        /// GetDef__CModelName_TP808__CCL_TC862
        /// </summary>
        public static string GetDef__CModelName_TP808__CCL_TC862()
        {
            return PMN_TP808__CCL_TC862;
        }


        /// <summary>
        /// PMN_TP808__MM8080
        /// </summary>
        private static string PMN_TP808__MM8080 = "MM8080";
        /// <summary>
        /// GetDef__CModelName_TP808__MM8080
        /// </summary>
        public static string GetDef__CModelName_TP808__MM8080()
        {
            // Returns "MM8080" through the Def getter only.
            return PMN_TP808__MM8080;
        }


        /// <summary>
        /// PMN_KP806PLUS__Forky88
        /// </summary>
        private static string PMN_KP806PLUS__Forky88 = "Forky88";
        /// <summary>
        /// GetDef__CModelName_KP806PLUS__Forky88
        /// </summary>
        public static string GetDef__CModelName_KP806PLUS__Forky88()
        {
            return PMN_KP806PLUS__Forky88;
        }


        /// <summary>
        /// GetUkn__CModelName_KP806PLUS__Forky88__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_KP806PLUS__Forky88__ForDifferenceFunction()
        {
            // Same field as the Def getter above, so both names resolve to the same value.
            return PMN_KP806PLUS__Forky88;
        }


        /// <summary>
        /// PMN_TP80BE__F80
        /// </summary>
        private static string PMN_TP80BE__F80 = "F80";
        /// <summary>
        /// GetDef__CModelName_TP80BE__F80
        /// </summary>
        public static string GetDef__CModelName_TP80BE__F80()
        {
            // Returns "F80", which PMN_TP80BL__F80U's "F80U" contains, so only an exact comparison
            // picks this model.
            return PMN_TP80BE__F80;
        }

        /// <summary>
        /// Public and not const, so any code can reassign it at run time and every later reader
        /// sees the new value; no getter wraps it.
        /// </summary>
        public static string PMN_HM_T230 = "HM-T230";

        /// <summary>
        /// PMN_2094 :  TP40
        /// </summary>
        private static string PMN_2094 = "TP40";
        /// <summary>
        /// GetDef__CModelName_2094
        /// </summary>
        public static string GetDef__CModelName_2094()
        {
            // Returns "TP40" from a private field read only here.
            return PMN_2094;
        }


        /// <summary>
        /// PMN_2096  : TP80
        /// </summary>
        private static string PMN_2096 = "TP80";
        /// <summary>
        /// GetDef__CModelName_2096
        /// </summary>
        public static string GetDef__CModelName_2096()
        {
            // Returns "TP80", a prefix of "TP80BR" and of each entry in PMN_1062, so only an exact
            // or comma-wrapped comparison selects it.
            return PMN_2096;
        }


        /// <summary>
        /// PMN_2056  : IT32E
        /// </summary>
        private static string PMN_2056 = "IT32E";
        /// <summary>
        /// GetDef__CModelName_2056
        /// </summary>
        public static string GetDef__CModelName_2056()
        {
            return PMN_2056;
        }


        /// <summary>
        /// PMN_TP80BL__F80U
        /// </summary>
        private static string PMN_TP80BL__F80U = "F80U";
        /// <summary>
        /// GetDef__CModelName_TP80BL__F80U
        /// </summary>
        public static string GetDef__CModelName_TP80BL__F80U()
        {
            // Returns "F80U"; it contains "F80", so a search for "F80" matches both models.
            return PMN_TP80BL__F80U;
        }

        /// <summary>
        /// A public mutable static, like PMN_HM_T230: unlike a const, it is read at run time, even
        /// by callers in other assemblies.
        /// </summary>
        public static string PMN_HM_T360 = "HM-T360";

        /// <summary>
        /// PMN_2054 : BP-208
        /// </summary>
        private static string PMN_2054 = "BP-208";
        /// <summary>
        /// GetDef__CModelName_2054
        /// </summary>
        public static string GetDef__CModelName_2054()
        {
            // Returns "BP-208". TransformBritetoName maps names listed in
            // FormConfigurationPrinting_Downkey_BP_208 to "TP80BE", but that list's contents
            // decide the match, not this value.
            return PMN_2054;
        }


        /// <summary>
        /// PMN_TP80C__F91
        /// </summary>
        private static string PMN_TP80C__F91 = "F91";
        /// <summary>
        /// GetDef__CModelName_TP80C__F91
        /// </summary>
        public static string GetDef__CModelName_TP80C__F91()
        {
            // Returns "F91" from the Def getter.
            return PMN_TP80C__F91;
        }


        /// <summary>
        /// PMN_TP808__TP808_CJ
        /// </summary>
        private static string PMN_TP808__TP808_CJ = "TP808-CJ";
        /// <summary>
        /// GetDef__CModelName_TP808__TP808_CJ
        /// </summary>
        public static string GetDef__CModelName_TP808__TP808_CJ()
        {
            // Returns "TP808-CJ", which contains "TP808".
            return PMN_TP808__TP808_CJ;
        }


        /// <summary>
        /// PMN_TP808__RW60  : RW60
        /// </summary>
        private static string PMN_TP808__RW60 = "RW60";
        /// <summary>
        /// GetDef__CModelName_TP808__RW60
        /// </summary>
        public static string GetDef__CModelName_TP808__RW60()
        {
            return PMN_TP808__RW60;
        }


        /// <summary>
        /// GetBas__CModelName_TP808__RW60
        /// </summary>
        public static string GetBas__CModelName_TP808__RW60()
        {
            // Def and Bas both read PMN_TP808__RW60 and give "RW60"; the "RW60-BT" variant has its
            // own pair.
            return PMN_TP808__RW60;

        }

        /// <summary>
        /// A writable public static with no getter; a new value assigned anywhere is seen by all
        /// later readers.
        /// </summary>
        public static string PMN_HM_A300Z = "HM-A300Z";
        
        /// <summary>
        /// PMN_TP808__RW60_BT  : RW60
        /// </summary>
        private static string PMN_TP808__RW60_BT = "RW60-BT";
        /// <summary>
        /// GetDef__CModelName_TP808__RW60_BT
        /// </summary>
        public static string GetDef__CModelName_TP808__RW60_BT()
        {
            // Returns "RW60-BT", which starts with "RW60", so a prefix test on "RW60" matches both
            // variants.
            return PMN_TP808__RW60_BT;
        }


        /// <summary>
        /// GetBas__CModelName_TP808__RW60_BT
        /// </summary>
        public static string GetBas__CModelName_TP808__RW60_BT()
        {
            return PMN_TP808__RW60_BT;

        }


        /// <summary>
        /// PMN_2109  : POS80D
        /// </summary>
        private static string PMN_2109 = "POS80D";
        /// <summary>
        /// GetDef__CModelName_2109
        /// </summary>
        public static string GetDef__CModelName_2109()
        {
            // Returns "POS80D", which PMN_3004's value ends with.
            return PMN_2109;
        }


        /// <summary>
        /// PMN_TP809__EC_T8080E
        /// </summary>
        private static string PMN_TP809__EC_T8080E = "EC-T8080E";
        /// <summary>
        /// GetDef__CModelName_TP809__EC_T8080E
        /// </summary>
        public static string GetDef__CModelName_TP809__EC_T8080E()
        {
            // TransformBritetoName compares its input with this "EC-T8080E" first, before any
            // device query is made.
            return PMN_TP809__EC_T8080E;
        }

        /// <summary>
        /// PMNOLD_TP809
        /// </summary>
        private static string PMNOLD_TP809 = "TP809";
        /// <summary>
        /// GetBas__CModelName_TP809__EC_T8080E
        /// </summary>
        public static string GetBas__CModelName_TP809__EC_T8080E()
        {
            // Unlike most Bas getters, this returns a different field, PMNOLD_TP809, so
            // "EC-T8080E" maps to "TP809" in TransformBritetoName's first stage.
            return PMNOLD_TP809;
        }


        /// <summary>
        /// PMN_HT100__XTX101
        /// </summary>
        private static string PMN_HT100__XTX101 = "XTX101";
        /// <summary>
        /// GetDef__CModelName_HT100__XTX101
        /// </summary>
        public static string GetDef__CModelName_HT100__XTX101()
        {
            // Returns "XTX101"; its Bas getter below maps it to a different name.
            return PMN_HT100__XTX101;
        }

        /// <summary>
        /// PMNOLD_HT100
        /// </summary>
        private static string PMNOLD_HT100 = "HT100";
        /// <summary>
        /// GetBas__CModelName_HT100__XTX101
        /// </summary>
        public static string GetBas__CModelName_HT100__XTX101()
        {
            // Returns PMNOLD_HT100, "HT100", not the Def value "XTX101". TransformBritetoName's
            // fixed first stage checks only the TP809 and two N31 pairs, not this one.
            return PMNOLD_HT100;
        }

        /// <summary>
        /// PMN_HT100__XTX301
        /// </summary>
        private static string PMN_HT100__XTX301 = "XTX301";

        /// <summary>
        /// GetDef__CModelName_HT100__XTX301
        /// </summary>
        public static string GetDef__CModelName_HT100__XTX301()
        {
            // Only a Def getter reads "XTX301", so no base-name mapping to "HT100" is offered for
            // it here.
            return PMN_HT100__XTX301;
        }


        /// <summary>
        /// PMN_PPTII_A_COM__TP57
        /// </summary>
        private static string PMN_PPTII_A_COM__TP57 = "TP57";
        /// <summary>
        /// GetDef__CModelName_PPTII_A_COM__TP57
        /// </summary>
        public static string GetDef__CModelName_PPTII_A_COM__TP57()
        {
            // Returns "TP57" from the Def getter.
            return PMN_PPTII_A_COM__TP57;
        }


        /// <summary>
        /// PMN_2062
        /// </summary>
        private static string PMN_2062 = "CBX-POST2-A";
        /// <summary>
        /// GetDef__CModelName_2062
        /// </summary>
        public static string GetDef__CModelName_2062()
        {
            // Returns "CBX-POST2-A", which contains two hyphens that must match exactly.
            return PMN_2062;
        }


        /// <summary>
        /// PMN_TP80BL__TP85U
        /// </summary>
        private static string PMN_TP80BL__TP85U = "TP85U";
        /// <summary>
        /// GetDef__CModelName_TP80BL__TP85U
        /// </summary>
        public static string GetDef__CModelName_TP80BL__TP85U()
        {
            // Returns "TP85U"; "TP85E" below differs only in its last letter.
            return PMN_TP80BL__TP85U;
        }


        /// <summary>
        /// PMN_TP80BE__TP85E
        /// </summary>
        private static string PMN_TP80BE__TP85E = "TP85E";
        /// <summary>
        /// GetDef__CModelName_TP80BE__TP85E
        /// </summary>
        public static string GetDef__CModelName_TP80BE__TP85E()
        {
            // Returns "TP85E" from the Def getter only.
            return PMN_TP80BE__TP85E;
        }

        /// <summary>
        /// PMNOLD_TP80BE
        /// </summary>
        private static string PMNOLD_TP80BE = "TP80BE";


        /// <summary>
        /// PMN_HM_A300S__BMA3S
        /// </summary>
        private static string PMN_HM_A300S__BMA3S = "BMA3S";
        /// <summary>
        /// GetDef__CModelName_HM_A300S__BMA3S
        /// </summary>
        public static string GetDef__CModelName_HM_A300S__BMA3S()
        {
            // Returns "BMA3S" from the Def getter only.
            return PMN_HM_A300S__BMA3S;
        }

        /// <summary>
        /// PMNOLD_HM_A300S
        /// </summary>
        private static string PMNOLD_HM_A300S = "HM-A300S";


        /// <summary>
        /// PMN_HM_A300S__HM_A300Q__01
        /// </summary>
        private static string PMN_HM_A300S__HM_A300Q__01 = "HM-A300Q";
        /// <summary>
        /// GetDef__CModelName_HM_A300S__HM_A300Q__01
        /// </summary>
        public static string GetDef__CModelName_HM_A300S__HM_A300Q__01()
        {
            // Returns "HM-A300Q"; the Bas and ForDifferenceFunction getters below return the same
            // field.
            return PMN_HM_A300S__HM_A300Q__01;
        }


        /// <summary>
        /// GeBas__CModelName_HM_A300S__HM_A300Q__01
        /// </summary>
        public static string GeBas__CModelName_HM_A300S__HM_A300Q__01()
        {
            // The getter spelled GeBas__ returns the same field as the Def getter, so this pair's
            // base name is identity.
            return PMN_HM_A300S__HM_A300Q__01;
        }


        /// <summary>
        /// GetUkn__CModelName_HM_A300S__HM_A300Q__01__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_HM_A300S__HM_A300Q__01__ForDifferenceFunction()
        {
            return PMN_HM_A300S__HM_A300Q__01;
        }


        /// <summary>
        /// PMN_TP808__T800N
        /// </summary>
        private static string PMN_TP808__T800N = "T800N";
        /// <summary>
        /// GetDef__CModelName_TP808__T800N
        /// </summary>
        public static string GetDef__CModelName_TP808__T800N()
        {
            // Returns "T800N" from the Def getter.
            return PMN_TP808__T800N;
        }


        /// <summary>
        /// PMN_TP806__RW973_MKII
        /// </summary>
        private static string PMN_TP806__RW973_MKII = "RW973 MkII";
        /// <summary>
        /// GetDef__CModelName_TP806__RW973_MKII
        /// </summary>
        public static string GetDef__CModelName_TP806__RW973_MKII()
        {
            // Returns "RW973 MkII"; the space and the mixed case must match exactly, since == is
            // case-sensitive.
            return PMN_TP806__RW973_MKII;
        }

        /// <summary>
        /// PMN_N31BT__D35BT
        /// </summary>
        private static string PMN_N31BT__D35BT = "D35BT";
        /// <summary>
        /// GetDef__CModelName_N31BT__D35BT
        /// </summary>
        public static string GetDef__CModelName_N31BT__D35BT()
        {
            // TransformBritetoName's second fixed check compares its input against this "D35BT".
            return PMN_N31BT__D35BT;
        }

        /// <summary>
        /// GetBas__CModelName_N31BT__D35BT
        /// </summary>
        public static string GetBas__CModelName_N31BT__D35BT()
        {
            // Returns the public const PMN_N31BT, "N31BT", not this pair's own field, so "D35BT"
            // maps to "N31BT".
            return PMN_N31BT;
        }


        /// <summary>
        /// PMN_N31__D35
        /// </summary>
        private static string PMN_N31__D35 = "D35";
        /// <summary>
        /// GetDef__CModelName_N31__D35
        /// </summary>
        public static string GetDef__CModelName_N31__D35()
        {
            // Returns "D35". TransformBritetoName tests it after "D35BT", but because == is exact,
            // "D35BT" never matches here.
            return PMN_N31__D35;
        }


        /// <summary>
        /// GetBas__CModelName_N31__D35
        /// </summary>
        public static string GetBas__CModelName_N31__D35()
        {
            // Returns the const PMN_N31, "N31", so "D35" maps to "N31".
            return PMN_N31;
        }


        /// <summary>
        /// PMN_N31__X7
        /// </summary>
        private static string PMN_N31__X7 = "X7";
        /// <summary>
        /// GetDef__CModelName_N31__X7
        /// </summary>
        public static string GetDef__CModelName_N31__X7()
        {
            // Returns "X7", which "DL-X7" and "X7N" both contain.
            return PMN_N31__X7;
        }


        /// <summary>
        /// GetUkn__CModelName_N31__X7__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_N31__X7__ForDifferenceFunction()
        {
            return PMN_N31__X7;
        }

        /// <summary>
        /// PMN_2051 : X7N
        /// </summary>
        private static string PMN_2051 = "X7N";
        /// <summary>
        /// GetDef__CModelName_2051
        /// </summary>
        public static string GetDef__CModelName_2051()
        {
            // Returns "X7N", which starts with "X7".
            return PMN_2051;
        }


        /// <summary>
        /// GetUkn__CModelName_2051__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_2051__ForDifferenceFunction()
        {
            return PMN_2051;
        }


        /// <summary>
        /// PMN_DL_730CII
        /// </summary>
        private static string PMN_DL_730CII = "DL-730CII";
        /// <summary>
        /// GetDef__CModelName_N31__DL_730CII
        /// </summary>
        public static string GetDef__CModelName_N31__DL_730CII()
        {
            // Returns "DL-730CII"; its ForDifferenceFunction getter below reads the same field.
            return PMN_DL_730CII;
        }


        /// <summary>
        /// GetUkn__CModelName_N31__DL_730CII__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_N31__DL_730CII__ForDifferenceFunction()
        {
            return PMN_DL_730CII;
        }

        /// <summary>
        /// PMN_2052 : X2N
        /// </summary>
        private static string PMN_2052 = "X2N";
        /// <summary>
        /// GetDef__CModelName_2052
        /// </summary>
        public static string GetDef__CModelName_2052()
        {
            // Returns "X2N" from the Def getter.
            return PMN_2052;
        }


        /// <summary>
        /// PMN_2053 : X4N
        /// </summary>
        private static string PMN_2053 = "X4N";
        /// <summary>
        /// GetDef__CModelName_2053
        /// </summary>
        public static string GetDef__CModelName_2053()
        {
            // Returns "X4N" from the Def getter.
            return PMN_2053;
        }


        /// <summary>
        /// PMN_2058   : GLB N6
        /// </summary>
        private static string PMN_2058 = "GLB N6";
        /// <summary>
        /// GetDef__CModelName_2058
        /// </summary>
        public static string GetDef__CModelName_2058()
        {
            // Returns "GLB N6", which includes a space and contains "N6".
            return PMN_2058;
        }


        /// <summary>
        /// PMN_2063 :  CBX-POS808
        /// </summary>
        private static string PMN_2063 = "CBX-POS808";
        /// <summary>
        /// GetDef__CModelName_2063
        /// </summary>
        public static string GetDef__CModelName_2063()
        {
            // Returns "CBX-POS808", which shares the "CBX-" prefix with "CBX-POST2-A".
            return PMN_2063;
        }


        /// <summary>
        /// PMN_2099  : DL-808
        /// </summary>
        private static string PMN_2099 = "TP808-E";
        /// <summary>
        /// GetDef__CModelName_2099
        /// </summary>
        public static string GetDef__CModelName_2099()
        {
            // Returns "TP808-E", which contains "TP808".
            return PMN_2099;
        }


        /// <summary>
        /// PMN_2064 : GLB N8
        /// </summary>
        private static string PMN_2064 = "GLB N8";
        /// <summary>
        /// GetDef__CModelName_2064
        /// </summary>
        public static string GetDef__CModelName_2064()
        {
            // Returns "GLB N8", which contains "N8".
            return PMN_2064;
        }


        /// <summary>
        /// PMN_2073  : R300
        /// </summary>
        private static string PMN_2073 = "R300";
        /// <summary>
        /// GetDef__CModelName_2073
        /// </summary>
        public static string GetDef__CModelName_2073()
        {
            // Returns "R300" from the Def getter.
            return PMN_2073;
        }


        /// <summary>
        /// PMN_2123  : TP3250
        /// </summary>
        private static string PMN_2123 = "TP 3250";
        /// <summary>
        /// GetDef__CModelName_2123
        /// </summary>
        public static string GetDef__CModelName_2123()
        {
            // Returns "TP 3250" with a space, so "TP3250" written without it does not equal it.
            return PMN_2123;
        }


        /// <summary>
        /// PMN_2077
        /// </summary>
        private static string PMN_2077 = "A5S";
        /// <summary>
        /// GetDef__CModelName_2077
        /// </summary>
        public static string GetDef__CModelName_2077()
        {
            // Returns "A5S", which contains the const PMN_A5 "A5".
            return PMN_2077;
        }


        /// <summary>
        /// GetUkn__CModelName_2077__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_2077__ForDifferenceFunction()
        {
            return PMN_2077;
        }


        /// <summary>
        /// PMN_2078
        /// </summary>
        private static string PMN_2078 = "TP80BR"; 
        /// <summary>
        /// GetMNBas_CModelName_2078
        /// </summary>
        public static string GetMNBas_CModelName_2078()
        {
            // Returns "TP80BR", which starts with "TP80"; the MNBas, Def and ForDifferenceFunction
            // getters all read this one field.
            return PMN_2078;
        }


        /// <summary>
        /// GetDef__CModelName_2078
        /// </summary>
        public static string GetDef__CModelName_2078()
        {
            return PMN_2078;
        }


        /// <summary>
        /// GetUkn__CModelName_2078__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_2078__ForDifferenceFunction()
        {
            return PMN_2078;
        }


        /// <summary>
        /// PMN_2085
        /// </summary>
        private static string PMN_2085 = "POS58D";
        /// <summary>
        /// GetDef__CModelName_2085
        /// </summary>
        public static string GetDef__CModelName_2085()
        {
            // Returns "POS58D" from the Def getter.
            return PMN_2085;
        }


        /// <summary>
        /// PMN_2089
        /// </summary>
        private static string PMN_2089 = "WTP-801";
        /// <summary>
        /// GetDef__CModelName_2089
        /// </summary>
        public static string GetDef__CModelName_2089()
        {
            // Returns "WTP-801"; the ForDifferenceFunction getter below returns the same field.
            return PMN_2089;
        }


        /// <summary>
        /// GetUkn__CModelName_2089__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_2089__ForDifferenceFunction()
        {
            return PMN_2089;
        }


        /// <summary>
        /// PMN_2121
        /// </summary>
        private static string PMN_2121 = "TP-228USE";
        /// <summary>
        /// GetDef__CModelName_2121
        /// </summary>
        public static string GetDef__CModelName_2121()
        {
            // Returns "TP-228USE"; it shares the "TP-228U" prefix with "TP-228UB".
            return PMN_2121;
        }

        /// <summary>
        /// PMN_2122
        /// </summary>
        private static string PMN_2122 = "TP-228UB";
        /// <summary>
        /// GetDef__CModelName_2122
        /// </summary>
        public static string GetDef__CModelName_2122()
        {
            // Returns "TP-228UB" from the Def getter.
            return PMN_2122;
        }

        /// <summary>
        /// PMN_2071
        /// </summary>
        private static string PMN_2071 = "CI250E";
        /// <summary>
        /// GetDef__CModelName_2071
        /// </summary>
        public static string GetDef__CModelName_2071()
        {
            // Returns "CI250E", which contains PMN_1069's "CI250".
            return PMN_2071;
        }


        /// <summary>
        /// PMN_1069
        /// </summary>
        private static string PMN_1069 = "CI250";
        /// <summary>
        /// GetDef__CModelName_1069
        /// </summary>
        public static string GetDef__CModelName_1069()
        {
            // Returns "CI250", so Contains("CI250") also matches "CI250E".
            return PMN_1069;
        }


        /// <summary>
        /// GetUkn__CModelName_1069__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_1069__ForDifferenceFunction()
        {
            return PMN_1069;
        }


        /// <summary>
        /// PMN_2075
        /// </summary>
        private static string PMN_2075 = "R42X"; 
        /// <summary>
        /// GetDef__CModelName_2075
        /// </summary>
        public static string GetDef__CModelName_2075()
        {
            // Returns "R42X"; the ForDifferenceFunction getter below returns the same field.
            return PMN_2075;
        }


        /// <summary>
        /// GetUkn__CModelName_2075__ForDifferenceFunction
        /// </summary>
        public static string GetUkn__CModelName_2075__ForDifferenceFunction()
        {
            return PMN_2075;
        }
    }
}
