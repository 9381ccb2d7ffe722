/*
 * Reads and writes numbered printer parameters through the getkey and setkey text commands,
 * packing values low byte first. Every request passes through Send. Get writes a getkey request
 * and then reads the requested number of bytes, so each GetVal overload fixes the length and
 * rebuilds its value from those bytes.
 */
using System.Text;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
	// 参数键: ESC FS "& V1 getkey" CR LF + [区][键号低][键号高][长度], 打印机回 长度 个字节;
	//         ESC FS "& V1 setkey" CR LF + 同样四个字节 + 值. 数都是低字节在前. 区: 0 工厂区, 1 用户区.
	// 值的长度随重载: byte 1, short 2, int 4, byte[] 它的长度.
	public class Command_Key
	{
		// 本程序的键号表: 每个参数一个键号, 依次编号; 229 是 POS80K 的 AD 阈值 (FormSetting_TP80BE 里直接发的也是它)
		public const int PARA_protocol = 1;
		public const int PARA_print_density = 2;
		public const int PARA_print_width = 3;
		public const int PARA_dpi = 4;
		public const int PARA_paper_mode = 5;
		public const int PARA_chinese_mode = 6;
		public const int PARA_select_encode = 7;
		public const int PARA_character_code_page = 8;
		public const int PARA_international_character = 9;
		public const int PARA_arabic_print_mode = 10;
		public const int PARA_vietnamese = 11;
		public const int PARA_auto_line_feed = 12;
		public const int PARA_cut_enable = 13;
		public const int PARA_cover_cut = 14;
		public const int PARA_poweron_cut = 15;
		public const int PARA_cut_buzzer_enable = 16;
		public const int PARA_buzzer_enable = 17;
		public const int PARA_buzzer_volum = 18;
		public const int PARA_BuzzerOutBuzzerState = 19;
		public const int PARA_uart_baudrate = 20;
		public const int PARA_uart_databits = 21;
		public const int PARA_uart_stopbits = 22;
		public const int PARA_uart_parity = 23;
		public const int PARA_uart_flow_mode = 24;
		public const int PARA_usb_interface_select = 25;
		public const int PARA_epson_opos_flag = 26;
		public const int PARA_AdThreshold = 229;

		private readonly BasePrinter printer;

		public Command_Key(BasePrinter printer)
		{
			this.printer = printer;
		}

		public void GetVal(byte area, int key, ref byte value)
		{
			value = Get(area, key, 1)[0];
		}

		public void GetVal(byte area, int key, ref short value)
		{
			byte[] b = Get(area, key, 2);
			// The bytes 34 12 give 0x1234. The result is signed, so a high byte of 0x80 or more
			// makes it negative.
			value = (short)(b[0] | b[1] << 8);
		}

		public void GetVal(byte area, int key, ref int value)
		{
			byte[] b = Get(area, key, 4);
			// These are likewise four bytes, low byte first; if b[3] is 0x80 or more, the int is
			// negative.
			value = b[0] | b[1] << 8 | b[2] << 16 | b[3] << 24;
		}

		public void GetVal(byte area, int key, ref byte[] value, byte length)
		{
			value = Get(area, key, length);
		}

		public void SetVal(byte area, int key, byte value)
		{
			Send("setkey", area, key, new byte[] { value }, 1);
		}

		public void SetVal(byte area, int key, short value)
		{
			byte[] b = new byte[2];
			ByteArrayUtility.ShortToByteArray(value, b, 0);
			Send("setkey", area, key, b, 2);
		}

		public void SetVal(byte area, int key, int value)
		{
			byte[] b = new byte[4];
			ByteArrayUtility.Int32ToByteArray(value, b, 0);
			Send("setkey", area, key, b, 4);
		}

		public void SetVal(byte area, int key, byte[] value)
		{
			// Here the length byte comes from value.Length rather than from a fixed size.
			Send("setkey", area, key, value, value.Length);
		}

		// setkey 后打印机的应答 (FTN_DevReadSetKeyRes 的机型才回): "OK" 为设好了, 其他 (如 "NG") 或没有应答为失败
		public bool DevReadSetKeyRes(int key, bool isToRaiseExp, ref int state)
		{
			byte[] answer = new byte[2];
			// A retry count of 0 means one ReadAnswer with ReadTimeout and no TimeoutException.
			// Fewer than 2 bytes, or anything other than 'O','K', counts as failure.
			bool ok = printer.ReadData(ref answer, 0, 2, 0) == 2 && answer[0] == 'O' && answer[1] == 'K';
			state = ok ? GlobalConstVar.CSKRState_Succ : GlobalConstVar.CSKRState_Fail;
			if (!ok && isToRaiseExp)
			{
				throw new ExceptionData(PrinterConfigure.ResourceMine.SettingsFailure + " (key " + key + ")", ExceptionAction.Display);
			}
			return ok;
		}

		private byte[] Get(byte area, int key, int length)
		{
			Send("getkey", area, key, null, length);
			byte[] answer = new byte[length];
			// There is one attempt with no TimeoutException, and a short or empty answer becomes
			// an ExceptionData instead.
			if (printer.ReadData(ref answer, 0, length, 0) < length)
			{
				throw new ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ExceptionAction.Display);
			}
			return answer;
		}

		private void Send(string cmd, byte area, int key, byte[] value, int length)
		{
			// For getkey the value is null, so the request ends after the four parameter bytes,
			// and the length byte tells the printer how many bytes to return.
			byte[] head = Encoding.ASCII.GetBytes("\u001b\u001c& V1 " + cmd + "\r\n");
			byte[] data = new byte[head.Length + 4 + (value == null ? 0 : value.Length)];
			head.CopyTo(data, 0);
			data[head.Length] = area;
			// Only the low 16 bits of key are sent, low byte first; for example, 229 becomes E5
			// 00.
			data[head.Length + 1] = (byte)key;
			data[head.Length + 2] = (byte)(key >> 8);
			// The length is cast to byte, so only its low 8 bits are sent.
			data[head.Length + 3] = (byte)length;
			if (value != null)
			{
				value.CopyTo(data, head.Length + 4);
			}
			printer.WriteData(data, data.Length);
		}
	}
}
