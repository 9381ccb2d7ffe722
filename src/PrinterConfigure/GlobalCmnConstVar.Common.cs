/*
 * Holds shared constants for the configuration program. These are the function-number strings, the
 * command number used by GlobalCmdsVar, the support-list style codes, the permission values
 * written into Obj_Ult_Briteto, the numbered ways of printing the configuration page, and a few
 * UI, encoding, timing and port-type settings. None of them changes at run time.
 */
namespace BRITETO.Printer
{
    public class GlobalConstVar
    {
        // 功能号 (GlobalDalnerixFuncFTN.GetFTNIsByTCMO)
        public const string CFTNNo_IsbtnHardwareInfo_NotFactory = "Do_HardwareInfo_Not_Factory";
        /// <summary>
        /// Each function number is a fixed string key. Only the string value matters to code that
        /// compares against it, so changing the text changes which function matches.
        /// </summary>
        public const string CFTNNo_PrintText_TP80BE = "Do_PrintText_TP80BE";
        public const string CFTNNo_PrintText_N31BT = "Do_PrintText_N31BT";
        public const string CFTNNo_IsbtnPrintConfigInfo_Type01 = "Do_PrintConfig_Information_Type01";
        public const string CFTNNo_IsbtnPrintConfigInfo_Type02 = "Do_PrintConfig_Information_Type02";
        public const string CFTNNo_BlockPrint_CmdType01 = "Do_BlockPrint_ESCB";
        public const string CFTNNo_BlockPrint_CmdType02_Do_block_2 = "Do_BlockPrint_CmdType02_Do_block_2";
        public const string CFTNNo_DFU_Type1_DfuFile = "Do_DFU_Type1_DfuFile";
        public const string CFTNNo_SelectProgramLanguage_HM_E300 = "Do_SelectProgramLanguage_HM_E300";

        // 命令号 (GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo): 打印配置页
        public const string CV_CmdNo_CMD9999030101 = "CMD9999030101";

        // Standard.BRITETOSupportPrinterList_Style_Type
        public const int CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory = 1;
        /// <summary>
        /// The two style codes, 1 and 2, sit side by side with the same prefix, so the value alone
        /// tells which support-list style is meant.
        /// </summary>
        public const int CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts = 2;

        // 权限值 (CurrBriteto.Permission_*)
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY = 1;
        /// <summary>
        /// SetPermissions in Obj_Ult_Briteto writes this value, and the threshold value above it,
        /// when the current model is in GlobalConst.IsbtnSetingAD; otherwise it writes 0. So 0
        /// means not permitted.
        /// </summary>
        public const int CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY = 1;
        /// <summary>
        /// This is set under the same IsbtnSetingAD condition as the two values above. One
        /// model-list check therefore turns all three permissions on or off together.
        /// </summary>
        public const int CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY = 1;
        /// <summary>
        /// SetPermissions gives this value only when the model name equals
        /// GlobalPrintConst.GetDef__CModelName_L5(); every other model gets 0. It matches the
        /// command returned by GlobalCommands.GetCommandHexStr_PrintConfigInfo_L5.
        /// </summary>
        public const int CV_PmsRes_PrintConfigInfo_Type_03_1B1B00 = 3;

        // 打印配置页的方式 (FormPrinterTest_OrSubFormMainA)
        public const int CV_PrintConfigInfoType_000 = 0;
        /// <summary>
        /// Types 0 to 18 are plain sequential numbers. ShowMsg_Type can show the chosen one in
        /// debug builds when the title is joined with this number.
        /// </summary>
        public const int CV_PrintConfigInfoType_001 = 1;
        public const int CV_PrintConfigInfoType_002 = 2;
        public const int CV_PrintConfigInfoType_003 = 3;
        public const int CV_PrintConfigInfoType_004 = 4;
        public const int CV_PrintConfigInfoType_005 = 5;
        public const int CV_PrintConfigInfoType_006 = 6;
        public const int CV_PrintConfigInfoType_007 = 7;
        public const int CV_PrintConfigInfoType_008 = 8;
        public const int CV_PrintConfigInfoType_009 = 9;
        public const int CV_PrintConfigInfoType_010 = 10;
        public const int CV_PrintConfigInfoType_011 = 11;
        public const int CV_PrintConfigInfoType_012 = 12;
        public const int CV_PrintConfigInfoType_013 = 13;
        public const int CV_PrintConfigInfoType_014 = 14;
        public const int CV_PrintConfigInfoType_015 = 15;
        public const int CV_PrintConfigInfoType_016 = 16;
        public const int CV_PrintConfigInfoType_017 = 17;
        public const int CV_PrintConfigInfoType_018 = 18;

        /// <summary>
        /// This is the default of Obj_Ult_OemTC.M_MainFm_SetFormsize_WhenSelectpriner_SupportStyle.
        /// It applies until something else sets that field.
        /// </summary>
        public const int CV_SetFormsize__01_WH = 1;          // 主窗体按宽高设置大小
        /// <summary>
        /// "utf-8" is a name that System.Text.Encoding.GetEncoding accepts.
        /// </summary>
        public const string CV_Encoding_utf_8 = "utf-8";
        public const int CSKRState_Fail = 0;                 // setkey 应答: 失败
        public const int CSKRState_Succ = 1;                 // setkey 应答: 成功
        public const int CWaitTimeBeforeRead02 = 200;        // 读之前等待 (毫秒)
        public const int C_Pagec_TabTitleHeight = 26;        // TabControl 标题高度
        public const string Culture_en_US = "en-US";
        public const string PortTypeB_ETH = "TCPIP";         // 网口, 与 BasePrinter.PortType 比较
    }
}
