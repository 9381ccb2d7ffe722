/*
 * Holds the printer that the rest of the program talks to, and clears the machine-code model name
 * when the model changes. It also reads the printer's machine code through PrinterGDS, and tells
 * whether the current model is in the save_param_zone list. Cmds_BritetoExecuteCmdByNo sends its
 * commands to MY_Printer, so a printer must be set first, or nothing is sent.
 */
using System;

namespace BRITETO.Printer
{
    public class GlobalDevBriteto
    {
        // 当前打印机
        public static BasePrinter MY_Printer = null;

        public static void MY_SetPrinter(BasePrinter tmpfPrinter)
        {
            MY_Printer = tmpfPrinter;
        }

        // 换机型时: 清掉上一台读到的机内码机型
        public static void InitPara_ModelName()
        {
            GlobalDalnerixVar.PrinterBasName__01 = "";
        }

        // 读打印机的机内码 (GDS getval "machine_code"); 端口已打开. 读成功返回 true;
        // tmpfIsToBeCaught 时出错不抛出, 错误放在 tmpfMsg
        public static bool GetBritetoMachineCode(ref string tmpfCode, BasePrinter tmpfPrinter, PrinterGDS tmpfGDS, object tmpfOwner, ref string tmpfMsg, bool tmpfIsToBeCaught)
        {
            try
            {
                // When no GDS object is given, a new PrinterGDS is made over tmpfPrinter. A reply
                // of "" counts as a failed read.
                tmpfCode = (tmpfGDS ?? new PrinterGDS(tmpfPrinter)).GetVal("machine_code");
                return tmpfCode != "";
            }
            catch (Exception ex) when (tmpfIsToBeCaught)
            {
                // The exception filter catches errors only when tmpfIsToBeCaught is true.
                // Otherwise the exception reaches the caller, and tmpfMsg is left unchanged.
                tmpfMsg = ex.Message;
                return false;
            }
        }

        // 设置参数后是否发 do "save_param_zone" (FTN_DoSaveParamZone 的机型看它): 当前机型在 FTN_DevDOSaveParamZone 中
        public static bool Is_DOSaveParamZone
        {
            // This is worked out again on every read, so it follows the latest TheModelName
            // without needing a refresh.
            get { return GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.CurrBriteto.TheModelName, GlobalConst.FTN_DevDOSaveParamZone); }
        }
    }
}
