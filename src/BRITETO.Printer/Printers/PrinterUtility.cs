/*
 * Every model name yields a Standard printer built with that name.
 */
namespace BRITETO.Printer
{
	public class PrinterUtility
	{
		public static BasePrinter CreatePrinterObject(string model)
		{
			return new Standard(model);
		}
	}
}
