/*
 * Holds the printer's port and implements the request and answer plumbing on top of BasePort.
 * SetPortsettings must run before any I/O, because every read and write goes through currentPort.
 * OpenPort, DirectIO and OnOpenPort open the port on demand and close it again only if it was
 * closed before. ReadAnswer waits up to a first timeout and then keeps collecting while bytes
 * arrive within ReadGap; the ReadData variants differ in whether silence throws and how often they
 * retry.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
	public partial class BasePrinter
	{
		// iWhichProtocol 的取值; 自检页的代码里还有 2 (1B 1E 7B 7D 00) 和 3 ("! UTILITIES" 那种)
		public const int ESC_PROTOCOL = 0;
		public const int TSPL_PROTOCOL = 1;

		// 一个应答里字节之间的最长间隔 (毫秒), 超过就算应答完了
		internal const int ReadGap = 50;

		// ESC t n 的代码页: n 与它在 FormSetting_TP80BE 的 cmbCodepage 里的条目 (各语言相同)
		private static readonly Dictionary<int, string> CodeTables = new Dictionary<int, string> {
			{ 0, "PC437 (USA, Standard Europe)" }, { 1, "Katakana" }, { 2, "PC850 (Multilingual)" },
			{ 3, "PC860 (Portuguese)" }, { 4, "PC863 (Canadian-French)" }, { 5, "PC865 (Nordic)" }, { 11, "PC851 (Greek)" },
			{ 12, "PC853 (Turkish)" }, { 13, "PC857 (Turkish)" }, { 14, "PC737 (Greek)" }, { 15, "ISO8859-7 (Greek)" },
			{ 16, "WPC1252 (Latin 1)" }, { 17, "PC866 (Cyrillic #2)" }, { 18, "PC852 (Latin 2)" }, { 19, "PC858 (Euro)" },
			{ 20, "Thai Character Code 42" }, { 21, "Thai Character Code 11" }, { 22, "Thai Character Code 13" },
			{ 23, "Thai Character Code 14" }, { 24, "Thai Character Code 16" }, { 25, "Thai Character Code 17" },
			{ 26, "Thai Character Code 18" }, { 30, "TCVN-3 (Vietnamese) 1" }, { 31, "TCVN-3 (Vietnamese) 2" },
			{ 32, "PC720 (Arabic)" }, { 33, "WPC775 (Baltic Rim)" }, { 34, "PC855 (Cyrillic)" }, { 35, "PC861 (Icelandic)" },
			{ 36, "PC862 (Hebrew)" }, { 37, "PC864 (Arabic)" }, { 38, "PC869 (Greek)" }, { 39, "ISO8859-2 (Latin 2)" },
			{ 40, "ISO8859-15 (Latin 9)" }, { 41, "PC1098 (Farsi)" }, { 42, "PC1118 (Lithuanian)" },
			{ 43, "PC1119 (Lithuanian)" }, { 44, "PC1125 (Ukrainian)" }, { 45, "WPC1250 (Latin 2)" },
			{ 46, "WPC1251 (Cyrillic)" }, { 47, "WPC1253 (Greek)" }, { 48, "WPC1254 (Turkish)" }, { 49, "WPC1255 (Hebrew)" },
			{ 50, "WPC1256 (Arabic)" }, { 51, "WPC1257 (Baltic Rim)" }, { 52, "WPC1258 (Vietnamese)" },
			{ 53, "KZ-1048 (Kazakhstan)" } };

		protected string modelName;
		protected IPortSettings portSettings;
		protected BasePort currentPort;
		protected bool isFactory;
		private bool initFlag;
		/// <summary>
		/// The timeout is kept here as well as on the port, so that a port built later by
		/// SetPortsettings receives the current value.
		/// </summary>
		private int readTimeout = 3000;

		public BasePrinter(string modelName)
		{
			this.modelName = modelName;
		}

		public string ModelName
		{
			get { return this.modelName; }
		}

		public int iWhichProtocol { get; set; }

		// 置了它, 正在进行的下载就停下
		public bool CancelCommunication { get; set; }

		// 下载固件的进度和结果 (主窗体订阅)
		public event EventHandler<DownloadNoticeEventArgs> DownloadNotice;

		public string PortType
		{
			get { return portSettings == null ? null : portSettings.PortType; }
		}

		// 等打印机应答的最长时间 (毫秒)
		public int ReadTimeout
		{
			get { return readTimeout; }
			set
			{
				readTimeout = value;
				if (currentPort != null)
				{
					currentPort.ReadTimeout = value;
				}
			}
		}

		public bool IsPortOpen
		{
			get { return currentPort != null && currentPort.IsOpen; }
		}

		// 三种端口 (COM, TCPIP, USB) 都读得回打印机的应答
		public bool SupportBidi
		{
			get { return true; }
		}

		public void SetPortsettings(IPortSettings settings)
		{
			// The old port is closed before it is replaced, so its connection is not left open.
			ClosePort();
			portSettings = settings;
			// The factory returns IPort. The cast to BasePort is needed because reads use the
			// internal ReadWithin.
			currentPort = (BasePort)PortUtility.CreatePortObjectFromPortSettings(settings);
			currentPort.ReadTimeout = readTimeout;
		}

		public bool currentPort_IsNull()
		{
			return currentPort == null;
		}

		public bool currentPort_IsOpen()
		{
			return IsPortOpen;
		}

		// 初始化标志: 置了它, 打开端口后先丢掉打印机先前发来、没人读的数据
		public void SetInitFlag(bool flag)
		{
			initFlag = flag;
		}

		public void SetIsFactory1(bool flag)
		{
			isFactory = flag;
		}

		public int Get_iWhichProtocol_01_Temp()
		{
			return iWhichProtocol;
		}

		public void Set_iWhichProtocol_01_PrinterTest_PrintText(int protocol)
		{
			iWhichProtocol = protocol;
		}

		public void OpenPort()
		{
			// SetPortsettings must have set currentPort first. Opening a port that is already open
			// does nothing, so leftover data is drained only on a real open.
			if (!currentPort.IsOpen)
			{
				currentPort.OpenPort();
				if (initFlag)
				{
					ReadOldData();
				}
			}
		}

		public void ClosePort()
		{
			if (currentPort != null)
			{
				currentPort.ClosePort();
			}
		}

		public void InitPortForDownload()
		{
			OpenPort();
		}

		protected void FireDownloadEvent(DownloadNoticeEventArgs e)
		{
			DownloadNotice?.Invoke(this, e);
		}

		public bool WriteData(byte[] data, int count)
		{
			currentPort.WriteData(data, 0, count);
			return true;
		}

		// 直接发给打印机: 端口没开就打开, 发完关上; keepOpen 时留着开 (连续发送时)
		public void DirectIO(byte[] data, int offset, int count)
		{
			DirectIO(data, offset, count, false);
		}

		public void DirectIO(byte[] data, int offset, int count, bool keepOpen)
		{
			// Remembering the prior state means a caller who opened the port keeps it open. Only a
			// port opened here is closed, and only when keepOpen is false.
			bool wasOpen = IsPortOpen;
			OpenPort();
			try
			{
				currentPort.WriteData(data, offset, count);
			}
			finally
			{
				if (!wasOpen && !keepOpen)
				{
					ClosePort();
				}
			}
		}

		// 同 DirectIO, 但不抛异常: errNumber 1 = 发出去了, 0 = 出错 (showMsg 给用户看, errMsg 是原因)
		public void MY_DirectIO(byte[] data, int offset, int count, bool keepOpen, ref int errNumber, ref string showMsg, ref string errMsg)
		{
			try
			{
				DirectIO(data, offset, count, keepOpen);
				errNumber = 1;
			}
			catch (Exception ex)
			{
				errNumber = 0;
				showMsg = PrinterConfigure.ResourceMine.communicationfailure;
				errMsg = ex.Message;
			}
		}

		// 读一个应答: 第一批字节至多等 firstTimeout 毫秒, 之后间隔不超过 ReadGap 的都收下, 直到满 count 个
		internal int ReadAnswer(byte[] buffer, int offset, int count, int firstTimeout)
		{
			int n = currentPort.ReadWithin(buffer, offset, count, firstTimeout);
			int total = n;
			// Example: with firstTimeout 3000 and count 100, 10 bytes come after 200 ms and 5 more
			// within 50 ms, then 50 ms of silence ends the loop with 15. A first read of 0 returns
			// 0 at once.
			while (n > 0 && total < count)
			{
				n = currentPort.ReadWithin(buffer, offset + total, count - total, ReadGap);
				total += n;
			}
			return total;
		}

		// ReadTimeout 内什么也没来就抛 TimeoutException
		public int ReadData(ref byte[] buffer)
		{
			return ReadDataS(ref buffer, 0, buffer.Length, false);
		}

		public int ReadData(ref byte[] buffer, int offset, int count)
		{
			return ReadDataS(ref buffer, offset, count, false);
		}

		// 不抛超时: 不满 count 个时再等 retry 次, 返回读到的字节数
		public int ReadData(ref byte[] buffer, int offset, int count, int retry)
		{
			int total = 0;
			// Each attempt gets the full ReadTimeout. With retry 2 and count 4 there are at most 3
			// attempts, stopping early once 4 bytes are in.
			for (int i = 0; i <= retry && total < count; i++)
			{
				total += ReadAnswer(buffer, offset + total, count - total, ReadTimeout);
			}
			return total;
		}

		// ignoreTimeout: 什么也没来时返回 0, 不抛 TimeoutException
		public int ReadDataS(ref byte[] buffer, int offset, int count, bool ignoreTimeout)
		{
			int n = ReadAnswer(buffer, offset, count, ReadTimeout);
			if (n == 0 && !ignoreTimeout)
			{
				throw new TimeoutException();
			}
			return n;
		}

		// 丢掉打印机先前发来、还没读的数据
		public void ReadOldData()
		{
			byte[] buffer = new byte[1024];
			// Each pass waits at most ReadGap. The loop ends at the first 50 ms with nothing new,
			// so a steady flow of incoming data keeps it running.
			while (currentPort.ReadWithin(buffer, 0, buffer.Length, ReadGap) > 0)
			{
			}
		}

		// 端口没开就打开, 做完再关
		private T OnOpenPort<T>(Func<T> job)
		{
			bool wasOpen = IsPortOpen;
			OpenPort();
			try
			{
				return job();
			}
			finally
			{
				if (!wasOpen)
				{
					ClosePort();
				}
			}
		}

		// 读两个硬件配置字节 (cmd: Command.ESC_B)
		public byte[] GetPrinterHardwareInfo(byte[] cmd)
		{
			return OnOpenPort(() =>
			{
				currentPort.WriteData(cmd, 0, cmd.Length);
				byte[] answer = new byte[2];
				// ReadData throws TimeoutException if nothing comes, and a single byte becomes an
				// ExceptionData here.
				if (ReadData(ref answer) < 2)
				{
					throw new ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ExceptionAction.Display);
				}
				return answer;
			});
		}

		// 写两个硬件配置字节: cmd (Command.ESC_C) 后跟 value[4], value[5] (FormSettingHardware 把它们放在这里)
		public void SetPrinterHardwareInfo(byte[] value, byte[] cmd)
		{
			byte[] data = new byte[cmd.Length + 2];
			cmd.CopyTo(data, 0);
			// value must hold at least 6 bytes, and only indexes 4 and 5 are sent.
			data[cmd.Length] = value[4];
			data[cmd.Length + 1] = value[5];
			DirectIO(data, 0, data.Length);
		}

		// 发给打印机的文字的编码: 这些机型中文模式用 GB18030, 繁体界面用 BIG5, 其他语言用 ESC/POS 默认代码页 PC437
		public string GetLanguageString()
		{
			string culture = Thread.CurrentThread.CurrentUICulture.Name;
			// Only the exact name zh-TW selects big5. Any other name starting with zh, such as
			// zh-CN or zh-HK, selects gb18030, and the invariant culture's empty name selects
			// IBM437.
			return culture == "zh-TW" ? "big5" : culture.StartsWith("zh") ? "gb18030" : "IBM437";
		}

		// 给了 name 就返回它的编号; 否则返回编号 index 的名字; 没有时返回 ""
		public string GetCodeTableIndex(string name, string index)
		{
			if (name != "")
			{
				// A linear search returns the key of the first entry whose text matches exactly;
				// for example, PC850 (Multilingual) gives 2.
				foreach (KeyValuePair<int, string> kv in CodeTables)
				{
					if (kv.Value == name)
					{
						return kv.Key.ToString();
					}
				}
				return "";
			}
			int n;
			string s;
			// Non-numeric text and gaps in the table both give "". For example, 16 gives WPC1252
			// (Latin 1), but 6 gives "".
			return int.TryParse(index, out n) && CodeTables.TryGetValue(n, out s) ? s : "";
		}

		// 打印机缓冲区的空闲字节数: GDS getval "buffer_free_size", 应答是十进制数字
		public int GetBufferFreeSize()
		{
			int n;
			// When the printer does not answer, GetVal returns "", which fails TryParse and is
			// reported as an ExceptionData.
			if (!int.TryParse(OnOpenPort(() => new PrinterGDS(this).GetVal("buffer_free_size")).Trim(), out n))
			{
				throw new ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ExceptionAction.Display);
			}
			return n;
		}

		// 问打印机当前的指令集: GDS getval "protocol", 应答是数字 (同 iWhichProtocol 的取值); 不应答的打印机保持原值
		public int QueryProtocol()
		{
			int n;
			// Both no answer and a non-numeric answer keep iWhichProtocol. The result is only
			// returned, not stored.
			return int.TryParse(OnOpenPort(() => new PrinterGDS(this).GetVal("protocol")).Trim(), out n) ? n : iWhichProtocol;
		}

		// 打印机的版本 (GDS getval "printer_version") 不低于 version 时为 true; 不应答 (旧固件) 时为 false.
		// retry: 不应答时再问几次
		public bool CheckVersionESC(string version, int retry)
		{
			// Unlike GetBufferFreeSize, this does not open the port, so the caller must already
			// have it open.
			string answer = "";
			for (int i = 0; i <= retry && answer == ""; i++)
			{
				answer = new PrinterGDS(this).GetVal("printer_version");
			}
			// At least one dot is required, so a bare "3" counts as no version, while "V2.10.3"
			// yields 2.10.3.
			Match have = Regex.Match(answer, @"\d+(\.\d+)+");
			if (!have.Success)
			{
				return false;
			}
			string[] a = have.Value.Split('.');
			string[] b = Regex.Match(version, @"\d+(\.\d+)*").Value.Split('.');
			// Parts are compared as numbers, with missing parts taken as 0. Comparing 2.10.3 with
			// 2.9 gives true because 10 > 9, and 1.2 against 1.2.0 is equal and also true.
			for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
			{
				int x = i < a.Length ? int.Parse(a[i]) : 0;
				int y = i < b.Length ? int.Parse(b[i]) : 0;
				if (x != y)
				{
					return x > y;
				}
			}
			return true;
		}

		// CRC-32 (同 zlib: 多项式 0xEDB88320, 初值和最后的异或都是 0xFFFFFFFF) of data[offset, offset + length)
		public uint crc32(byte[] data, uint offset, uint length)
		{
			return Crc32(data, (int)offset, (int)length);
		}

		internal static uint Crc32(byte[] data, int offset, int length)
		{
			uint c = 0xFFFFFFFF;
			for (int i = offset; i < offset + length; i++)
			{
				c ^= data[i];
				for (int k = 0; k < 8; k++)
				{
					// The CRC is computed bitwise, one byte at a time with no table: each byte
					// takes eight shift steps, folding in the reversed polynomial whenever the low
					// bit is 1.
					c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
				}
			}
			// For length 0 the register stays 0xFFFFFFFF, and the final inversion returns 0.
			return ~c;
		}
	}
}
