/*
 * Builds and checks the frames of the firmware download exchange, and each Create method has a
 * Decode partner that checks the answer to that command. Two pieces of state link the calls.
 * Decode_MaxLength replaces PacketSize, which Create_File_Download splits the file by.
 * Create_File_Start sets the file type that is stamped into every later frame.
 */
using System;
using System.Collections.Generic;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
	// 固件下载的帧 (BasePrinter.DownloadBelviNo).
	// 请求: [0]AA [1]55 [2]命令 [3]文件类型 [4..7]数1 [8..11]数2 [12..13]数据长度 [14..]数据, 再 4 字节 CRC-32 (前面全部字节);
	//       数1: FileStart 文件长度, FileData 包号 (从 0 起), 其他 0; 数2: FileData 数据在文件里的位置, 其他 0.
	// 应答 17 字节: [0]55 [1]AA [2]命令 [3]状态 (0 好) [4..7]请求的数1 [8..11]值 (MaxLength: 打印机的包大小) [12]0 [13..16]前 13 字节的 CRC-32.
	// 数都是低字节在前.
	public class Command_BelviNo
	{
		public enum FileType
		{
			MCU = 1
		}

		private const byte MaxLength = 1, FileStart = 2, FileData = 3, FileEnd = 4, UpdateCMD = 5;

		// 每包数据的最多字节数; Decode_MaxLength 换成打印机说的
		public int PacketSize = 1006;

		private FileType fileType = FileType.MCU;

		public byte[] Create_MaxLength()
		{
			return Frame(MaxLength, 0, 0, null, 0, 0);
		}

		public byte[] Create_File_Start(FileType type, int length)
		{
			fileType = type;
			return Frame(FileStart, length, 0, null, 0, 0);
		}

		// 文件分成 PacketSize 一包; 长度正好是 PacketSize 的倍数时 (含空文件) 末尾多一个空包
		public List<byte[]> Create_File_Download(byte[] file)
		{
			List<byte[]> frames = new List<byte[]>();
			// Example with PacketSize 1006: a 2500-byte file gives 3 frames of 1006, 1006 and 488
			// bytes. A 2012-byte file gives 2 full frames plus a third with 0 data bytes. An empty
			// file gives a single empty frame.
			int count = (file.Length + PacketSize - 1) / PacketSize + (file.Length % PacketSize == 0 ? 1 : 0);
			for (int i = 0; i < count; i++)
			{
				int offset = i * PacketSize;
				// Math.Min trims the last packet. When the length is an exact multiple, it yields
				// 0 for the extra frame.
				frames.Add(Frame(FileData, i, offset, file, offset, Math.Min(PacketSize, file.Length - offset)));
			}
			return frames;
		}

		public byte[] Create_File_End()
		{
			return Frame(FileEnd, 0, 0, null, 0, 0);
		}

		public byte[] Create_UpdateCMD()
		{
			return Frame(UpdateCMD, 0, 0, null, 0, 0);
		}

		public bool Decode_MaxLength(byte[] answer, out string msg)
		{
			bool ok = Decode(MaxLength, answer, out msg);
			if (ok)
			{
				PacketSize = (int)BitConverter.ToUInt32(answer, 8);
			}
			return ok;
		}

		public bool Decode_File_Start(byte[] answer, out string msg)
		{
			return Decode(FileStart, answer, out msg);
		}

		public bool Decode_File_Download(byte[] answer, out string msg)
		{
			return Decode(FileData, answer, out msg);
		}

		public bool Decode_File_End(byte[] answer, out string msg)
		{
			return Decode(FileEnd, answer, out msg);
		}

		public bool Decode_UpdateCMD(byte[] answer, out string msg)
		{
			return Decode(UpdateCMD, answer, out msg);
		}

		private byte[] Frame(byte cmd, long value1, long value2, byte[] src, int offset, int length)
		{
			// A frame is 14 header bytes, then the data, then 4 CRC bytes, so an empty frame is 18
			// bytes long.
			byte[] f = new byte[18 + length];
			f[0] = 0xAA;
			f[1] = 0x55;
			f[2] = cmd;
			f[3] = (byte)fileType;
			ByteArrayUtility.Int32ToByteArray(value1, f, 4);
			ByteArrayUtility.Int32ToByteArray(value2, f, 8);
			ByteArrayUtility.ShortToByteArray((short)length, f, 12);
			if (length > 0)
			{
				Array.Copy(src, offset, f, 14, length);
			}
			// The CRC covers the header and the data, which is everything before the CRC itself.
			ByteArrayUtility.Int32ToByteArray(BasePrinter.Crc32(f, 0, 14 + length), f, 14 + length);
			return f;
		}

		// 应答完整、命令对得上、状态 0 时为 true
		private static bool Decode(byte cmd, byte[] answer, out string msg)
		{
			// A framing or CRC failure reports CheckCodeMismatched. The received CRC is read with
			// BitConverter from bytes 13 to 16.
			if (answer.Length < 17 || answer[0] != 0x55 || answer[1] != 0xAA || BasePrinter.Crc32(answer, 0, 13) != BitConverter.ToUInt32(answer, 13))
			{
				msg = PrinterConfigure.ResourceMine.CheckCodeMismatched;
				return false;
			}
			if (answer[2] != cmd || answer[3] != 0)
			{
				msg = PrinterConfigure.ResourceMine.DownloadFontConnectError;
				return false;
			}
			msg = "";
			return true;
		}
	}
}
