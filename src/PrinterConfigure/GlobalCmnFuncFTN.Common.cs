/*
 * Answers two questions about printer model names: whether a model supports a numbered feature,
 * and which base model name a given name should be treated as. For a feature check, the feature
 * number selects one of nine comma-delimited model lists in GlobalConst, and the normalized model
 * name is searched for in that list. The two short feature wrappers fill in arguments from the
 * static TTName and CoName properties, and GetFTNIs also uses ModelName, so callers must set these
 * before calling. Name transformation tries fixed name pairs, then two device-info queries, then a
 * list check and a command lookup, and returns the input unchanged when none of them succeeds.
 */
using System;

namespace BRITETO.Printer
{
    public class GlobalDalnerixFuncFTN
    {
        #region 传入值

        /// <summary>
        /// Shared by every caller in the process; GetFTNIs reads it each time it runs, so assigning
        /// a new value changes the model used by later feature checks.
        /// </summary>
        private static string _ModelName = "";
        public static string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }

        }

        private static string _CoName = "";
        public static string CoName
        {
            get { return _CoName; }
            set { _CoName = value; }
        }

        /// <summary>
        /// Passed as the first argument to GetFTNIsByTCMO by both wrapper lookups below.
        /// </summary>
        private static string ttname = "";
        public static string TTName
        {
            get
            {
                return ttname;
            }
            set
            {
                ttname = value;
            }
        }


        #endregion


        /// <summary>
        /// Checks a feature for the current model, which comes from the static ModelName property
        /// rather than from an argument.
        /// </summary>
        public static bool GetFTNIs(string tmpfFTNNo, ref string tmpfFTNStr)
        {
            return GetFTNIsByTCMO(BRITETO.Printer.GlobalDalnerixFuncFTN.TTName, BRITETO.Printer.GlobalDalnerixFuncFTN.CoName, BRITETO.Printer.GlobalDalnerixFuncFTN.ModelName, tmpfFTNNo, ref tmpfFTNStr);
        }

        /// <summary>
        /// Same lookup as GetFTNIs, but the caller supplies the model name while the other two
        /// values still come from the static properties.
        /// </summary>
        public static bool GetFTNIsByModelName(string tmpfModelName, string tmpfFTNNo, ref string tmpfFTNStr)
        {
            return GetFTNIsByTCMO(BRITETO.Printer.GlobalDalnerixFuncFTN.TTName, BRITETO.Printer.GlobalDalnerixFuncFTN.CoName, tmpfModelName, tmpfFTNNo, ref tmpfFTNStr);
        }

        /// <summary>
        /// 机型 tmpfModelName 是否有功能 tmpfFTNNo; tmpfFTNStr 为有该功能的机型清单
        /// </summary>
        public static bool GetFTNIsByTCMO(string tmpfTTName, string tmpfCoName, string tmpfModelName, string tmpfFTNNo, ref string tmpfFTNStr)
        {
            bool retB = false;
            // The model name is passed through ModelName2ModelName before any list search, so
            // lists are matched against that result and not against the raw argument.
            string tBasModelName = BRITETO.Printer.GlobalCmnDalnerixVar.ModelName2ModelName(tmpfModelName);

            // Cleared first, so an unknown feature number leaves it empty and the method returns
            // false.
            tmpfFTNStr = "";
            // Each branch has the same shape: it publishes the whole list for the feature in
            // tmpfFTNStr, then tests for ",name," so only a whole entry matches. For example, in a
            // list such as ",TP80BE,N31BT," the name "N31BT" matches, but "N31" does not, because
            // ",N31," is absent.
            if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnHardwareInfo_NotFactory)  // .Do_HardwareInfo_Not_Factory
            {
                tmpfFTNStr = GlobalConst.FTN_IsbtnHardwareInfo_NotFactory;
                if (GlobalConst.FTN_IsbtnHardwareInfo_NotFactory.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_PrintText_TP80BE)  // .Do_PrintText_TP80BE
            {
                tmpfFTNStr = GlobalConst.FTN_PrintText_TP80BE;
                if (GlobalConst.FTN_PrintText_TP80BE.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_PrintText_N31BT)  // .Do_PrintText_N31BT
            {
                tmpfFTNStr = GlobalConst.FTN_PrintText_N31BT;
                if (GlobalConst.FTN_PrintText_N31BT.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type01)   // .Do_PrintConfig_Information_Type01
            {
                tmpfFTNStr = GlobalConst.FTN_IsbtnPrintConfigInfo_Type01;
                if (GlobalConst.FTN_IsbtnPrintConfigInfo_Type01.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type02)   // .Do_PrintConfig_Information_Type02
            {
                tmpfFTNStr = GlobalConst.FTN_IsbtnPrintConfigInfo_Type02;
                if (GlobalConst.FTN_IsbtnPrintConfigInfo_Type02.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_BlockPrint_CmdType01)  // .Do_BlockPrint_ESCB
            {
                tmpfFTNStr = GlobalConst.FTN_BlockPrint_CmdType01;
                if (GlobalConst.FTN_BlockPrint_CmdType01.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            //.Do_BlockPrint_CmdType02_Do_block_2
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_BlockPrint_CmdType02_Do_block_2)  // .Do_BlockPrint_CmdType02_Do_block_2
            {
                // Same pattern as the branches above; the comma-wrapped search needs each list to
                // start and end with a comma, or its first and last entries can never match.
                tmpfFTNStr = GlobalConst.FTN_BlockPrint_CmdType02_Do_block_2;
                if (GlobalConst.FTN_BlockPrint_CmdType02_Do_block_2.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_DFU_Type1_DfuFile)  // .Do_DFU_Type1_DfuFile
            {
                tmpfFTNStr = GlobalConst.FTN_DFU_Type1_DfuFile;
                if (GlobalConst.FTN_DFU_Type1_DfuFile.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }
            else if (tmpfFTNNo == GlobalConstVar.CFTNNo_SelectProgramLanguage_HM_E300)  // .Do_SelectProgramLanguage_HM_E300
            {
                tmpfFTNStr = GlobalConst.FTN_SelectProgramLanguage_HM_E300;
                if (GlobalConst.FTN_SelectProgramLanguage_HM_E300.Contains("," + tBasModelName + ","))
                {
                    retB = true;
                }
            }

            // True only when the feature number matched a branch and the model appeared as a whole
            // entry in that branch's list.
            return retB;
        }


        /// <summary>
        /// Returns the first result from a chain of stages, each run only while tIsOkB is still
        /// false, so an earlier stage's answer blocks every later one.
        /// </summary>
        public static string TransformBritetoName(string tmpfBritetoN, int tmpfTransBritetoNType)
        {
            // Stays empty until a stage succeeds; the final default stage always assigns it.
            string retS = "";
            bool tIsOkB = false;
            string tBasName = "";

            // tIsOkB is still false at this point, so the fixed-pair stage always runs.
            if (!tIsOkB)
            {
                // Exact, case-sensitive comparisons: "EC-T8080E" becomes "TP809", "D35BT" becomes
                // "N31BT" and "D35" becomes "N31". A match here means the device queries below are
                // never made for these names.
                if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E())
                {
                    retS = GlobalPrintConst.GetBas__CModelName_TP809__EC_T8080E();
                    tIsOkB = true;
                }
                else if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_N31BT__D35BT())
                {
                    retS = GlobalPrintConst.GetBas__CModelName_N31BT__D35BT();
                    tIsOkB = true;
                }
                else if (tmpfBritetoN == GlobalPrintConst.GetDef__CModelName_N31__D35())
                {
                    retS = GlobalPrintConst.GetBas__CModelName_N31__D35();
                    tIsOkB = true;
                }
            }

            if (!tIsOkB)
            {
                // Queries device info only for names that ContainsBritetoName finds in the
                // FTN_TempVpid__01_IsY list; its result is used only when the returned ok flag is
                // true.
                if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(tmpfBritetoN, BRITETO.Printer.GlobalConst.FTN_TempVpid__01_IsY))
                {
                    string tTempVpid01 = "";
                    bool tTempVpid01IsOkB = false;
                    bool tTempVpid01IsMatchedB = false;
                    string tTempVpid01ErrMsg = "";
                    // The name is returned through the ref string argument, and success through
                    // the first ref bool.
                    BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.DevInfo_TempVpid(tmpfBritetoN, BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TempVidPid, ref tTempVpid01, ref tTempVpid01IsOkB, ref tTempVpid01IsMatchedB, ref tTempVpid01ErrMsg);

                    if (tTempVpid01IsOkB)
                    {
                        retS = tTempVpid01; tIsOkB = true;
                    }
                }
            }

            if (!tIsOkB)
            {
                // Second device stage, for names in the FTN_UsbVidPidCheck__01_IsY list; it runs
                // only when the previous stage did not return an ok result.
                if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(tmpfBritetoN, BRITETO.Printer.GlobalConst.FTN_UsbVidPidCheck__01_IsY))
                {
                    string tTempVpid01 = "";
                    bool tTempVpid01IsOkB = false;
                    bool tTempVpid01IsMatchedB = false;
                    string tTempVpid01ErrMsg = "";
                    // Unlike the stage above, no stored vid/pid value is passed in; only the name
                    // and the ref outputs are given.
                    BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.DevInfo_UsbDevInfo_VidPid(tmpfBritetoN, ref tTempVpid01, ref tTempVpid01IsOkB, ref tTempVpid01IsMatchedB, ref tTempVpid01ErrMsg);

                    if (tTempVpid01IsOkB)
                    {
                        retS = tTempVpid01; tIsOkB = true;
                    }
                }
            }

            if (!tIsOkB)
            {

                // A name found as a whole comma-wrapped entry in this list maps to the fixed text
                // "TP80BE", without consulting Cmds_TransformBritetoName.
                if (GlobalConst.FormConfigurationPrinting_Downkey_BP_208.Contains("," + tmpfBritetoN + ","))
                {
                    retS = "TP80BE"; tIsOkB = true;
                }
                else
                {
                    // Used only when the list check fails; tBasName is copied to the result only
                    // when the call returns true.
                    if (BRITETO.Printer.GlobalCmdsVar.Cmds_TransformBritetoName(tmpfBritetoN, ref tBasName))
                    {
                        retS = tBasName; tIsOkB = true;
                    }


                }
            }

            // Fallback: the input name is returned as given, so a name no stage recognises passes
            // through unchanged.
            if (!tIsOkB)
            {
                //Default
                retS = tmpfBritetoN; tIsOkB = true;
            }


            return retS;
        }


    }
}
