/*
 * Runs BasePrinter's port calls and the PrinterGDS and Command_Key helpers against a
 * StandInProcess over TCP/IP. Each test opens the port, does its work inside try and closes the
 * port in finally. Only after ClosePort does it check what the StandInProcess printed or logged.
 */
using System;
using System.Linq;
using System.Text;
using BRITETO.Printer;
using Xunit;

namespace PrinterUtility.Tests
{
    // The TCP/IP port, PrinterGDS and Command_Key as BasePrinter drives them, against the printer stand-in.
    public class PortAndCommandTests
    {
        // Data written goes out as printed; a status query is answered; a read with nothing to come times out.
        [Fact]
        public void TcpipPortWritesAndReadsBack()
        {
            using (var s = new StandInProcess())
            {
                BasePrinter p = s.Printer();
                p.OpenPort();
                try
                {
                    Assert.True(p.WriteData(Encoding.ASCII.GetBytes("hello\n"), 6));
                    // DLE EOT 1 is a status request rather than print data: the StandInProcess
                    // answers with the single byte 0x12, and these bytes are missing from Printed
                    // below.
                    Assert.True(p.WriteData(new byte[] { 0x10, 0x04, 0x01 }, 3));
                    byte[] status = new byte[1];
                    Assert.Equal(1, p.ReadData(ref status, 0, 1));
                    Assert.Equal(0x12, status[0]);
                    // With no further reply due, a read must end in TimeoutException once the 300
                    // ms set here have passed.
                    p.ReadTimeout = 300;
                    Assert.Throws<TimeoutException>(() => p.ReadData(ref status, 0, 1));
                }
                finally
                {
                    p.ClosePort();
                }
                Assert.Equal("hello\n", Encoding.ASCII.GetString(s.Printed()));
            }
        }

        [Fact]
        public void GdsValuesAndKeysRoundTrip()
        {
            using (var s = new StandInProcess())
            {
                BasePrinter p = s.Printer();
                p.OpenPort();
                try
                {
                    PrinterGDS gds = new PrinterGDS(p);
                    gds.SetVal("paper_ad", "1800");
                    Assert.Equal("1800", gds.GetVal("paper_ad"));
                    // An unknown value name gives an empty string; the extra arguments are passed
                    // exactly as written.
                    Assert.Equal("", gds.GetVal("no_such_value", 50, 2, true));

                    Command_Key key = new Command_Key(p);
                    // Each SetVal overload fixes the width of the value (byte, short, int), and
                    // the negative short must survive the round trip; each value is read back
                    // through a ref of the same type.
                    key.SetVal(0, Command_Key.PARA_print_density, (byte)3);
                    key.SetVal(0, Command_Key.PARA_AdThreshold, (short)-2);
                    key.SetVal(0, Command_Key.PARA_uart_baudrate, 115200);
                    byte b = 0; short sh = 0; int i = 0;
                    key.GetVal(0, Command_Key.PARA_print_density, ref b);
                    key.GetVal(0, Command_Key.PARA_AdThreshold, ref sh);
                    key.GetVal(0, Command_Key.PARA_uart_baudrate, ref i);
                    Assert.Equal(new object[] { (byte)3, (short)-2, 115200 }, new object[] { b, sh, i });
                }
                finally
                {
                    p.ClosePort();
                }
                Assert.Contains(s.Lines(), l => l.Contains("setkey") && l.Contains("key=229"));
            }
        }
    }
}
