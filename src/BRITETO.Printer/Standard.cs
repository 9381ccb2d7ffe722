/*
 * Maps the process-wide OEM company setting to the array of printer model names offered for that
 * company, and provides two constructors that hand a model name to BasePrinter. Most companies map
 * to a fixed array set up once when the type is initialized. Some arrays are built on first
 * request and then kept in a static field, and a few are put together fresh on each read by
 * concatenating other arrays. The static company field and the style selector are read at call
 * time, so changing either one changes the result of the next SupportPrinterList read. When
 * GlobalUtilityVar.GIsDebug is set, several paths append extra test entries, including marker rows
 * made of dashes and text, so the returned arrays then hold more than model names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace BRITETO.Printer
{
    /// <summary>
    /// Every member except the two constructors is static, so the model lists are shared by every
    /// instance and every caller in the process.
    /// </summary>
    public class Standard:BasePrinter
    {
        /// <summary>
        /// Selects which branch of SupportPrinterList runs. Being public and static, any code can
        /// reassign it, and the next read of SupportPrinterList follows the new value. Its initial
        /// BRITETO value is not one of the case labels in that switch, so unless it shares an
        /// underlying value with a listed member it falls to the default branch and gets
        /// GetPrts_BRITETO_SupportPrinterList().
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;

        /// <summary>
        /// Chooses between the two BRITETO arrays in GetPrts_BRITETOSupportPrinterList. It starts
        /// equal to the DalnerixFactory style constant, so the much larger
        /// BRITETOSupportPrinterList_DalnerixFactory array is used unless the field is changed; any
        /// other value selects BRITETOSupportPrinterList.
        /// </summary>
        public static int BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;

        /// <summary>
        /// Model names for the DalnerixFactory style, mixing literals with names from
        /// GlobalPrintConst getters. The getters run once, when the class is first initialized, so
        /// the array holds what they returned then; if one throws, the type initializer fails and
        /// any later use of Standard raises TypeInitializationException. The same name may also
        /// appear in other company arrays, since the lists are independent and nothing keeps them
        /// apart.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList_DalnerixFactory = new string[] {"TP582","TP582G","TP583","TP80A","TP80AB","TP80B","TP80BE","TP80K","TP80K-L","POS80K","TP80C","TP80CL","TP585",GlobalPrintConst.GetDef__CModelName_TP585L(),GlobalPrintConst.GetMNBas_CModelName_1088(),
            "TP801","TP805","TP805L","TP806","TP806BM","TP806L","TP808","T3180","DPT201-URE-BK","TP808-H","TP808S","TP808-i","TP808-Si","TP585i","TP809","TS-300M","TS-300","KP806","KP806PLUS",GlobalPrintConst.GetMNBas_CModelName_1018(),GlobalPrintConst.GetMNBas_CModelName_1092(),
            "PPD3","PPTII-A(ETH)","PPTII-A(LPT)","PPTII-A(COM)","D21","D31","D31S","D31L","D31X","D45","D45BT","HD58","HD80","LPQ58","HY58","Q21","Q21BT","LPQ80","HY80","Q31","Q31BT","EW300B",
            "LPQ118","HY118","Q41","YT102","LPG4","HD100","HD300","HT100","HT130","HT300","HT300R","HT330","HY880","JT888","MLP2","MPD2","MPT-II","MPT-III","MPS3","MPT-II(BT4.0)","MPTEII","MPTII-LV","HT3000",
            "HY980","HLP106A","HLP106B","HLP106D","HLP106E","HLP106S","HLP106S-UE","HLP106S-PBU","AR5C","MPT8","MT800",GlobalPrintConst.GetDef__CModelName_FT800(),"M81","PT561","PT562","PT566","PT567","PT72A","PT723C","MPT58-LV","N31","N41",
            "HC-190","N41BT","N42S","N51","R42","R42D","R42P","R42P-C",GlobalPrintConst.GetDef__CModelName_2075(),"HD2000","HY3000","HM-C400","HM-Z3","HM-A300","HM-A300S",GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01(),"HM-A300C",GlobalPrintConst.GetDef__CModelName_HM_A400(),"HM-R300","bang-S1","HM-T300","HM-T300PRO","HM-T3PRO",
            "HM-E200","HM-E300","HM-T220","HM-T260","HM-T320","P35","E210_C","WT567","OS486","MPT725","R9","HM-C120(M11)",GlobalPrintConst.Briteto_Printer1400,"PM281-K","PM382-K","N31BT","N31R","A3","TP80BL","HM-T220C",
            GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E(),GlobalPrintConst.GetDef__CModelName_N31__D35(),GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(),
            GlobalPrintConst.PMN_HM_A300Z,GlobalPrintConst.PMN_HM_T230,GlobalPrintConst.PMN_HM_T360,GlobalPrintConst.GetDef__CModelName_L5(),GlobalPrintConst.GetDef__CModelName_1049(),GlobalPrintConst.GetDef__CModelName_1051(),
            GlobalPrintConst.GetMNDef_CModelName_1102(),GlobalPrintConst.GetDef__CModelName_1057(),GlobalPrintConst.GetDef__CModelName_2078(),GlobalPrintConst.GetDef__CModelName_HT100__XTX101(),GlobalPrintConst.GetDef__CModelName_HT100__XTX301(),
            GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(),GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(),GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(),GlobalPrintConst.GetDef__CModelName_N31__X7(),
            GlobalPrintConst.GetDef__CModelName_2051(),GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(),GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ(),GlobalPrintConst.GetDef__CModelName_FC24F_LCD(),
            GlobalPrintConst.GetDef__CModelName_1078(),GlobalPrintConst.GetDef__CModelName_1079(),GlobalPrintConst.GetDef__CModelName_1073(),"P1A1","P2Z1","MT810","LM31"
            };

        /// <summary>
        /// The alternative BRITETO list, 41 entries, used when BRITETOSupportPrinterList_Style_Type
        /// holds anything other than the DalnerixFactory constant. It overlaps the factory list but
        /// is not a subset of it: "TP80V" and "SP900" appear here and not in the factory array.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList = new string[] { "TP582", "TP582G", "TP583", "TP585", GlobalPrintConst.GetDef__CModelName_L5(), GlobalPrintConst.GetDef__CModelName_TP585L(), "TP585i", "TP80A", "TP80AB",
                "TP80B", "TP80BE", "TP80C", "TP801", "TP805", "TP805L", "TP806", "TP806BM", "TP806L", "TP808", "T3180","DPT201-URE-BK", "TP808S", "TP808-i", "TP808-Si", "TP809", "KP806", "KP806PLUS", "PPD3",
                "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S(), GlobalPrintConst.GetDef__CModelName_2070(),
                "TP80K", "TP80K-L", "POS80K", "TP80V", GlobalPrintConst.GetDef__CModelName_2099(), "TP80BL", "SP900" };

            /// <summary>
            /// Returns the shared static array itself, not a copy, so a caller that writes into it
            /// changes what every later caller sees. The style value is read on each call, and
            /// several methods below call this inside loops; each call returns the same array as
            /// long as the style field is left alone meanwhile.
            /// </summary>
            internal static string[] GetPrts_BRITETOSupportPrinterList()
        {
            if (BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
            {
                return BRITETOSupportPrinterList_DalnerixFactory;
            }
            else
            {
                return BRITETOSupportPrinterList;
            }
        }//internal static string[] GetPrts_BRITETOSupportPrinterList() {

        /// <summary>
        /// Filled lazily by GetPrts_DALNERIXForPOS_SupportPrinterList; null means it has not been
        /// built yet.
        /// </summary>
        internal static string[] DALNERIXForPOS_SupportPrinterList = null;

        /// <summary>
        /// On first call replaces the null field with an empty array and afterwards returns that
        /// same instance. The DALNERIXForPOS_Company branch therefore yields a non-null array with
        /// zero entries, unless other code has stored a different array in this internal field, so
        /// callers must handle an empty list.
        /// </summary>
        internal static string[] GetPrts_DALNERIXForPOS_SupportPrinterList()
        {
            if (DALNERIXForPOS_SupportPrinterList == null)
            {
                DALNERIXForPOS_SupportPrinterList = new string[] { };
            }

            return DALNERIXForPOS_SupportPrinterList;

        }//internal static string[] GetPrts_DALNERIXForPOS_SupportPrinterList() {

        /// <summary>
        /// Cache for GetPrts_DALNERIXPrinter_SupportPrinterList; it is internal and not readonly,
        /// so an array assigned here elsewhere is returned as it is.
        /// </summary>
        internal static string[] DALNERIXPrinter_SupportPrinterList = null;

        /// <summary>
        /// Builds a one-entry array from GlobalPrintConst.GetDef__CModelName_2070() on the first
        /// call and keeps returning it. Because the getter runs lazily, its value is taken at first
        /// use rather than at type initialization, unlike the readonly arrays.
        /// </summary>
        internal static string[] GetPrts_DALNERIXPrinter_SupportPrinterList()
        {
            if (DALNERIXPrinter_SupportPrinterList == null)
            {
                DALNERIXPrinter_SupportPrinterList = new string[] {GlobalPrintConst.GetDef__CModelName_2070()};
            }

            return DALNERIXPrinter_SupportPrinterList;

        }//internal static string[] GetPrts_DALNERIXPrinter_SupportPrinterList() {

        /// <summary>
        /// Returned for OemCompany.MKT. Its GlobalPrintConst entries are evaluated during type
        /// initialization, like every readonly array in this class.
        /// </summary>
        internal static readonly string[] MKTSupportPrinterList = new string[] { "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)",
                "POS58C", GlobalPrintConst.GetDef__CModelName_2085(), "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", GlobalPrintConst.GetDef__CModelName_2109()
                , "POS80E", "POS80F", GlobalPrintConst.GetMNDef_CModelName_1016(), "POS80FE", "POS80G", "POS80GL", "POS80H" };
        /// <summary>
        /// Three LPQ names that also appear in the factory BRITETO list; "LPQ58" is listed for
        /// DORSATO as well.
        /// </summary>
        internal static readonly string[] DALNERIX_LPQSupportPrinterList = new string[] { "LPQ80", "LPQ58", "LPQ118" };
        /// <summary>
        /// Returned for DALNERIX_FFSP. "FFKP6E01+" is also the only entry of
        /// FFKP6E01SupportPrinterList, which the FFKP6E01 company gets.
        /// </summary>
        internal static readonly string[] DALNERIX_FFSPSupportPrinterList = new string[] { "FFSPB000", "FFSP1000+",
                "FFSP1U01+", "FFSP1U02+", "FFSP5000+", "FFSP5U01+", "FFSP6U01+", "FFSP6U02+", "FFSP6X03+", "FFKP6E01+", "FFSP8U01+", "FFSP8U01+BM", "FFSP9U01+", "FFSP5000L+" };
        internal static readonly string[] DALNERIX_TP806BMSupportPrinterList = new string[] { "TP806BM" };
        internal static readonly string[] PRINTERSupportPrinterList = new string[] { "TP801" };
        /// <summary>
        /// Takes its single name from GlobalConst rather than GlobalPrintConst; the value is read
        /// once at type initialization.
        /// </summary>
        internal static readonly string[] PR7120SupportPrinterList = new string[] { GlobalConst.Briteto_TP808__PR_7120 };
        internal static readonly string[] BRITETO_GSupportPrinterList = new string[] { "MPT725", "MPT725-V", "PT723C", "KT312" };
        internal static readonly string[] BRITETO_TP805LSupportPrinterList = new string[] { "TP805L" };
        internal static readonly string[] BRITETO_HCSupportPrinterList = new string[] { "HC-L388" };
        internal static readonly string[] TALVATOSupportPrinterList = new string[] { "TP-100", "TP-400", "TP700", "TP-800", "TP-900" };
        internal static readonly string[] RENMEVIKSupportPrinterList = new string[] { /*RENMEVIK*/"TM-58L", "SPRINT"};
        internal static readonly string[] AGSupportPrinterList = new string[] { /*AG*/"AG85L" };
        internal static readonly string[] DRASARIASupportPrinterList = new string[] { /*DRASARIA*/"12080","12086" };
        internal static readonly string[] AlritecSupportPrinterList = new string[] { /*Alritec*/"WT-810", "WT-820" };
        internal static readonly string[] MELRAFENSupportPrinterList = new string[] { /*MELRAFEN*/"AK760" };
        internal static readonly string[] SYDALIASupportPrinterList = new string[] { "BP-250", "BP-206", "BP-260", GlobalPrintConst.GetDef__CModelName_2054() };
        internal static readonly string[] BESTSupportPrinterList = new string[] { /*BEST*/"BEST G42D" };
        internal static readonly string[] CASSupportPrinterList = new string[] { /*CAS*/"BTP-300", "BTP-301" };
        internal static readonly string[] CB5VSupportPrinterList = new string[] {/*CB5V*/ "CB5V" };
        internal static readonly string[] CBXSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062() };
        internal static readonly string[] DalvetoSupportPrinterList = new string[] { /*Dalveto*/"BRITETO650", "Printer1400" };
        internal static readonly string[] COASTLINESupportPrinterList = new string[] { /*COASTLINE*/"HTP-108K" };
        /// <summary>
        /// CST106 gets only "TP-44", which is also the last entry of the CST list below.
        /// </summary>
        internal static readonly string[] CST106SupportPrinterList = new string[] { "TP-44" };
        internal static readonly string[] CSTSupportPrinterList = new string[] { /*CST*/"DP-24", "DP-34", "TP-44" };
        internal static readonly string[] PelderixSupportPrinterList = new string[] { /*Pelderix*/"TP805" };
        /// <summary>
        /// 28 entries. Outside debug mode the Deli branch returns this array directly; in debug
        /// mode GetPrts_Deli_SupportPrinterList copies it first into a larger array.
        /// </summary>
        internal static readonly string[] DeliSupportPrinterList = new string[] { /*Deli*/"DL-730C", "DL-740C", "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T"
                , "DL-925T", "DL-999D", "DL-999T", "DL-X1", "DL-X2", "DL-X3", "DL-X4", GlobalPrintConst.GetDef__CModelName_1061(),
                GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), GlobalPrintConst.GetDef__CModelName_2052(), GlobalPrintConst.GetDef__CModelName_2053() };
        internal static readonly string[] DeliPOSSupportPrinterList = new string[] { /*DeliPOS*/"DL-581P", "DL-581PW", "DL-801P" };
        internal static readonly string[] DTSupportPrinterList = new string[] { /*WELTANEX*/"DT-230", "DT-210" };
        /// <summary>
        /// "DPT201-URE-BK" here is also in both BRITETO arrays.
        /// </summary>
        internal static readonly string[] BelveRixSupportPrinterList = new string[] { "DPT200-URE-BK", "DPT201-URE-BK" };
        internal static readonly string[] ElementSupportPrinterList = new string[] { /*Element*/"RW873", "RW973", "RW80L", GlobalPrintConst.GetDef__CModelName_TP808__RW60(), GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT(), GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() };
        internal static readonly string[] EldatroSupportPrinterList = new string[] { /*Eldatro*/"ELDATRO i9", "ELDATRO i7" };
        internal static readonly string[] ELDATRO_106SupportPrinterList = new string[] { "ELDATRO L42 PRO" };
        internal static readonly string[] FenrelixSupportPrinterList = new string[] { "TP30C" };
        internal static readonly string[] FECSupportPrinterList = new string[] { /*FEC*/ "TP-6030"};
        internal static readonly string[] FFKP6E01SupportPrinterList = new string[] { "FFKP6E01+" };
        internal static readonly string[] ValrilinSupportPrinterList = new string[] { /*Valrilin*/"MAX 58", "MAX80X" };
        internal static readonly string[] FlashSupportPrinterList = new string[] { /*Flash*/"OS486" };
        internal static readonly string[] DranovanSupportPrinterList = new string[] { /*Dranovan*/"K144HS0" };
        internal static readonly string[] HKASupportPrinterList = new string[] { /*HKA*/"HKA57", "HKA80" };
        /// <summary>
        /// Mixes literals with GlobalConst.Briteto_TP808, whose value is fixed at type
        /// initialization.
        /// </summary>
        internal static readonly string[] HSSupportPrinterList = new string[] { /*HS*/"TP806", GlobalConst.Briteto_TP808, "TP808-H" };
        internal static readonly string[] HS_BSupportPrinterList = new string[] { /*HS_B*/"PM251", "PM271", "PM381", "PM281-K", "PM382-K","PM361" };
        internal static readonly string[] DORSATOSupportPrinterList = new string[] { "JZ-PT250", "JZ-PT350", "LPQ58" };
        internal static readonly string[] GartedorSupportPrinterList = new string[] { "JPOS873" };
        /// <summary>
        /// Returned for KM only; KM_A and KM_COMER have their own lists, so a model must be added
        /// to each list it belongs in.
        /// </summary>
        internal static readonly string[] KMSupportPrinterList = new string[] { /*KM*/"KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD", "KM-200", "KM-200SP", "KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S",
                "KM-218ME"};
        internal static readonly string[] KM_ASupportPrinterList = new string[] { /*KM_A*/"KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K"};
        internal static readonly string[] KM_COMER__SupportPrinterList = new string[] { /*KM_COMER*/GlobalPrintConst.GetDef__CModelName_1069()
            , GlobalPrintConst.GetDef__CModelName_2071(), GlobalPrintConst.GetDef__CModelName_1074(), "CX418"};
        internal static readonly string[] LannenexSupportPrinterList = new string[] { "Endura RP32USE" };
        internal static readonly string[] KposSupportPrinterList = new string[] { /*Kpos*/"KPOS HY80" };
        internal static readonly string[] DALNERIX_TP80CL_1_SupportPrinterList = new string[] { "TP80CL" };
        internal static readonly string[] LANDISupportPrinterList = new string[] { /*Landi*/"KP806" };
        internal static readonly string[] LWSupportPrinterList = new string[] { /*LW*/"LW-888" };
        /// <summary>
        /// Holds the union of the LW and QR entries as a separate copy, so adding a model to the LW
        /// or QR list does not change this one.
        /// </summary>
        internal static readonly string[] LWQRSupportPrinterList = new string[] { /*LWQR*/"LW-888", "QR-580" };
        internal static readonly string[] MPRINTSupportPrinterList = new string[] { /*MPRINT*/"G58", "G80", "G80i", "G91", GlobalPrintConst.GetDef__CModelName_TP80BE__F80()
            , GlobalPrintConst.GetDef__CModelName_TP80BL__F80U(), GlobalPrintConst.GetDef__CModelName_TP80C__F91()};
        internal static readonly string[] MIRSupportPrinterList = new string[] { /*MIR*/ "RPMB" };
        internal static readonly string[] MITSUSupportPrinterList = new string[] { /*MITSU*/"RP-809", "TP80V" };
        internal static readonly string[] MKTHLPSupportPrinterList = new string[] { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };
        internal static readonly string[] MultipurposeSupportPrinterList = new string[] { /*TY*/"Multipurpose Printer" };
        internal static readonly string[] VALVATROSupportPrinterList = new string[] { /*VALVATRO*/GlobalPrintConst.GetDef__CModelName_2094(), GlobalPrintConst.GetDef__CModelName_2096() };
        internal static readonly string[] VALVORIASupportPrinterList = new string[] { "TP85", "TP90" };
        internal static readonly string[] BribetroSupportPrinterList = new string[] { /*Bribetro*/"KD-100", "HLP106E" };
        internal static readonly string[] PANACHESupportPrinterList = new string[] { /*PANACHE*/"VT400" };
        internal static readonly string[] PATSupportPrinterList = new string[] { /*PAT*/ "PAT-120"};
        internal static readonly string[] PICCOSupportPrinterList = new string[] { "PICCO" };
        internal static readonly string[] PPOSSupportPrinterList = new string[] { /*PPOS*/ "STEP-5", "STEP-5e" };
        internal static readonly string[] POS_DSupportPrinterList = new string[] { /*POS_D*/ "BASIC 230", "PRO 260 STYLE", "TP300 PRO" };
        internal static readonly string[] POSLABSupportPrinterList = new string[] { /*POSLAB*/"TP805" };
        internal static readonly string[] DorvanexSupportPrinterList = new string[] { /*Dorvanex*/"PDAC-9100" };
        internal static readonly string[] PRTPRTSupportPrinterList = new string[] { /*PRTPRT*/"KT312" };
        internal static readonly string[] QRSupportPrinterList = new string[] { /*QR*/ "QR-580" };
        internal static readonly string[] RAISERSupportPrinterList = new string[] {/*RAISER*/ "TP 3260", GlobalPrintConst.GetDef__CModelName_2073() };
        internal static readonly string[] RCHSupportPrinterList = new string[] { /*RCH*/"PRP 100" };
        /// <summary>
        /// Within this class only the DEBUG branch of SupportPrinterList reads this list.
        /// </summary>
        internal static readonly string[] ReferencePrinterList = new string[] { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };
        internal static readonly string[] QUADATECSupportPrinterList = new string[] { /*QUADATEC*/"RTP-80", "TP806", "TP806L" };
        internal static readonly string[] SATSupportPrinterList = new string[] { /*SAT*/"SAT15TUS", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE" };
        internal static readonly string[] SFSupportPrinterList = new string[] { /*SF*/ "HM-R300" };
        internal static readonly string[] NORNEFENSupportPrinterList = new string[] { /*NORNEFEN*/"WL88S", GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() };
        internal static readonly string[] SMSupportPrinterList = new string[] { /*SM*/"LTP04347", "PT483CB1" };
        internal static readonly string[] SPSupportPrinterList = new string[] { /*SP*/"SP2430" };
        internal static readonly string[] StarSupportPrinterList = new string[] { /*STAR*/"SM-L200", "SM-L204", "SM-L300", "SM-L304" };
        internal static readonly string[] SOLTAZASupportPrinterList = new string[] { /*SOLTAZA*/"WTP-800", GlobalPrintConst.GetDef__CModelName_2089() };
        internal static readonly string[] MeltatecSupportPrinterList = new string[] { /*Meltatec*/ "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258", "SMP-L380" };
        internal static readonly string[] BradatoSupportPrinterList = new string[] { /*BRADATO*/ "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };
        internal static readonly string[] TP582SSupportPrinterList = new string[] { /*TP582S*/ GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() };
        /// <summary>
        /// Returned for TP80X_TOOL. It repeats names found in other company lists, such as "DT-210"
        /// from the list returned for WELTANEX and "SMP-R381" from the Meltatec list.
        /// </summary>
        internal static readonly string[] TP80X_TOOLSupportPrinterList = new string[] { /*TP80X_TOOL*/"TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A", "DT-210", "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385", "SMP-R386", "MAX80I", "MAX80II",
                "MAX80III", "TM-80", "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A", "MPRINT G80", "HKA80" };
        internal static readonly string[] EvvavanSupportPrinterList = new string[] { /*Evvavan*/"MP-3310" };
        internal static readonly string[] Unnion_TSupportPrinterList = new string[] { /*Unnion_T*/"UNTP18" };
        /// <summary>
        /// Returned for OemCompany.UT.
        /// </summary>
        internal static readonly string[] UtmostTestSupportPrinterList = new string[] { /*UtmostTest*/ "TP801", "TP805", "TP806" };
        internal static readonly string[] VENUSSupportPrinterList = new string[] { /*VENUS*/ "XPRT-085H", "XPRT-085HF"};
        internal static readonly string[] IxdaraSupportPrinterList = new string[] { /*IXDARA*/GlobalPrintConst.GetDef__CModelName_2109() };
        internal static readonly string[] VLSupportPrinterList = new string[] {/*VL*/ "RIPACPRINT" };
        internal static readonly string[] Vline80SupportPrinterList = new string[] { "Vline80", "Vline80L" };
        internal static readonly string[] EVMETIXSupportPrinterList = new string[] { /*EVMETIX*/ "WIN92PT" };
        internal static readonly string[] EvmetixSupportPrinterList = new string[] { /*Evmetix*/"PP-82" };
        internal static readonly string[] WT567SupportPrinterList = new string[] { /*WT567*/"WT567" };
        internal static readonly string[] ZALREVOSupportPrinterList = new string[] { /*ZALREVO*/"Q56C" };
        internal static readonly string[] GarlaLinSupportPrinterList = new string[] { /*GarlaLin*/"DK888", "DK888Pro", "DK800", "DK800Pro", "SK888"
                , "SK888Plus", "SK800","S2","京麦S2"};
        internal static readonly string[] ZUMASupportPrinterList = new string[] { /*ZUMA*/"ZUMA 310D"};
        internal static readonly string[] QUADETEC_Printers = new string[] { "TP80BE(QUADETEC)" };
        /// <summary>
        /// Empty, so the BRITETO_Label branch returns an array with zero entries.
        /// </summary>
        internal static readonly string[] BRITETOLabelSupportPrinterList = new string[] { };

        internal static readonly string[] MKT_A5_SupportPrinterList = new string[] { /*MKT_A5*/"A5", GlobalPrintConst.GetDef__CModelName_2077() };
        /// <summary>
        /// Shares GetDef__CModelName_2077() with MKT_A5_SupportPrinterList; when GIsDebug is set,
        /// GetPrts_BRITETO_SupportPrinterList also appends that name twice.
        /// </summary>
        internal static readonly string[] Neutral_OfRENRAVEL_SupportPrinterList = new string[] { /*Neutral_OfRENRAVEL*/GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077() };
        internal static readonly string[] IT_Print_SupportPrinterList = new string[] { /*IT_Print*/"IT-102" };
        internal static readonly string[] BRITETO_120_SupportPrinterList = new string[] { /*BRITETO_120*/"BRITETO 120" };

        /// <summary>
        /// Not set here; the Seldetro_Company branch fills it on first request with a single
        /// "RP1000" entry and reuses it after that.
        /// </summary>
        internal static string[] Seldetro_Printers;
        /// <summary>
        /// Filled in the same way by the Eldatro_Company branch, with "RP950".
        /// </summary>
        internal static string[] Eldatro_Printers;

        /// <summary>
        /// Written by the debug block at the top of the SupportPrinterList getter and rebuilt by
        /// its DEBUG branch on every read; being private, only this class touches it.
        /// </summary>
        private static string[] DemoSupportPrinterList = null;
        private static string[] TempSupportPrinterList = null;

        public Standard() : base("")
        {
        }

        /// <summary>
        /// Forwards the model name unchanged to BasePrinter; nothing here checks it against
        /// SupportPrinterList, so a name absent from every list is accepted.
        /// </summary>
        public Standard(string strModelName) : base(strModelName)
        {
        }

        /// <summary>
        /// Computes the list on every read; the property itself stores no result. The first block
        /// runs only when GlobalUtilityVar.GIsDebug is set, and the switch then picks the array for
        /// the current company. Branches that return a static field hand back the shared array,
        /// while the CBX, debug Deli, FT800_Special, DEBUG and default branches allocate a new
        /// array on each read, so comparing two reads by reference only makes sense for the former.
        /// </summary>
        internal static string[] SupportPrinterList
        {
            get
            {
                if (GlobalUtilityVar.GIsDebug)
                {
                    // Starts the demo array as four null entries; it keeps that shape when the
                    // file below is missing.
                    DemoSupportPrinterList = new string[4];

                    // The GIsDebug test repeats the enclosing one, so here only the existence of
                    // the file at this fixed absolute path decides.
                    if (GlobalUtilityVar.GIsDebug && System.IO.File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt")) {
                        // The using block disposes the reader when reading ends, also when
                        // ReadLine throws.
                        using (StreamReader sr = new StreamReader("C:\\xx20190807083000\\briteto20190807083000_txt")) {
                            String strOneTxt;

                            List<string> arrayList = new List<string>();

                            // ReadLine returns null at the end of the stream, which ends the loop;
                            // each line arrives without its line terminator.
                            while ((strOneTxt = sr.ReadLine()) != null) {

                                // Keeps every line whose first ";" is not at position 0. ";note"
                                // (IndexOf 0) is dropped, "TP80A;x" (IndexOf 5) and "TP80A"
                                // (IndexOf -1) are kept, and an empty line is kept too, because it
                                // has no ";" and gives -1.
                                if (strOneTxt.IndexOf(";") != 0) {
                                    arrayList.Add(strOneTxt);
                                }//if (strOneTxt.IndexOf(";") != 0) {
                            }//while ((strOneTxt = sr.ReadLine()) != null) {

                            // Copies the kept lines into an array sized to their count, replacing
                            // the four-entry placeholder; an empty file, or one holding only lines
                            // that begin with ";", gives a zero-length array.
                            DemoSupportPrinterList = new string[arrayList.Count];

                            for (int i = 0; i < arrayList.Count; i++)  {
                                DemoSupportPrinterList[i] = arrayList[i] ;
                            }//for (int i = 0; i < arrayList.Count; i++)  {

                        }//using (StreamReader sr = new StreamReader("C:\\xx20190807083000\\briteto20190807083000_txt")) {
                    }//if (GlobalUtilityVar.GIsDebug && System.IO.File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt")) {

                }//if(GlobalUtilityVar.GIsDebug){

                // Each case returns directly, so no case falls through. Only the DEBUG branch, the
                // CBX branch, the debug Deli path and the default branch build combined lists; the
                // rest return one list each.
                switch (company) {

                    case OemCompany.Dealer:
                        // Dealer receives the style-selected BRITETO array itself, without the
                        // debug extras and without copying, unlike the default branch.
                        return GetPrts_BRITETOSupportPrinterList();

                    // Several companies map to arrays named differently from the company, as
                    // WELTANEX does here, so the array name is no guide to which case returns it.
                    case OemCompany.WELTANEX:
                        return DTSupportPrinterList;

                    case OemCompany.Alritec: 
                        return AlritecSupportPrinterList;

                    case OemCompany.AG: 
                        return AGSupportPrinterList;

                    case OemCompany.ZUMA: 
                        return ZUMASupportPrinterList;

                    case OemCompany.MKT: 
                        return MKTSupportPrinterList;

                    case OemCompany.Eldatro: 
                        return EldatroSupportPrinterList;

                    case OemCompany.Meltatec: 
                        return MeltatecSupportPrinterList;

                    case OemCompany.Dalveto:
                        return DalvetoSupportPrinterList;

                    case OemCompany.STAR:
                        return StarSupportPrinterList;

                    case OemCompany.MPRINT: 
                        return MPRINTSupportPrinterList;

                    case OemCompany.PANACHE: 
                        return PANACHESupportPrinterList;

                    case OemCompany.Valrilin: 
                        return ValrilinSupportPrinterList;

                    case OemCompany.KM:
                        return KMSupportPrinterList;

                    case OemCompany.KM_A: 
                        return KM_ASupportPrinterList;

                    case OemCompany.KM_COMER: 
                        return KM_COMER__SupportPrinterList;

                    case OemCompany.LW:
                        return LWSupportPrinterList;

                    case OemCompany.SF:
                        return SFSupportPrinterList;

                    case OemCompany.QR:
                        return QRSupportPrinterList;

                    case OemCompany.RCH:
                        return RCHSupportPrinterList;

                    case OemCompany.LWQR:
                        return LWQRSupportPrinterList;

                    case OemCompany.CAS:
                        return CASSupportPrinterList;

                    case OemCompany.CST:
                        return CSTSupportPrinterList;

                    case OemCompany.Gartedor:
                        return GartedorSupportPrinterList;

                    case OemCompany.CST106:
                        return CST106SupportPrinterList;

                    case OemCompany.DALNERIX_LPQ:
                        return DALNERIX_LPQSupportPrinterList;

                    case OemCompany.DALNERIX_FFSP:
                        return DALNERIX_FFSPSupportPrinterList;

                    case OemCompany.MKT_HLP:
                        return MKTHLPSupportPrinterList;

                    case OemCompany.SP:
                        return SPSupportPrinterList;

                    case OemCompany.Lannenex:
                        return LannenexSupportPrinterList;

                    case OemCompany.Kpos:
                        return KposSupportPrinterList;

                    case OemCompany.DALNERIX_TP80CL_1_Company:
                        return DALNERIX_TP80CL_1_SupportPrinterList;

                    case OemCompany.CB5V:
                        return CB5VSupportPrinterList;

                    case OemCompany.VL:
                        return VLSupportPrinterList;

                    case OemCompany.POS_D: 
                        return POS_DSupportPrinterList;

                    case OemCompany.Flash: 
                        return FlashSupportPrinterList;

                    case OemCompany.PAT:
                        return PATSupportPrinterList;

                    case OemCompany.SM:
                        return SMSupportPrinterList;

                    case OemCompany.HKA: 
                        return HKASupportPrinterList;

                    case OemCompany.PPOS: 
                        return PPOSSupportPrinterList;

                    case OemCompany.Pelderix: 
                        return PelderixSupportPrinterList;

                    case OemCompany.HS: 
                        return HSSupportPrinterList;

                    case OemCompany.HS_B: 
                        return HS_BSupportPrinterList;

                    case OemCompany.DALNERIX_TP806BM: 
                        return DALNERIX_TP806BMSupportPrinterList;

                    case OemCompany.TY:
                        // TY maps to MultipurposeSupportPrinterList rather than to an array named
                        // after TY.
                        return MultipurposeSupportPrinterList;

                    case OemCompany.CBX:
                        // Built anew on each read; see GetPrts_CBX_SupportPrinterList for the
                        // debug extras.
                        return GetPrts_CBX_SupportPrinterList();

                    case OemCompany.POSLAB: 
                        return POSLABSupportPrinterList;

                    case OemCompany.Dorvanex: 
                        return DorvanexSupportPrinterList;

                    case OemCompany.TP80X_TOOL: 
                        return TP80X_TOOLSupportPrinterList;

                    case OemCompany.UT: 
                        return UtmostTestSupportPrinterList;

                    case OemCompany.Bradato: 
                        return BradatoSupportPrinterList;

                    case OemCompany.LANDI: 
                        return LANDISupportPrinterList;

                    case OemCompany.COASTLINE: 
                        return COASTLINESupportPrinterList;

                    case OemCompany.PICCO: 
                        return PICCOSupportPrinterList;

                    case OemCompany.MELRAFEN: 
                        return MELRAFENSupportPrinterList;

                    case OemCompany.TALVATO: 
                        return TALVATOSupportPrinterList;

                    case OemCompany.RENMEVIK: 
                        return RENMEVIKSupportPrinterList;

                    case OemCompany.VALVATRO: 
                        return VALVATROSupportPrinterList;

                    case OemCompany.VALVORIA: 
                        return VALVORIASupportPrinterList;

                    case OemCompany.DORSATO: 
                        return DORSATOSupportPrinterList;

                    case OemCompany.ZALREVO: 
                        return ZALREVOSupportPrinterList;

                    case OemCompany.Deli:
                        // Outside debug mode Deli gets the shared static array; in debug mode it
                        // gets a freshly built array that adds a marker row, the whole BRITETO
                        // list and test names after the Deli entries.
                        if (!GlobalUtilityVar.GIsDebug)
                        {
                            return DeliSupportPrinterList;
                        }else
                        {
                            return GetPrts_Deli_SupportPrinterList();
                        }
                        

                    case OemCompany.DeliPOS: 
                        return DeliPOSSupportPrinterList;

                    case OemCompany.BelveRix: 
                        return BelveRixSupportPrinterList;

                    case OemCompany.GarlaLin: 
                        return GarlaLinSupportPrinterList;

                    case OemCompany.DRASARIA: 
                        return DRASARIASupportPrinterList;

                    case OemCompany.Dranovan: 
                        return DranovanSupportPrinterList;

                    case OemCompany.PRTPRT: 
                        return PRTPRTSupportPrinterList;

                    case OemCompany.Bribetro: 
                        return BribetroSupportPrinterList;

                    case OemCompany.BEST: 
                        return BESTSupportPrinterList;

                    case OemCompany.ELDATRO_106: 
                        return ELDATRO_106SupportPrinterList;

                    case OemCompany.Fenrelix: 
                        return FenrelixSupportPrinterList;

                    case OemCompany.Unnion_T: 
                        return Unnion_TSupportPrinterList;

                    case OemCompany.RAISER: 
                        return RAISERSupportPrinterList;

                    case OemCompany.QUADATEC: 
                        return QUADATECSupportPrinterList;

                    case OemCompany.Element: 
                        return ElementSupportPrinterList;

                    case OemCompany.BRITETO_G: 
                        return BRITETO_GSupportPrinterList;

                    case OemCompany.BRITETO_HC: 
                        return BRITETO_HCSupportPrinterList;

                    case OemCompany.BRITETO_TP805L: 
                        return BRITETO_TP805LSupportPrinterList;

                    case OemCompany.FEC: 
                        return FECSupportPrinterList;

                    case OemCompany.SAT: 
                        return SATSupportPrinterList;

                    case OemCompany.MIR: 
                        return MIRSupportPrinterList;

                    case OemCompany.MITSU: 
                        return MITSUSupportPrinterList;

                    case OemCompany.NORNEFEN: 
                        return NORNEFENSupportPrinterList;

                    case OemCompany.SOLTAZA: 
                        return SOLTAZASupportPrinterList;

                    case OemCompany.SYDALIA: 
                        return SYDALIASupportPrinterList;

                    case OemCompany.Evvavan: 
                        return EvvavanSupportPrinterList;

                    case OemCompany.VENUS: 
                        return VENUSSupportPrinterList;

                    case OemCompany.Ixdara: 
                        return IxdaraSupportPrinterList;

                    case OemCompany.Vline80: 
                        return Vline80SupportPrinterList;

                    case OemCompany.PR7120: 
                        return PR7120SupportPrinterList;

                    case OemCompany.FFKP6E01: 
                        return FFKP6E01SupportPrinterList;

                    case OemCompany.EVMETIX: 
                        return EVMETIXSupportPrinterList;

                    case OemCompany.Evmetix: 
                        return EvmetixSupportPrinterList;

                    case OemCompany.WT567: 
                        return WT567SupportPrinterList;

                    case OemCompany.TP582S: 
                        return TP582SSupportPrinterList;

                    case OemCompany.PRINTER: 
                        return PRINTERSupportPrinterList;

                    case OemCompany.QUADETEC_Company: 
                        return QUADETEC_Printers;

                    case OemCompany.Seldetro_Company: 
                        // First-use fill of an internal field; if other code has already set
                        // Seldetro_Printers, that value is returned instead of "RP1000".
                        if (Seldetro_Printers == null)
                        {
                            Seldetro_Printers = new string[] { "RP1000" };
                        }

                        return Seldetro_Printers;

                    case OemCompany.Eldatro_Company: 
                        if (Eldatro_Printers == null) {
                            Eldatro_Printers = new string[] { "RP950" };
                        }

                        return Eldatro_Printers;

                    case OemCompany.BRITETO_Label: 
                        return BRITETOLabelSupportPrinterList;

                    case OemCompany.MKT_A5: 
                        return MKT_A5_SupportPrinterList;

                    case OemCompany.Neutral_OfRENRAVEL_Company: 
                        return Neutral_OfRENRAVEL_SupportPrinterList;

                    case OemCompany.IT_Print_Company: 
                        return IT_Print_SupportPrinterList;

                    case OemCompany.BRITETO_120_Company: 
                        return BRITETO_120_SupportPrinterList;

                    case OemCompany.EC_T8080E_Company: 
                        return GetPrts_EC_T8080E_SupportPrinterList();

                    case OemCompany.NORDAZA_Company: 
                        return GetPrts_NORDAZA_SupportPrinterList();
                        
                    case OemCompany.NPOS_Company: 
                        return GetPrts_NPOS_SupportPrinterList();
                        
                    case OemCompany.CCL_Company: 
                        return GetPrts_CCL_SupportPrinterList();
                        
                    case OemCompany.QuavaLio_Company: 
                        return GetPrts_QuavaLio_SupportPrinterList();

                    case OemCompany.Midevel_Company: 
                        return GetPrts_Midevel_SupportPrinterList();

                    // Histone returns literal names, whereas the Midevel branch returns names from
                    // GlobalPrintConst getters; the two lists are independent.
                    case OemCompany.Histone: 
                        return HistoneSupportPrinterList;

                    case OemCompany.VELLEVEX_Company: 
                        return GetPrts_VELLEVEX_SupportPrinterList();
                        
                    case OemCompany.GLB_Company: 
                        return GetPrts_GLB_SupportPrinterList();
                        
                    case OemCompany.DeliOverseas_Company: 
                        return GetPrts_DeliOverseas_SupportPrinterList();
                        
                    case OemCompany.Neutral_Company: 
                       return GetPrts_Neutral_SupportPrinterList();
                        
                    case OemCompany.SENOR_Company: 
                        return GetPrts_SENOR_SupportPrinterList();
                        
                    case OemCompany.ADVANTECH_Company: 
                        return GetPrts_ADVANTECH_SupportPrinterList();
                        
                    // Returns a cached empty array.
                    case OemCompany.DALNERIXForPOS_Company: 
                        return GetPrts_DALNERIXForPOS_SupportPrinterList();
                        
                    case OemCompany.DALNERIXPrinter_Company: 
                        return GetPrts_DALNERIXPrinter_SupportPrinterList();
                        
                    case OemCompany.ProtocolTestingToolA_Company:
                        return GetPrts_ProtocolTestingToolA_SupportPrinterList();
                        
                    case OemCompany.UpDataSpeedTest_Company: 
                        return GetPrts_UpDataSpeedTest_SupportPrinterList();

                    case OemCompany.FT800_Special_Company: 
                        // Allocates a new one-entry array on every read instead of caching it.
                        return new string[] {GlobalPrintConst.GetDef__CModelName_FT800() };

                    case OemCompany.symeDex: 
                        // These five branches return readonly arrays declared near the end of the
                        // class; "POS80K" for AXON and "T3180" for PAX also appear in both BRITETO
                        // arrays.
                        return symeDexSupportPrinterList;

                    case OemCompany.iPOS_VN: 
                        return iPOS_VN_SupportPrinterList;

                    case OemCompany.XVC: 
                        return XVCSupportPrinterList;

                    case OemCompany.AXON: 
                        return AXONSupportPrinterList;

                    case OemCompany.PAX: 
                        return PAXSupportPrinterList;

                    // Builds one combined list from 29 arrays for the DEBUG company, including the
                    // style-selected BRITETO list and ReferencePrinterList.
                    case OemCompany.DEBUG:
                        // The total must cover exactly the arrays copied by the loops below. A
                        // term with no matching loop would leave null entries at the end, and a
                        // loop with no matching term would run past the end and throw
                        // IndexOutOfRangeException. The sum lists the arrays in a different order
                        // from the loops, which does no harm because only the total matters.
                        int length = ReferencePrinterList.Length + GetPrts_BRITETOSupportPrinterList().Length + DTSupportPrinterList.Length + VLSupportPrinterList.Length + SMSupportPrinterList.Length + ZUMASupportPrinterList.Length + ValrilinSupportPrinterList.Length + EldatroSupportPrinterList.Length + HKASupportPrinterList.Length + KMSupportPrinterList.Length + KM_ASupportPrinterList.Length + MeltatecSupportPrinterList.Length + PPOSSupportPrinterList.Length + DeliSupportPrinterList.Length + DeliPOSSupportPrinterList.Length + ELDATRO_106SupportPrinterList.Length + ZALREVOSupportPrinterList.Length + GarlaLinSupportPrinterList.Length + DRASARIASupportPrinterList.Length + DranovanSupportPrinterList.Length + BradatoSupportPrinterList.Length + MELRAFENSupportPrinterList.Length + TALVATOSupportPrinterList.Length + BribetroSupportPrinterList.Length + Unnion_TSupportPrinterList.Length + QUADATECSupportPrinterList.Length
                            +MKTHLPSupportPrinterList.Length+BRITETO_GSupportPrinterList.Length + StarSupportPrinterList.Length;
                        // A new array is built on each read and also stored in
                        // DemoSupportPrinterList, replacing whatever the debug block put there.
                        DemoSupportPrinterList = new string[length];

                        // Running write index shared by all the loops; each loop advances it
                        // together with its own i, so each list starts where the previous one
                        // ended. For example, with the 41-entry BRITETO list, DT's two names land
                        // at positions 41 and 42 and VL's single name at 43.
                        int currentPosition = 0;

                        // GetPrts_BRITETOSupportPrinterList() is called on every pass; it returns
                        // the same array each time while the style field is left alone, so the
                        // bound and the copied elements agree.
                        for (int i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = GetPrts_BRITETOSupportPrinterList()[i];
                        }
                        for (int i = 0; i < DTSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = DTSupportPrinterList[i];
                        }
                        for (int i = 0; i < VLSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = VLSupportPrinterList[i];
                        }
                        for (int i = 0; i < SMSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = SMSupportPrinterList[i];
                        }
                        for (int i = 0; i < ValrilinSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = ValrilinSupportPrinterList[i];
                        }
                        for (int i = 0; i < ZUMASupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = ZUMASupportPrinterList[i];
                        }
                        // ReferencePrinterList is copied here, after ZUMA, although it comes first
                        // in the length sum; only the loop order sets the output order.
                        for (int i = 0; i < ReferencePrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = ReferencePrinterList[i];
                        }
                        for (int i = 0; i < EldatroSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = EldatroSupportPrinterList[i];
                        }
                        for (int i = 0; i < HKASupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = HKASupportPrinterList[i];
                        }
                        for (int i = 0; i < KMSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = KMSupportPrinterList[i];
                        }
                        for (int i = 0; i < KM_ASupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = KM_ASupportPrinterList[i];
                        }
                        for (int i = 0; i < MeltatecSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = MeltatecSupportPrinterList[i];
                        }
                        for (int i = 0; i < PPOSSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = PPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = DeliSupportPrinterList[i];
                        }
                        for (int i = 0; i < DeliPOSSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = DeliPOSSupportPrinterList[i];
                        }
                        for (int i = 0; i < ELDATRO_106SupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = ELDATRO_106SupportPrinterList[i];
                        }
                        for (int i = 0; i < ZALREVOSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = ZALREVOSupportPrinterList[i];
                        }
                        for (int i = 0; i < GarlaLinSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = GarlaLinSupportPrinterList[i];
                        }
                        for (int i = 0; i < DRASARIASupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = DRASARIASupportPrinterList[i];
                        }
                        for (int i = 0; i < DranovanSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = DranovanSupportPrinterList[i];
                        }
                        for (int i = 0; i < BradatoSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = BradatoSupportPrinterList[i];
                        }
                        for (int i = 0; i < MELRAFENSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = MELRAFENSupportPrinterList[i];
                        }
                        for (int i = 0; i < TALVATOSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = TALVATOSupportPrinterList[i];
                        }
                        for (int i = 0; i < BribetroSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = BribetroSupportPrinterList[i];
                        }
                        for (int i = 0; i < Unnion_TSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = Unnion_TSupportPrinterList[i];
                        }
                        // Duplicates are kept: "TP806" and "TP806L" come from both the BRITETO and
                        // QUADATEC lists and so appear twice in the result.
                        for (int i = 0; i < QUADATECSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = QUADATECSupportPrinterList[i];
                        }
                        for (int i = 0; i < BRITETO_GSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = BRITETO_GSupportPrinterList[i];
                        }
                        for (int i = 0; i < StarSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = StarSupportPrinterList[i];
                        }
                        // MKTHLP goes last, so its names follow Star's; "HLP106A" through
                        // "HLP106S" repeat entries of the factory BRITETO list when that style is
                        // active.
                        for (int i = 0; i < MKTHLPSupportPrinterList.Length; i++, currentPosition++)
                        {
                            DemoSupportPrinterList[currentPosition] = MKTHLPSupportPrinterList[i];
                        }

                        // The returned array is the same object now held in
                        // DemoSupportPrinterList, so a caller's writes change that field's
                        // contents too.
                        return DemoSupportPrinterList;

                    // Any company without its own case lands here and receives a freshly built
                    // copy of the style-selected BRITETO list, extended with test names when
                    // GIsDebug is set.
                    default:
                        return GetPrts_BRITETO_SupportPrinterList();

                }//switch (company) {

            }//get {
        }//internal static string[] SupportPrinterList {

        /// <summary>
        /// Concatenates the CBX names with two debug-only entries, a marker row and "TP808", into a
        /// new array. Outside debug mode the result holds just the two CBX names; in debug mode it
        /// holds four, with the CBX names first.
        /// </summary>
        internal static string[] GetPrts_CBX_SupportPrinterList()
        {
            string[] aryTmp = null;
            string[] strsAddTo_Demo = null;

            int length;
            int currentPosition;
            int j, m;

            if (GlobalUtilityVar.GIsDebug)
            {
                strsAddTo_Demo = new string[2];
                strsAddTo_Demo[0] = "----test(from code____x)----";
                strsAddTo_Demo[1] = "TP808";
            }//if (GlobalUtilityVar.GIsDebug) {

            // The length is the sum of exactly the parts copied below, each guarded by the same
            // null test, so the array is filled with no gaps.
            length = 0;
            if (CBXSupportPrinterList != null) {
                length += CBXSupportPrinterList.Length;
            }//if (CBXSupportPrinterList != null) {

            if (strsAddTo_Demo != null) {
                length += strsAddTo_Demo.Length;
            }//if (strsAddTo_Demo != null) {

            // A new array on every call, so callers may change it without touching
            // CBXSupportPrinterList.
            aryTmp = new string[length] ;

            currentPosition = 0;

            if (CBXSupportPrinterList != null) {
                for (m = 0; m < CBXSupportPrinterList.Length; m++) {
                    aryTmp[currentPosition++] = CBXSupportPrinterList[m];
                }//for (m = 0; m < CBXSupportPrinterList.Length; m++) {
            }//if (CBXSupportPrinterList != null) {

            if (strsAddTo_Demo != null) {
                for (j = 0; j < strsAddTo_Demo.Length; j++) {
                    aryTmp[currentPosition++] = strsAddTo_Demo[j];
                }//for (j = 0; j < strsAddTo_Demo.Length; j++) {
            }//if (strsAddTo_Demo != null) {

            return aryTmp;

        }//internal static string[] GetPrts_CBX_SupportPrinterList() {

        
        /// <summary>
        /// Builds the debug Deli list: the Deli names, then, in debug mode, one marker row and the
        /// full style-selected BRITETO list, then 15 test entries whose first is another marker
        /// row. The switch calls it only when GIsDebug is set; with GIsDebug clear it would return
        /// a plain copy of the 28 Deli names.
        /// </summary>
        internal static string[] GetPrts_Deli_SupportPrinterList()
        {
            string[] aryTmp = null;
            string[] strsAddTo_Demo = null;

            int length;
            int currentPosition;
            int m;
            int j;
            int i;

            if (GlobalUtilityVar.GIsDebug)
            {
                // Slots 10, 11 and 14 take names from GlobalPrintConst getters at call time; the
                // rest are literals. Entries such as "BRITETO650" and "ELDATRO i9" repeat names
                // from other lists.
                strsAddTo_Demo = new string[15];
                strsAddTo_Demo[0] = "----test(from code____x)----";
                strsAddTo_Demo[1] = "HM-C120(M11) TestBriteto01";
                strsAddTo_Demo[2] = "testprt01";
                strsAddTo_Demo[3] = "testprt02";
                strsAddTo_Demo[4] = "testprt03";
                strsAddTo_Demo[5] = "BRITETO650";
                strsAddTo_Demo[6] = "ELDATRO i9";
                strsAddTo_Demo[7] = "ELDATRO i7";
                strsAddTo_Demo[8] = "ELDATRO i8";
                strsAddTo_Demo[9] = "TP582S";
                strsAddTo_Demo[10] = GlobalPrintConst.GetDef__CModelName_TP582S__TP201C();
                strsAddTo_Demo[11] = GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88();
                strsAddTo_Demo[12] = "N31";
                strsAddTo_Demo[13] = "HM-A300S";
                strsAddTo_Demo[14] = GlobalPrintConst.GetDef__CModelName_1051();

            }//if (GlobalUtilityVar.GIsDebug) {

            length = 0;
            if(DeliSupportPrinterList != null)
            {
                length += DeliSupportPrinterList.Length;
            }//if (DeliSupportPrinterList != null) {

            // Adds one slot for the marker row written before the BRITETO names, plus the length
            // of that list. The same condition guards the copy below, which keeps the count and
            // the writes in step.
            if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null)
            {
                length += 1;
                length += GetPrts_BRITETOSupportPrinterList().Length;
            }//if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null) {

            if(strsAddTo_Demo != null)
            {
                length += strsAddTo_Demo.Length;
            }//if (strsAddTo_Demo != null) {

            // Worked size with GIsDebug set and the 41-entry BRITETO style: 28 Deli names + 1
            // marker + 41 + 15 test entries = 85 slots.
            aryTmp = new string[length];
            
            currentPosition = 0;

            if (DeliSupportPrinterList != null)
            {
                for (m = 0; m < DeliSupportPrinterList.Length; m++)
                {
                    aryTmp[currentPosition++] = DeliSupportPrinterList[m];
                }//for (m = 0; m < DeliSupportPrinterList.Length; m++) {
            }//if (DeliSupportPrinterList != null) {

            if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null){
                // The marker row is the first entry after the Deli names, at index 28.
                aryTmp[currentPosition++] = "----test(from BRITETOSupportPrinterList____x)----";
                    for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++){
                        aryTmp[currentPosition++] = GetPrts_BRITETOSupportPrinterList()[i];
                    }//for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++) {
            }//if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null) {

            if (strsAddTo_Demo != null) {
                for (j = 0; j < strsAddTo_Demo.Length; j++) {
                    aryTmp[currentPosition++] = strsAddTo_Demo[j];
                }//for (j = 0; j < strsAddTo_Demo.Length; j++) {
            }//if (strsAddTo_Demo != null) {

            return aryTmp;

        }//internal static string[] GetPrts_Deli_SupportPrinterList() {

        /// <summary>
        /// Cache for the EC_T8080E branch; null until GetPrts_EC_T8080E_SupportPrinterList first
        /// runs.
        /// </summary>
        internal static string[] EC_T8080E_SupportPrinterList = null;

        /// <summary>
        /// Same lazy pattern as the other GetPrts_ getters: build once from a GlobalPrintConst
        /// name, then return the same array on every later call.
        /// </summary>
        internal static string[] GetPrts_EC_T8080E_SupportPrinterList()
        {
            if (EC_T8080E_SupportPrinterList == null)
            {
                EC_T8080E_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() };
            }//if (EC_T8080E_SupportPrinterList == null) {

            return EC_T8080E_SupportPrinterList;

        }//internal static string[] GetPrts_EC_T8080E_SupportPrinterList() {

        internal static string[] NORDAZA_SupportPrinterList = null;

        /// <summary>
        /// Three names from GlobalPrintConst getters, fetched on the first call and then reused by
        /// the NORDAZA_Company branch.
        /// </summary>
        internal static string[] GetPrts_NORDAZA_SupportPrinterList()
        {
            if (NORDAZA_SupportPrinterList == null) {
                NORDAZA_SupportPrinterList = new string[] {GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57()
                                                                , GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U()
                                                                , GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()  };
            }//if (NORDAZA_SupportPrinterList == null) {

            return NORDAZA_SupportPrinterList;

        }//internal static string[] GetPrts_NORDAZA_SupportPrinterList() {

        internal static string[] NPOS_SupportPrinterList = null;

        /// <summary>
        /// One name fetched lazily; the NPOS_Company branch returns the cached array.
        /// </summary>
        internal static string[] GetPrts_NPOS_SupportPrinterList()
        {
            if (NPOS_SupportPrinterList == null)
            {
                NPOS_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__T800N() };
            }//if (NPOS_SupportPrinterList == null) {

            return NPOS_SupportPrinterList;

        }//internal static string[] GetPrts_NPOS_SupportPrinterList() {

        
        internal static string[] CCL_SupportPrinterList = null;

        /// <summary>
        /// Two names fetched on the first call and reused by the CCL_Company branch.
        /// </summary>
        internal static string[] GetPrts_CCL_SupportPrinterList()
        {
            if (CCL_SupportPrinterList == null)
            {
                CCL_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861()
                                                            , GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862()
                                                          };
            }//if (CCL_SupportPrinterList == null) {

            return CCL_SupportPrinterList;

        }//internal static string[] GetPrts_CCL_SupportPrinterList() {


        internal static string[] QuavaLio_SupportPrinterList = null;

        /// <summary>
        /// Its single name, from GetDef__CModelName_TP808__MM8080(), is also appended by
        /// GetPrts_BRITETO_SupportPrinterList in debug mode.
        /// </summary>
        internal static string[] GetPrts_QuavaLio_SupportPrinterList()
        {
            if (QuavaLio_SupportPrinterList == null)
            {
                QuavaLio_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__MM8080() };
            }//if (QuavaLio_SupportPrinterList == null) {

            return QuavaLio_SupportPrinterList;

        }//internal static string[] GetPrts_QuavaLio_SupportPrinterList() {

        internal static string[] Midevel_SupportPrinterList = null;


        /// <summary>
        /// Two names fetched lazily for Midevel_Company.
        /// </summary>
        internal static string[] GetPrts_Midevel_SupportPrinterList()
        {
            if (Midevel_SupportPrinterList == null)
            {
                Midevel_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT()
                                                                , GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU()};
            }//if (Midevel_SupportPrinterList == null) {

            return Midevel_SupportPrinterList;

        }//internal static string[] GetPrts_Midevel_SupportPrinterList() {


        /// <summary>
        /// Readonly literal list, returned directly for Histone with no lazy step.
        /// </summary>
        internal static readonly string[] HistoneSupportPrinterList = new string[] {"HI-TP808-BT",
                                                                                      "HI-TP808-ESU","HI-TP808-WF","HI-TP808J-ESU","HI-TP808J-BT"};

        internal static string[] VELLEVEX_SupportPrinterList = null;


        /// <summary>
        /// One name, fetched on the first call, for VELLEVEX_Company.
        /// </summary>
        internal static string[] GetPrts_VELLEVEX_SupportPrinterList()
        {
            if (VELLEVEX_SupportPrinterList == null)
            {
                VELLEVEX_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2056() };
            }//if (VELLEVEX_SupportPrinterList == null) {

            return VELLEVEX_SupportPrinterList;

        }//internal static string[] GetPrts_VELLEVEX_SupportPrinterList() {

        
        internal static string[] GLB_SupportPrinterList = null;


        /// <summary>
        /// Two names for GLB_Company, fetched on the first call.
        /// </summary>
        internal static string[] GetPrts_GLB_SupportPrinterList()
        {
            if (GLB_SupportPrinterList == null)
            {
                GLB_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2058()
                                                            , GlobalPrintConst.GetDef__CModelName_2064() };
            }//if (GLB_SupportPrinterList == null) {

            return GLB_SupportPrinterList;

        }//internal static string[] GetPrts_GLB_SupportPrinterList() {

        
        internal static string[] DeliOverseas_SupportPrinterList = null;


        /// <summary>
        /// Two names for DeliOverseas_Company; GetMNDef_CModelName_1090() is also the last debug
        /// entry appended by GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_DeliOverseas_SupportPrinterList()
        {
            if (DeliOverseas_SupportPrinterList == null)
            {
                DeliOverseas_SupportPrinterList = new string[] { GlobalPrintConst.GetMNDef_CModelName_1090()
                                                                    , GlobalPrintConst.GetDef__CModelName_2115() };
            }//if (DeliOverseas_SupportPrinterList == null) {

            return DeliOverseas_SupportPrinterList;

        }//internal static string[] GetPrts_DeliOverseas_SupportPrinterList() {


        internal static string[] Neutral_SupportPrinterList = null;


        /// <summary>
        /// Returns a cached empty array, so the Neutral_Company branch yields zero models unless
        /// this internal field has been set elsewhere.
        /// </summary>
        internal static string[] GetPrts_Neutral_SupportPrinterList()
        {
            if (Neutral_SupportPrinterList == null)
            {
                Neutral_SupportPrinterList = new string[] { };
            }//if (Neutral_SupportPrinterList == null) {

            return Neutral_SupportPrinterList;

        }//internal static string[] GetPrts_Neutral_SupportPrinterList() {


        internal static string[] SENOR_SupportPrinterList = null;


        /// <summary>
        /// Two names for SENOR_Company, built on the first call.
        /// </summary>
        internal static string[] GetPrts_SENOR_SupportPrinterList()
        {
            if (SENOR_SupportPrinterList == null)
            {
                SENOR_SupportPrinterList = new string[] {GlobalPrintConst.GetDef__CModelName_2121()
                                                            ,GlobalPrintConst.GetDef__CModelName_2122()};
            }//if (SENOR_SupportPrinterList == null) {

            return SENOR_SupportPrinterList;

        }//internal static string[] GetPrts_SENOR_SupportPrinterList() {


        internal static string[] ADVANTECH_SupportPrinterList = null;


        /// <summary>
        /// Mixes one GlobalPrintConst name with the literal "TP 3260", which also appears in
        /// RAISERSupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_ADVANTECH_SupportPrinterList()
        {
            if (ADVANTECH_SupportPrinterList == null)
            {
                ADVANTECH_SupportPrinterList = new string[] {GlobalPrintConst.GetDef__CModelName_2123()
                                                                ,"TP 3260"};
            }//if (ADVANTECH_SupportPrinterList == null) {

            return ADVANTECH_SupportPrinterList;

        }//internal static string[] GetPrts_ADVANTECH_SupportPrinterList() {


        internal static string[] ProtocolTestingToolA_SupportPrinterList = null;


        /// <summary>
        /// One name for ProtocolTestingToolA_Company, fetched once.
        /// </summary>
        internal static string[] GetPrts_ProtocolTestingToolA_SupportPrinterList()
        {
            if (ProtocolTestingToolA_SupportPrinterList == null)
            {
                ProtocolTestingToolA_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1064() };
            }//if (ProtocolTestingToolA_SupportPrinterList == null) {

            return ProtocolTestingToolA_SupportPrinterList;

        }//internal static string[] GetPrts_ProtocolTestingToolA_SupportPrinterList() {

        
        internal static string[] UpDataSpeedTest_SupportPrinterList = null;


        /// <summary>
        /// One name for UpDataSpeedTest_Company, fetched once.
        /// </summary>
        internal static string[] GetPrts_UpDataSpeedTest_SupportPrinterList()
        {
            if (UpDataSpeedTest_SupportPrinterList == null)
            {
                UpDataSpeedTest_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1075() };
            }//if (UpDataSpeedTest_SupportPrinterList == null) {

            return UpDataSpeedTest_SupportPrinterList;

        }//internal static string[] GetPrts_UpDataSpeedTest_SupportPrinterList() {

        /// <summary>
        /// Each of these five is returned for the company branch of the same name; "SP900" is also
        /// in BRITETOSupportPrinterList.
        /// </summary>
        internal static readonly string[] symeDexSupportPrinterList = new string[] { "SP900" };
        internal static readonly string[] iPOS_VN_SupportPrinterList = new string[] { "iTP80" };
        internal static readonly string[] XVCSupportPrinterList = new string[] { "MX-55 ENTPlus" };
        internal static readonly string[] AXONSupportPrinterList = new string[] { "POS80K" };
        internal static readonly string[] PAXSupportPrinterList = new string[] { "T3180" };

        /// <summary>
        /// Builder for the default branch: copies the style-selected BRITETO list into a new array
        /// and, when GIsDebug is set, appends 24 test entries starting with a "----test----"
        /// marker. With the 41-entry style and debug on, the result has 41 + 24 = 65 entries; with
        /// debug off it is a 41-entry copy. Unlike the Dealer branch, callers get a fresh array on
        /// every call.
        /// </summary>
        internal static string[] GetPrts_BRITETO_SupportPrinterList()
        {
            string[] aryTmp = null;
            string[] strsAddTo_Demo = null;


            int length;
            int currentPosition;
            int j, i;

            if (GlobalUtilityVar.GIsDebug)
            {
                // Slots 19 and 22 both take GetDef__CModelName_2077(), so that name appears twice
                // in the debug result; other slots repeat names from the CBX, KM_COMER,
                // DeliOverseas and Neutral_OfRENRAVEL lists.
                strsAddTo_Demo = new string[24];
                strsAddTo_Demo[0] = "----test----";
                strsAddTo_Demo[1] = "HM-C120(M11) TestBriteto01";
                strsAddTo_Demo[2] = "testprt01";
                strsAddTo_Demo[3] = "testprt02";
                strsAddTo_Demo[4] = "testprt03";
                strsAddTo_Demo[5] = "BRITETO650";
                strsAddTo_Demo[6] = "ELDATRO i9";
                strsAddTo_Demo[7] = "ELDATRO i7";
                strsAddTo_Demo[8] = "TP582S";
                strsAddTo_Demo[9] = "DL-X1";
                strsAddTo_Demo[10] = "DL-X2";
                strsAddTo_Demo[11] = "DL-X3";
                strsAddTo_Demo[12] = "DL-X4";
                strsAddTo_Demo[13] = GlobalPrintConst.GetDef__CModelName_TP582S__TP201C();
                strsAddTo_Demo[14] = GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88();
                strsAddTo_Demo[15] = GlobalPrintConst.GetDef__CModelName_TP808__MM8080();
                strsAddTo_Demo[16] = GlobalPrintConst.GetDef__CModelName_2063();
                strsAddTo_Demo[17] = GlobalPrintConst.GetDef__CModelName_2062();
                strsAddTo_Demo[18] = "A5";
                strsAddTo_Demo[19] = GlobalPrintConst.GetDef__CModelName_2077();
                strsAddTo_Demo[20] = GlobalPrintConst.GetDef__CModelName_1074();
                strsAddTo_Demo[21] = GlobalPrintConst.GetMNDef_CModelName_1080();
                strsAddTo_Demo[22] = GlobalPrintConst.GetDef__CModelName_2077();
                strsAddTo_Demo[23] = GlobalPrintConst.GetMNDef_CModelName_1090();


            }//if (GlobalUtilityVar.GIsDebug) {

            length = 0;

            // Sizing and copying both use the array returned by this getter; the counts match
            // because the style field does not change between them within this method.
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                length += GetPrts_BRITETOSupportPrinterList().Length;
            }//if (GetPrts_BRITETOSupportPrinterList() != null) {

            if (strsAddTo_Demo != null)
            {
                length += strsAddTo_Demo.Length;
            }//if (strsAddTo_Demo != null) {

            aryTmp = new string[length];
            currentPosition = 0;

            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++)
                {
                    aryTmp[currentPosition++] = GetPrts_BRITETOSupportPrinterList()[i];
                }//for (i = 0; i < GetPrts_BRITETOSupportPrinterList().Length; i++) {
            }//if (GetPrts_BRITETOSupportPrinterList() != null) {

            if (strsAddTo_Demo != null)
            {
                for (j = 0; j < strsAddTo_Demo.Length; j++)
                {
                    // Debug entries follow the BRITETO names, so the marker row sits at the index
                    // equal to the BRITETO list length, 41 in the example above.
                    aryTmp[currentPosition++] = strsAddTo_Demo[j];
                }//for (j = 0; j < strsAddTo_Demo.Length; j++) {
            }//if (strsAddTo_Demo != null) {

            

            return aryTmp;

        }//internal static string[] GetPrts_BRITETO_SupportPrinterList() {

    }//public class Standard:BasePrinter
}//namespace BRITETO.Printer
