namespace BRITETO.Printer
{
    public partial class GlobalDevBriteto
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
    }
}
