/*
 * Static helpers for the printer test forms. The config-info action wraps Action_Do_Start and
 * Action_Do_Stop around Action_Do_btnPrintConfigInfo_1, which picks one way to make the connected
 * printer print its configuration or self-test page. The picker tries, in order, a numbered
 * command through GlobalCmdsVar, a permission-driven command, two per-model feature lookups, and
 * finally a chain of model lists and the printer's current protocol. Bytes go out through DirectIO
 * or WriteData, or through a PrinterGDS. The chosen path is recorded as a CV_PrintConfigInfoType
 * value, and only the final chain reports that value through ShowMsg_Type.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Data;

namespace JalnoTra
{
    /// <summary>
    /// Holds no state: every member is static and works on the printer objects the caller passes
    /// in.
    /// </summary>
    public class FormPrinterTest_OrSubFormMainA
    {
        /// <summary>
        /// Builds a new PrinterGDS around the given printer on each call; callers pass it back in
        /// as tmpf_P_GDS.
        /// </summary>
        public static PrinterGDS CreatePrinterGDS(BasePrinter tmpf_print)
        {
            return new PrinterGDS(tmpf_print);
        }

        /// <summary>
        /// True only when GlobalConst.IsGDS contains the name, so an unlisted name or one written
        /// differently gives false.
        /// </summary>
        public static bool GetIsGDS(string tmpf_PrinterName)
        {
            if (!GlobalConst.IsGDS.Contains(tmpf_PrinterName))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Prepares the printer in three optional, independent steps, always in this order: open
        /// the port if asked and not already open, then query the protocol and store it, then read
        /// off old data.
        /// </summary>
        public static void Action_Do_Start(bool tmpf_ToOpenPort, BasePrinter tmpf_printer,
            bool tmpf_ToSet_iWhichProtocol, bool tmpf_ToClearReadBuf)
        {
            if (tmpf_ToOpenPort)
            {
                if (!tmpf_printer.IsPortOpen)
                {
                    tmpf_printer.OpenPort();
                }
            }

            if (tmpf_ToSet_iWhichProtocol)
            {
                int io_type;

                // The queried value is passed on to Set_iWhichProtocol_01_PrinterTest_PrintText as
                // is, with no check on it.
                io_type = tmpf_printer.QueryProtocol();
                tmpf_printer.Set_iWhichProtocol_01_PrinterTest_PrintText(io_type);
            }

            if (tmpf_ToClearReadBuf)
            {
                tmpf_printer.ReadOldData();
            }
        }


        /// <summary>
        /// Closes only when the open flag is set, the printer is non-null and its port is open.
        /// With the flag set, it also closes a port that was already open before Action_Do_Start;
        /// with the flag cleared, it leaves the port as it is.
        /// </summary>
        public static void Action_Do_Stop(bool tmpf_ToOpenPort, BasePrinter tmpf_printer)
        {
            if (tmpf_ToOpenPort && tmpf_printer != null && tmpf_printer.IsPortOpen)
            {
                tmpf_printer.ClosePort();
            }
        }


        /// <summary>
        /// The try/finally makes Action_Do_Stop run even when the start or the print throws, so a
        /// port opened here is closed again. Stop checks IsPortOpen, so a failed open closes
        /// nothing.
        /// </summary>
        public static void Action_Do_btnPrintConfigInfo
            (bool tmpf_ToOpenPort, BasePrinter tmpf_printer, PrinterGDS tmpf_P_GDS,
            string tmpf_PrinterName, bool tmpf_IsGDS,
            bool tmpf_ToSet_iWhichProtocol, bool tmpf_ToClearReadBuf)
        {
            try
            {
                Action_Do_Start(tmpf_ToOpenPort, tmpf_printer, tmpf_ToSet_iWhichProtocol, tmpf_ToClearReadBuf);

                // Passes false as the open flag because the port was handled just above; the inner
                // routine does not read that flag, nor the protocol and buffer flags.
                Action_Do_btnPrintConfigInfo_1
                    (false, tmpf_printer, tmpf_P_GDS,
                     tmpf_PrinterName, tmpf_IsGDS,
                     tmpf_ToSet_iWhichProtocol, tmpf_ToClearReadBuf);
            }
            finally
            {
                Action_Do_Stop(tmpf_ToOpenPort, tmpf_printer);
            }
        }



        /// <summary>
        /// Tries the ways of printing a configuration page one after another and stops at the first
        /// that applies. IsbtnPrintConfigInfo tracks success, and each later step runs only while
        /// it is still false. Each step records its method in mPrintConfigInfoType, which starts at
        /// 000. The port is expected to be open already, as the wrapper arranges, though the first
        /// step also checks the port state itself.
        /// </summary>
        public static void Action_Do_btnPrintConfigInfo_1
            (bool tmpf_ToOpenPort, BasePrinter tmpf_printer, PrinterGDS tmpf_P_GDS,
            string tmpf_PrinterName, bool tmpf_IsGDS,
            bool tmpf_ToSet_iWhichProtocol, bool tmpf_ToClearReadBuf)
        {

            // Filled only by Decode_SelfCheck in the MiaoBao branch.
            string io_errMsg;



            int mPrintConfigInfoType;
            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_000;



            bool IsbtnPrintConfigInfo;
            IsbtnPrintConfigInfo = false;



            // Message key for ShowMsg_Type, plus the working flag and feature value shared by the
            // FTN lookups and the final report.
            string tp_func_FTNNo;
            tp_func_FTNNo = "Test:PrintConfigInfoType=";
            bool tp_bool;
            tp_bool = false;
            string tp_out_FTNVal;
            tp_out_FTNVal = "";
            string mStringToBeWritten;
            mStringToBeWritten = "";


            // Together with the for(;;), this counter makes the body run at most once. The break
            // at the end of the body and the counter check both end it, so the loop works as a
            // block that a break can leave.
            int mA_Exit;
            mA_Exit = 0;

            for (; ; )
            {
                mA_Exit += 1;
                if (mA_Exit > 1) { break; }

                // Step 1 runs only for models not in FTN_N_SelfTest_CodeStyle__02_Db. It sends
                // command CV_CmdNo_CMD9999030101 through the numbered command executor, with every
                // numeric and text parameter zero or empty.
                if (!BRITETO.Printer.GlobalConst.FTN_N_SelfTest_CodeStyle__02_Db.Contains(tmpf_PrinterName))
                {
                    
                    string tmpf_CmdFTNNo;
                    tmpf_CmdFTNNo = GlobalConstVar.CV_CmdNo_CMD9999030101;
                    bool tmpf_ToClosePort;
                    tmpf_ToClosePort = false;
                    bool tmpf_OUT_ToAgree;
                    tmpf_OUT_ToAgree = false;

                    int tmpf_N;
                    tmpf_N = 0;
                    string tmpf_CmdPara_1;
                    tmpf_CmdPara_1 = "";

                    int tmpf_a1_N;
                    tmpf_a1_N = 0;
                    string tmpf_a1;
                    tmpf_a1 = "";

                    int tmpf_a2_N;
                    tmpf_a2_N = 0;
                    string tmpf_a2;
                    tmpf_a2 = "";

                    int tmpf_a3_N;
                    tmpf_a3_N = 0;
                    string tmpf_a3;
                    tmpf_a3 = "";

                    int tmpf_a4_N;
                    tmpf_a4_N = 0;
                    string tmpf_a4;
                    tmpf_a4 = "";

                    int tmpf_a5_N;
                    tmpf_a5_N = 0;
                    string tmpf_a5;
                    tmpf_a5 = "";

                    int tmpf_A5_N;
                    tmpf_A5_N = 0;
                    string tmpf_A5_Str;
                    tmpf_A5_Str = "";

                    int tmpf_a9_N;
                    tmpf_a9_N = 0;
                    string tmpf_a9;
                    tmpf_a9 = "";

                    int tmpf_AA_N;
                    tmpf_AA_N = 0;
                    string tmpf_AA_Str;
                    tmpf_AA_Str = "";

                    int tmpf_B_N;
                    tmpf_B_N = 0;
                    string tmpf_B_Str;
                    tmpf_B_Str = "";

                    int tmpf_C_N;
                    tmpf_C_N = 0;
                    string tmpf_C_Str;
                    tmpf_C_Str = "";
                                        
                    int tmpf_TimeOut;
                    tmpf_TimeOut = 0;

                    // tmpf_ToClosePort is true only when the port was closed on entry; the
                    // executor receives it as its second argument.
                    if (!tmpf_printer.IsPortOpen)
                    {
                        tmpf_ToClosePort = true;
                    }

                    // Every count and text argument is the zero or empty value set above, and the
                    // time-out is 0. The out flag is taken as this step's result.
                    GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo
                        (
                        tmpf_CmdFTNNo,
                        tmpf_ToClosePort,
                        out tmpf_OUT_ToAgree,
                        tmpf_N,
                        tmpf_CmdPara_1,

                        tmpf_a1_N,
                        tmpf_a1,
                        tmpf_a2_N,
                        tmpf_a2,

                        tmpf_a3_N,
                        tmpf_a3,
                        tmpf_a4_N,
                        tmpf_a4,

                        tmpf_a5_N,
                        tmpf_a5,
                        tmpf_A5_N,
                        tmpf_A5_Str,

                        tmpf_a9_N,
                        tmpf_a9,
                        tmpf_AA_N,
                        tmpf_AA_Str,
                        tmpf_B_N,
                        tmpf_B_Str,
                        tmpf_C_N,
                        tmpf_C_Str,

                        tmpf_TimeOut);

                    // A true out flag ends the search with type 001; false falls through to step
                    // 2.
                    IsbtnPrintConfigInfo = tmpf_OUT_ToAgree;

                    if (IsbtnPrintConfigInfo)
                    {
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_001;
                    }
                }



                // Step 2 depends only on the current permission, not on the model. When the
                // permission equals CV_PmsRes_PrintConfigInfo_Type_03_1B1B00, a command hex string
                // is converted to bytes and sent with DirectIO, giving type 002.
                if (!IsbtnPrintConfigInfo)
                {
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0301000001_PrintConfigInfo_Type ==
                                GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00)
                    {
                        string mPrintConfigInfo_cmd;
                        int mPrintConfigInfo_cmdNum;

                        mPrintConfigInfo_cmd = GlobalCommands.GetCommandHexStr_PrintConfigInfo_L5();
                        // The byte count is taken from the hex string first and handed to the
                        // converter, which sizes the array that DirectIO then sends in full.
                        mPrintConfigInfo_cmdNum = GlobalCmnVar.GetHexadecimalStrNum(mPrintConfigInfo_cmd);
                        byte[] data_byte = GlobalCmnVar.HexadecimalStr2Bytes(mPrintConfigInfo_cmd, mPrintConfigInfo_cmdNum);
                        tmpf_printer.DirectIO(data_byte, 0, data_byte.Length);
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_002;

                        IsbtnPrintConfigInfo = true;
                    }
                }





                // Step 3 maps the model name with ModelName2ModelName and looks up feature Type01.
                // A hit prints through the GDS configuration-page action, giving type 003.
                if (!IsbtnPrintConfigInfo)
                {
                    tp_bool = GlobalDalnerixFuncFTN.GetFTNIsByModelName
                        (GlobalCmnDalnerixVar.ModelName2ModelName(tmpf_PrinterName),
                        GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type01,
                        ref tp_out_FTNVal);

                    if (tp_bool)
                    {
                        // Relies on tmpf_P_GDS being non-null; the T300PRO and GDS branches of
                        // step 5 rely on it the same way.
                        tmpf_P_GDS.DoActive(PrinterGDS.DO_configuration_page);
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_003;

                        IsbtnPrintConfigInfo = true;
                    }
                }

                // Step 4 needs both feature Type02 and a protocol key value of 1. When the feature
                // is present but the value is not 1, the search still goes on to step 5.
                if (!IsbtnPrintConfigInfo)
                {
                    tp_bool = GlobalDalnerixFuncFTN.GetFTNIsByModelName
                        (GlobalCmnDalnerixVar.ModelName2ModelName(tmpf_PrinterName),
                        GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type02,
                        ref tp_out_FTNVal);

                    if (tp_bool)
                    {
                        Command_Key tmp_commKey = new Command_Key(tmpf_printer);

                        // Factory mode reads with 0 and every other mode with 1; the initial 1 is
                        // always overwritten by one of the two branches.
                        byte tmpf_iFactory = 1;

                        if (GlobalConst.IsFactory)
                        {
                            tmpf_iFactory = 0;
                        }
                        else
                        {
                            tmpf_iFactory = 1;
                        }

                        byte outVal = 0;
                        // Reads PARA_protocol into outVal, which starts at 0, so a read that
                        // leaves it unchanged counts as a failure.
                        tmp_commKey.GetVal(tmpf_iFactory,
                            Command_Key.PARA_protocol, ref outVal);

                        if (outVal == 1)
                        {
                            // A fixed seven-byte sequence; the same bytes are sent by several
                            // later branches.
                            byte[] tmpByte = new byte[7] {
                                0x1D, 0x28, 0x41, 
                                0x02, 0x00, 0x00, 0x02 };

                            tmpf_printer.DirectIO(tmpByte, 0, tmpByte.Length);
                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_004;

                            IsbtnPrintConfigInfo = true;
                        }
                    }
                }

                // Step 5 always sends something. The first matching model list wins, and only when
                // no list matches does the printer's protocol choose the bytes. Order matters: for
                // example, a T300PRO model that is also GDS gets type 005, not 006.
                if (!IsbtnPrintConfigInfo)
                {
                    if (GlobalConst.SelfTest_T300PRO.Contains(tmpf_PrinterName))
                    {
                        tmpf_P_GDS.DoActive(PrinterGDS.DO_configuration_page);
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_005;
                    }
                    else if (tmpf_IsGDS)
                    {
                        tmpf_P_GDS.DoActive(PrinterGDS.DO_configuration_page);
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_006;
                    }
                    else if (GlobalConst.ZPL_PrinterList.Contains(tmpf_PrinterName))
                    {
                        // ZPL models get an ASCII text command sent with WriteData instead of
                        // DirectIO, giving type 007.
                        mStringToBeWritten = "~WC\r\n";

                        byte[] byteConfigData = System.Text.Encoding.GetEncoding("ASCII").GetBytes(mStringToBeWritten);
                        tmpf_printer.WriteData(byteConfigData, byteConfigData.Length);
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_007;
                    }
                    else if (GlobalConst.SelfTest_MiaoBao.Contains(tmpf_PrinterName))
                    {
                        // Writes the self-check command, then reads the reply into a 32-byte
                        // buffer. Only the bytes actually received are copied out and decoded. A
                        // failed write, an empty read or a failed decode each show
                        // MyResources.SavingSettingError. mPrintConfigInfoType is not set here, so
                        // this branch reports 000.
                        Command_MiaoBao tmp_CmdMiaoBao = new Command_MiaoBao();
                        byte[] outCMD = tmp_CmdMiaoBao.Create_SelfCheck();
                        bool bln_decode = tmpf_printer.WriteData(outCMD, outCMD.Length);

                        if (bln_decode)
                        {
                            bln_decode = false;
                            byte[] respBuf = new byte[32];
                            int mLenResp = tmpf_printer.ReadData(ref respBuf);

                            // A zero or negative length skips decoding and leaves bln_decode
                            // false.
                            if (mLenResp > 0)
                            {
                                byte[] resp = new byte[mLenResp];
                                Array.Copy(respBuf, 0, resp, 0, resp.Length);

                                bln_decode = tmp_CmdMiaoBao.Decode_SelfCheck(resp, out io_errMsg);
                            }
                        }


                        if (!bln_decode)
                        {
                            MessageBox.Show(MyResources.SavingSettingError);
                        }
                        
                        
                    }
                    else if (GlobalConst.PPTII_Serial.Contains(tmpf_PrinterName))
                    {
                        // Stays 0 unless the TP582 probe below reads something back; its value
                        // picks the final command.
                        int mRealLen_PPTII = 0;
                        if (GlobalConst.FormConfigurationPrinting_TP582.Contains(tmpf_PrinterName))
                        {
                            byte[] bConfigData_00 = {//"\x1b\x1c&V1 getval \"printer_version\"\r\n"
                                27,28,38,32,86,49,32,103,101,116,118,97,108,32,34,112,114,105,110,116,101,114,95,118,101,114,115,105,111,110,34,13,10};

                            // The probe is written and given 20 ms to answer before the reply is
                            // read.
                            tmpf_printer.WriteData(bConfigData_00, bConfigData_00.Length);
                            System.Threading.Thread.Sleep(20);

                            int mA_len = 0;
                            // Reads in chunks of at most 1024 bytes from a 256-byte total. With
                            // 256 it runs once with mA_len = 256, then remaining becomes -768 and
                            // the loop stops. Only the last chunk's length is kept.
                            for (int remaining = 256; remaining > 0; remaining -= 1024)
                            {
                                if (remaining > 1024)
                                {
                                    mA_len = 1024;
                                }
                                else
                                {
                                    mA_len = remaining;
                                }

                                byte[] lpBuf_1024 = new byte[mA_len];
                                mRealLen_PPTII = tmpf_printer.ReadDataS(ref lpBuf_1024, 0, mA_len, true);
                            }

                            // Discards whatever is still unread before the config command goes
                            // out.
                            tmpf_printer.ReadOldData();
                        }

                        byte[] bConfigData = null;
                        // A TP582 model that answered the probe gets the seven-byte sequence.
                        // Other PPTII models, and a TP582 with no answer, get the two-byte one.
                        // Both give type 008.
                        if (GlobalConst.FormConfigurationPrinting_TP582.Contains(tmpf_PrinterName) && mRealLen_PPTII > 0)
                        {
                            bConfigData = new byte[7] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };
                        }
                        else
                        {
                            bConfigData = new byte[] { 0x12, 0x57 };
                        }

                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_008;



                        tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                    }
                    else if (GlobalConst.PrintSelf_T260.Contains(tmpf_PrinterName))
                    {
                        // Only the first two bytes are set; the third stays 0 from array creation,
                        // so three bytes go out, giving type 009.
                        byte[] bConfigData = new byte[3];
                        bConfigData[0] = 0x1b;
                        bConfigData[1] = 0x1b;

                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_009;



                        tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                    }
                    else if (GlobalConst.PrintSelf_LM31.Contains(tmpf_PrinterName))
                    {
                        // LM31 models send the same R-SELFPRINT text and type 012 as the non-N31
                        // protocol-3 case, but the list match catches them before any protocol
                        // check.
                        mStringToBeWritten = "! UTILITIES\r\nR-SELFPRINT\r\nPRINT\r\n";
                        byte[] byteConfigData = System.Text.Encoding.GetEncoding("ASCII").GetBytes(mStringToBeWritten);
                        
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_012;



                        tmpf_printer.DirectIO(byteConfigData, 0, byteConfigData.Length);
                    }
                    else
                    if (tmpf_printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                    {
                        // When no list matches, the stored protocol decides. TSPL sends a ten-byte
                        // line ending in CR LF, giving type 010.
                        byte[] bConfigData = new byte[10] { 0x53, 0x45, 0x4C, 0x46, 0x54, 0x45, 0x53, 0x54, 13, 10 };
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_010;



                        tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                    }
                    else if (tmpf_printer.iWhichProtocol == 3)
                    {
                        // Protocol 3 sends one of two ASCII utility scripts: N31 models get
                        // SELFTEST (011), and all others get R-SELFPRINT (012).
                        if (GlobalConst.PrintSelf_N31.Contains(tmpf_PrinterName))
                        {
                            mStringToBeWritten = "! UTILITIES\r\nSELFTEST\r\nPRINT\r\n";
                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_011;
                        }
                        else
                        {
                            mStringToBeWritten = "! UTILITIES\r\nR-SELFPRINT\r\nPRINT\r\n";
                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_012;
                        }

                        byte[] byteConfigData = System.Text.Encoding.GetEncoding("ASCII").GetBytes(mStringToBeWritten);
                        



                        tmpf_printer.DirectIO(byteConfigData, 0, byteConfigData.Length);
                    }
                    else if (tmpf_printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)
                    {
                        // ESC models are split by list: the seven-byte sequence (013); MPT725
                        // settings models 1B 1B 08 (014); CBVVPrintBC models 1B 1B 07 (015); and
                        // the rest the seven-byte sequence again (016).
                        byte[] bConfigData;
                        if (GlobalConst.ZPL_PrinterList.Contains(tmpf_PrinterName))
                        {
                            bConfigData = new byte[7] {
                                0x1D, 0x28, 0x41, 
                                0x02, 0x00, 0x00, 0x02 };

                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_013;



                            tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                        }
                        else if (GlobalConst.IsbtnMPT725ParaSet.Contains(tmpf_PrinterName))
                        {
                            bConfigData = new byte[3] { 0x1B, 0x1B, 0x08 };

                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_014;



                            tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                        }
                        else if (GlobalConst.CBVVPrintBC.Contains(tmpf_PrinterName))
                        {
                            bConfigData = new byte[3] { 0x1B, 0x1B, 0x07 };
                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_015;



                            tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                        }
                        else
                        {
                            bConfigData = new byte[7] {
                                0x1D, 0x28, 0x41, 
                                0x02, 0x00, 0x00, 0x02 };
                            mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_016;



                            tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                        }
                    }
                    else if (tmpf_printer.iWhichProtocol == 2)
                    {
                        // Protocol 2 sends a five-byte sequence ending in a zero byte, giving type
                        // 017.
                        byte[] bConfigData = new byte[5] { 0x1B, 0x1E, 0x7B, 0x7D, 0x00 };
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_017;


                        tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                    }
                    else
                    {
                        // Any other protocol value falls back to the seven-byte sequence, giving
                        // type 018.
                        byte[] bConfigData = new byte[7] {
                                0x1D, 0x28, 0x41, 
                                0x02, 0x00, 0x00, 0x02 };
                        mPrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_018;



                        tmpf_printer.DirectIO(bConfigData, 0, bConfigData.Length);
                    }

                    // Only step 5 reports its outcome: ShowMsg_Type gets the key text, the chosen
                    // type, and tp_bool by ref. Success in steps 1 to 4 shows no message here.
                    GlobalCmnDalnerixVar.ShowMsg_Type(tp_func_FTNNo, mPrintConfigInfoType, ref tp_bool);
                }

                // Ends the single pass; the counter check would stop a second pass anyway.
                break;
            }
        }



        /// <summary>
        /// Shows a modal FormPrintTextTest. The form is given the printer's current protocol
        /// through SetIsESC before the printer itself, and it is disposed once ShowDialog returns.
        /// </summary>
        public static void Action_Do_btnPrintText(BasePrinter tmpf_printer)
        {
            FormPrintTextTest frm = new FormPrintTextTest();

            frm.SetIsESC(tmpf_printer.iWhichProtocol);
            frm.SetPrinter(tmpf_printer);
            frm.ShowDialog();
            frm.Dispose();
        }

        
    }
}
