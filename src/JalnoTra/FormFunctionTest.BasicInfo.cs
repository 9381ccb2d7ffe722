/*
 * Reads a printer's internal machine code and uses it to choose the model name stored in the
 * shared PrinterBasName__01 global. It then lets the current printer object run a model-specific
 * step after parameter setup. Action_DoForAll calls ReadBritetoBasicInfo, which may open and close
 * the port around the read, and then checks the name list again for the follow-up step. Both
 * methods read the shared PrinterBasName global, and ReadBritetoBasicInfo writes
 * PrinterBasName__01.
 */
using System;
using System.Windows.Forms;

namespace JalnoTra
{
    public partial class FormFunctionTest : Form
    {
        /// <summary>
        /// Every ref output is reset first, so a caller sees true, empty strings and false flags
        /// unless the lookup below changes them. When the printer name is not in the machine-code
        /// list, the method only opens and closes the port.
        /// </summary>
        private void ReadBritetoBasicInfo(
            ref bool tmpfResSuccIsY,
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            bool tmpfToOpenPort,
            ref string tmpfMsgForShow,
            ref string tmpfBritetoMachineCode_Str,
            ref bool tmpfBritetoMachineCode_SuccIsY,
            ref bool tmpfBritetoMachineCode_SameIsY
            )
        {
            //初始化返回值
            tmpfResSuccIsY = true;
            tmpfMsgForShow = "";
            tmpfBritetoMachineCode_Str = "";
            tmpfBritetoMachineCode_SuccIsY = false;
            tmpfBritetoMachineCode_SameIsY = false;

            bool tlocBritetoMachineCode_SuccIsY = false;
            string tlocBritetoMachineCode_Str = "";
            string tlocMsg = "";
            // Passed as the last argument to the machine-code lookup and left false here.
            bool tlocIsTobeCaughtFor_ReadPrintBriteto_OfGetBritetoMachineCodeFN = false;

            // The base name is copied before the port is opened, so the HM_A400 comparison below
            // uses the value present on entry.
            string tbakBritetoName_GalvaTec = BRITETO.Printer.GlobalDalnerixVar.PrinterBasName;

            try
            {
                //打开
                if (tmpfToOpenPort)
                {
                    // The port is opened only when the caller asks, and the finally block closes
                    // it under the same flag. Because there is no catch, an exception from
                    // OpenPort or the lookup still reaches ClosePort and then propagates to the
                    // caller.
                    tmpfBritetoObj.OpenPort();
                }


                //如果 打印机名字 属于 需要获取打印机机内码 的栏位
                if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalDalnerixVar.PrinterBasName,
                    BRITETO.Printer.GlobalConst.FTN_BritetoMachineCode_ToDoGet__01_IsY))
                {
                    //获取机器内码
                    tlocBritetoMachineCode_SuccIsY = BRITETO.Printer.GlobalDevBriteto.GetBritetoMachineCode(
                        ref tlocBritetoMachineCode_Str, printer, null, null,
                        ref tlocMsg,
                        tlocIsTobeCaughtFor_ReadPrintBriteto_OfGetBritetoMachineCodeFN);
                    if (tlocBritetoMachineCode_SuccIsY)
                    {
                        // Trimming happens only on success. A failed read falls into the first
                        // HM_A400 branch anyway, so its untrimmed text never decides the name.
                        tlocBritetoMachineCode_Str = tlocBritetoMachineCode_Str.Trim();
                        tmpfBritetoMachineCode_Str = tlocBritetoMachineCode_Str;
                        tmpfBritetoMachineCode_SuccIsY = true;
                    }

                    if (tbakBritetoName_GalvaTec == BRITETO.Printer.GlobalPrintConst.GetBas__CModelName_HM_A400())
                    {
                        // A failed read, an empty code or a code equal to MachineCode1 keeps the
                        // plain HM_A400 name. For example, a successful read of " X " trims to "X"
                        // and, if that differs from MachineCode1, takes the MachineCode3 name
                        // below.
                        if (tlocBritetoMachineCode_Str
                            == BRITETO.Printer.GlobalPrintConst.GetMachineCode1_CModelName_HM_A400()
                            || string.IsNullOrEmpty(tlocBritetoMachineCode_Str)
                            || !tlocBritetoMachineCode_SuccIsY
                            )
                        {
                            tmpfResSuccIsY = true;
                            tmpfBritetoMachineCode_SameIsY = true;

                            BRITETO.Printer.GlobalDalnerixVar.PrinterBasName__01 = BRITETO.Printer.GlobalPrintConst.GetBas__CModelName_HM_A400();
                        }
                        else if (!string.IsNullOrEmpty(tlocBritetoMachineCode_Str))
                        {
                            // Reaching here means the read succeeded with a non-empty code
                            // different from MachineCode1.
                            tmpfResSuccIsY = true;
                            tmpfBritetoMachineCode_SameIsY = true;

                            //只要有内部机型码，就这样设置
                            BRITETO.Printer.GlobalDalnerixVar.PrinterBasName__01 =
                                BRITETO.Printer.GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3();
                        }
                    }
                }
            }
            finally
            {
                //关闭
                if (tmpfToOpenPort)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
        }


        private void Action_DoForAll(
            ref bool tmpfResSuccIsY,
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            bool tmpfToOpenPort,
            ref string tmpfMsgForShow,
            ref string tmpfBritetoMachineCode_Str,
            ref bool tmpfBritetoMachineCode_SuccIsY,
            ref bool tmpfBritetoMachineCode_SameIsY
            )
        {
            //初始化返回值
            tmpfResSuccIsY = true;

            // 读取 打印机机型大类
            ReadBritetoBasicInfo(
                ref tmpfResSuccIsY,
                tmpfBritetoObj,
                tmpfToOpenPort,
                ref tmpfMsgForShow,
                ref tmpfBritetoMachineCode_Str,
                ref tmpfBritetoMachineCode_SuccIsY,
                ref tmpfBritetoMachineCode_SameIsY
                );

            // 如果名字栏位里,有着这个功能名字
            if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalDalnerixVar.PrinterBasName,
                    BRITETO.Printer.GlobalConst.FTN_DoAfterInitPara_1__When_DoForAll))
            {
                // Whether this runs depends only on the list check, not on the outcome of the read
                // above. The list is checked against PrinterBasName, not the PrinterBasName__01
                // value that ReadBritetoBasicInfo may have set.
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            }
        }
    }
}
