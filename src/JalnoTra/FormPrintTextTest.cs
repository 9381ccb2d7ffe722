using BRITETO.Printer;

namespace JalnoTra
{
    // FormPrintTextTest 即 FormPrintText2 (主窗体的 btnOfMainFm_PrintText 经 FormPrinterTest_OrSubFormMainA 用这个名字)
    public class FormPrintTextTest : FormPrintText2
    {
        // 打印机的指令集是否 ESC (BasePrinter.iWhichProtocol); 数据都原样发送, 同 SetIsUS 只记下
        private bool isESC;

        public FormPrintTextTest() : base(false)
        {
        }

        /// <summary>
        /// Stores true only when the protocol equals ESC_PROTOCOL; every other protocol value
        /// stores false.
        /// </summary>
        public void SetIsESC(int tmpfProtocol)
        {
            isESC = tmpfProtocol == BasePrinter.ESC_PROTOCOL;
        }
    }
}
