using System;
using System.Text;
using System.Threading;

namespace BRITETO.Printer
{
	// GDS 文字指令: ESC FS "& V1 getval \"名\"" CR LF, "& V1 setval \"名\" \"值\"", "& V1 do \"名\"".
	// getval 的应答: 打印机直接发回值的字节, 没有结束符; 多是文字 (版本, "1"/"0", 十进制数), "paper" 是 4 字节小端整数.
	public class PrinterGDS
	{
		public const string PARA_AdValue = "AdValue";
		public const string PARA_AdValueOne = "AdValueOne";
		public const string PARA_rfid_power_level = "rfid_power_level";
		public const string PARA_rfid_rssi_level = "rfid_rssi_level";
		public const string PARA_rfid_version = "rfid_version";
		public const string PARA_rfid_wr = "rfid_wr";
		public const string PARA_unlock_para = "unlock_para";
		public const string DO_configuration_page = "configguration_page";
		public const string DO_reset_printer = "reset_printer";
		public const string DO_rfid_calibrate = "rfid_calibrate";
		public const string DO_rfid_print = "rfid_print";
		public const string DO_save_param_zone = "save_param_zone";

		private const string Head = "\u001b\u001c& V1 ";

		// 置了 UseIsY 时, 发 getval 后先等 Value 毫秒再读 (如量 AD 值, 打印机要先量)
		public bool WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
		public int WaitTime_OfTemp_OfBeforeRead_Value = 100;
		public readonly int WaitTime_OfTemp_OfBeforeRead_DefValue = 100;

		private readonly BasePrinter printer;

		public PrinterGDS(BasePrinter printer)
		{
			this.printer = printer;
		}

		// 原样发一条文字指令
		public bool SendCmd(string cmd)
		{
			byte[] data = Encoding.UTF8.GetBytes(cmd);
			return printer.WriteData(data, data.Length);
		}

		public bool SetVal(string name, string value)
		{
			return SendCmd(Head + "setval \"" + name + "\" \"" + value + "\"\r\n");
		}

		public bool DoActive(string name)
		{
			return SendCmd(Head + "do \"" + name + "\"\r\n");
		}

		// name 为 "": 不发指令, 只取打印机已发来的. 没有应答时返回 "" (GetVal_Bytes 返回 null)
		public string GetVal(string name)
		{
			byte[] answer = GetVal_Bytes(name);
			// No answer gives ""; ReadAnswer never returns an empty array.
			return answer == null ? "" : Encoding.UTF8.GetString(answer);
		}

		// 应答慢时: 最多取 times 次, 每次先等 waitTime 毫秒; isTrim 去掉末尾的 NUL 和空白
		public string GetVal(string name, int waitTime, int times, bool isTrim)
		{
			if (name != "")
			{
				SendGetVal(name);
			}
			byte[] answer = null;
			for (int i = 0; i < times && answer == null; i++)
			{
				// Each try waits waitTime and then allows only ReadGap (50 ms) for the first byte.
				// With times 5 and waitTime 200 it waits about 5 × 250 ms at most.
				Thread.Sleep(waitTime);
				answer = ReadAnswer(BasePrinter.ReadGap);
			}
			string s = answer == null ? "" : Encoding.UTF8.GetString(answer);
			return isTrim ? s.TrimEnd('\0', ' ', '\r', '\n') : s;
		}

		public byte[] GetVal_Bytes(string name)
		{
			if (name == "")
			{
				// Nothing is sent here, so only ReadGap is allowed for the first byte; the data
				// must already be arriving.
				return ReadAnswer(BasePrinter.ReadGap);
			}
			SendGetVal(name);
			if (WaitTime_OfTemp_OfBeforeRead_UseIsY)
			{
				Thread.Sleep(WaitTime_OfTemp_OfBeforeRead_Value);
			}
			// After a getval the printer gets the full ReadTimeout to start answering.
			return ReadAnswer(printer.ReadTimeout);
		}

		// do "save_param_zone" 后打印机的应答: "OK" 为存好了. res: 1 存好了, 0 回了别的, -1 没有应答
		public bool DevReadDoActiveRes_DoSaveParamZone(ref int res)
		{
			byte[] answer = ReadAnswer(printer.ReadTimeout);
			// The answer is compared after trimming NUL, blanks and line ends, and case is
			// ignored, so "ok\r\n" counts.
			res = answer == null ? -1 : Encoding.ASCII.GetString(answer).Trim('\0', ' ', '\r', '\n').ToUpper() == "OK" ? 1 : 0;
			return res == 1;
		}

		private void SendGetVal(string name)
		{
			SendCmd(Head + "getval \"" + name + "\"\r\n");
		}

		private byte[] ReadAnswer(int firstTimeout)
		{
			// Answers longer than 4096 bytes are cut there, and the rest stays in the port.
			byte[] buffer = new byte[4096];
			int n = printer.ReadAnswer(buffer, 0, buffer.Length, firstTimeout);
			if (n == 0)
			{
				return null;
			}
			Array.Resize(ref buffer, n);
			return buffer;
		}
	}
}
