/*
 * Declares an empty class with no members, fields or behavior.
 */
namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Cmn
{
    class GlobalReadme01
    {
    }
}
