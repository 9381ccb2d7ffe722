/*
 * Sends a firmware file to the connected printer over currentPort, using one of three packet
 * formats, and reports progress through FireDownloadEvent. A single DownloadNoticeEventArgs
 * instance is changed and fired again at each stage. Each method checks the path, opens or reopens
 * the port, reports the packet counts, then sends the file packet by packet and waits for a reply
 * to each. On any exception it raises an Error event and returns false, unless cancellation was
 * requested. CancelCommunication is checked between steps, and the finally block closes the port
 * whenever currentPort is not null and clears the flag, so the next call starts uncancelled; a
 * DowloandFinish or DownloadFailed event follows only for a run that was not cancelled.
 */
using System;

using System.IO;

using System.IO.Ports;

using System.Threading;

using System.Net.Sockets;

using System.Windows.Forms;

using System.Collections.Generic;

using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;



namespace BRITETO.Printer
{
	public partial class BasePrinter
	{
		/// <summary>
		/// Sends the file in fixed-size packets after a two-byte handshake. Each packet must be
		/// acknowledged by a 12-byte reply carrying its own checksum. Returns true only when the
		/// last packet was accepted and no cancellation was seen.
		/// </summary>
		public bool DFUUpdata(string fileName)
		{
			DownloadNoticeEventArgs downloadNoticeEventArgs = new DownloadNoticeEventArgs();
			// A missing or empty path is reported as an Error event before the port is used, so no
			// OpenPort or ClosePort events follow.
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
			{
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Error;
				downloadNoticeEventArgs.ErrorMessage = PrinterConfigure.ResourceMine.NoSelectedFiles;
				downloadNoticeEventArgs.OccurredException = null;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				return false;
			}
			int packetCount = 0;
			long totalFileSize = 0L;
			// The model name is wrapped in commas and looked up in a comma-delimited list, so a
			// name like A1 cannot match an entry A10. Listed models get 512-byte packets and all
			// others get 2048.
			int packetSize = GlobalConst.DFUPacketSize512.Contains(',' + this.modelName + ',') ? 512 : 2048;
			long totalDownloadedSize = 0L;
			bool result = false;
			bool cancelled = false;
			// Recorded so that a port that was already open is closed and reopened rather than set
			// up again by InitPortForDownload.
			bool isOpen = this.currentPort.IsOpen;
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				// The count reported here is the ceiling of length / packetSize; for example, 5000
				// bytes at 2048 gives 3. It does not include the extra empty packet that is added
				// later for exact multiples.
				packetCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fileStream.Length) / Convert.ToDouble(packetSize)));
				totalFileSize += fileStream.Length;
			}
			downloadNoticeEventArgs.EventType = DownloadNoticeEventType.CountPackets;
			downloadNoticeEventArgs.FileCount = 1;
			downloadNoticeEventArgs.TotalFileSize = totalFileSize;
			downloadNoticeEventArgs.TotalPackageCount = packetCount;
			this.FireDownloadEvent(downloadNoticeEventArgs);
			try
			{
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.OpenPort;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				if (!isOpen)
				{
					this.InitPortForDownload();
				}
				else
				{
					this.currentPort.ClosePort();
					this.currentPort.OpenPort();
				}
				long fileDownloadedSize = 0L;
				byte[] answer = null;
				int tries = 0;
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.StartDownload;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				// The handshake sends two fixed bytes and expects exactly two fixed bytes back. A
				// read timeout leaves answerLength at 0 and counts as a failed try; at most two
				// tries are made.
				do
				{
					tries++;
					result = false;
					byte[] handshakeAnswer = new byte[2];
					byte[] handshakeCommand = new byte[]
					{
						18,
						77
					};
					try
					{
						this.currentPort.WriteData(handshakeCommand, 0, handshakeCommand.Length);
						int answerLength = 0;
						try
						{
							answerLength = this.ReadData(ref handshakeAnswer, 0, 2);
						}
						catch (TimeoutException)
						{
						}
						if (answerLength == 2 && handshakeAnswer[0] == 79 && handshakeAnswer[1] == 75)
						{
							result = true;
						}
					}
					catch (Exception ex)
					{
						result = false;
						// Write errors are not retried here; they reach the outer catch and become
						// an Error event.
						throw ex;
					}
				}
				while (!result && tries<2 && !this.CancelCommunication);
				// If no matching reply arrived, whether through timeouts, wrong bytes or
				// cancellation, the run aborts with FWUpdateError. When cancellation ended the
				// loop, the outer catch stays silent and the method returns false.
				if (!result)
				{
					throw new ExceptionData(PrinterConfigure.ResourceMine.FWUpdateError, ExceptionAction.All);
				}
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Downloading;
				downloadNoticeEventArgs.TotalDownloadedSize = 0L;
				downloadNoticeEventArgs.TotalDownloadedPackageCount = 0;
				int headerLength = 10;
				int checksumLength = 2;
				// The frame holds 4 fixed marker bytes, the packet index at offset 4, the data
				// length at offset 8, packetSize data bytes, then a 2-byte checksum. A packetSize
				// of 2048 therefore gives 2060-byte frames.
				byte[] packet = new byte[headerLength + packetSize + checksumLength];
				packet[0] = 221;
				packet[1] = 204;
				packet[2] = 187;
				packet[3] = 170;
				// Offsets 4 to 9 are zeroed once here and then overwritten for each packet by the
				// index and the length.
				for (int i = 4; i < headerLength; i++)
				{
					packet[i] = 0;
				}
				// The reply buffer holds 8 echoed header bytes, 2 status bytes and 2 checksum
				// bytes.
				answer = new byte[checksumLength + 10];
				if (this.CancelCommunication)
				{
					return false;
				}
				result = false;
				using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					int filePacketCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fileStream.Length) / Convert.ToDouble(packetSize)));
					// When the length is an exact multiple of packetSize, one extra packet with
					// zero data bytes is sent. For example, 4096 bytes at 2048 gives 2 + 1 = 3
					// packets, the last with length 0, and an empty file gives a single
					// zero-length packet. CurrentFilePackageCount can therefore be one more than
					// the TotalPackageCount reported earlier.
					if (fileStream.Length % packetSize == 0L)
					{
						filePacketCount++;
					}
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Downloading;
					int slashIndex = fileName.LastIndexOf("\\");
					downloadNoticeEventArgs.CurrentFileName = ((slashIndex > 0) ? fileName.Substring(slashIndex + 1) : fileName);
					downloadNoticeEventArgs.CurrentFileItemNo = 1;
					downloadNoticeEventArgs.CurrentFileSize = fileStream.Length;
					downloadNoticeEventArgs.CurrentFilePackageCount = filePacketCount;
					downloadNoticeEventArgs.CurrentFilePackageNo = 0;
					downloadNoticeEventArgs.CurrentDownloadSize = 0L;
					this.FireDownloadEvent(downloadNoticeEventArgs);
					// bytesLeft counts down as data is taken, so the last packet gets the
					// remainder; for example, 5000 bytes at 2048 gives 2048, 2048 and 904.
					int bytesLeft = (int)fileStream.Length;
					fileDownloadedSize = 0L;
					for (int j = 0; j < filePacketCount; j++)
					{
						if (this.CancelCommunication)
						{
							return false;
						}
						int dataLength;
						if (bytesLeft > packetSize)
						{
							dataLength = packetSize;
							bytesLeft -= dataLength;
						}
						else
						{
							dataLength = bytesLeft;
							bytesLeft -= dataLength;
						}
						if (dataLength > 0)
						{
							fileStream.Read(packet, headerLength, dataLength);
						}
						// The unused tail is zeroed so that bytes from a previous, longer packet
						// are not sent as padding. The frame length stays the same whatever
						// dataLength is.
						if (dataLength < packetSize)
						{
							for (int k = dataLength; k < packetSize; k++)
							{
								packet[k + headerLength] = 0;
							}
						}
						ByteArrayUtility.Int32ToByteArray(j, packet, 4);
						ByteArrayUtility.ShortToByteArray((short)dataLength, packet, 8);
						// The checksum is the 16-bit sum of the header and the real data bytes
						// only, not the padding. Masking after each addition keeps it in range;
						// for example, a running total of 65600 becomes 64. It is stored after the
						// whole padded data area, not directly after the real data.
						int checksum = 0;
						for (int l = 0; l < headerLength + dataLength; l++)
						{
							checksum += packet[l];
							checksum &= 65535;
						}
						ByteArrayUtility.ShortToByteArray((short)checksum, packet, headerLength + packetSize);
						int retries = 0;
						// Up to four sends of the same frame are made, because the post-increment
						// check passes for retries 0, 1 and 2 and stops at 3. Only a reply that
						// arrives complete but fails the checks is retried; a short reply or a
						// port error throws out of the whole download.
						do
						{
							try
							{
								// The buffer is cleared so that bytes from the previous reply
								// cannot pass the checks if this read comes up short.
								for (int m = 0; m < answer.Length; m++)
								{
									answer[m] = 0;
								}
								this.currentPort.WriteData(packet, 0, headerLength + packetSize + checksumLength);
								int readCount = 0;
								int received = 0;
								int missing = answer.Length;
								int waits = 0;
								// Collects the 12 reply bytes across partial reads, sleeping 3, 6,
								// 9, 12 and 15 ms between reads (about 45 ms in all, plus any read
								// timeouts) before treating the connection as lost.
								do
								{
									try
									{
										readCount = 0;
										readCount += this.currentPort.ReadData(answer, received, missing);
										received += readCount;
										missing -= readCount;
									}
									catch (TimeoutException)
									{
									}
									if (missing > 0)
									{
										Thread.Sleep(++waits * 3);
									}
								}
								while (missing > 0 && waits < 5 && !this.CancelCommunication);
								if (missing > 0)
								{
									throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
								}
								result = true;
								// The reply must echo the first 8 frame bytes, that is the marker
								// and this packet's index, so a reply meant for another packet is
								// rejected.
								for (int n = 0; n < 8; n++)
								{
									if (answer[n] != packet[n])
									{
										result = false;
										break;
									}
								}
								// Bytes 8 and 9 must be zero, and bytes 10 and 11 must hold the
								// 16-bit sum of reply bytes 0 to 9, low byte first.
								if (result && answer[8] == 0 && answer[9] == 0)
								{
									checksum = 0;
									for (int l = 0; l < 10; l++)
									{
										checksum += answer[l];
										checksum &= 65535;
									}
									result = (answer[10] == (byte)(checksum & 255) && answer[11] == (byte)((checksum & 65280) >> 8));
								}
								else
								{
									result = false;
								}
							}
							catch (Exception ex)
							{
								result = false;
								throw ex;
							}
							if (result)
							{
								break;
							}
						}
						while (retries++ < 3 && !this.CancelCommunication);
						// A reply that is still invalid after the retries aborts the whole file;
						// no packet is ever skipped.
						if (!result)
						{
							throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontAsFileCodeError, ExceptionAction.All);
						}
						// Totals count real data bytes only, so the zero-length trailing packet
						// adds nothing to the sizes but still raises TotalDownloadedPackageCount.
						if (result)
						{
							fileDownloadedSize += dataLength;
							totalDownloadedSize += dataLength;
							downloadNoticeEventArgs.EventType = DownloadNoticeEventType.CompleteOnePacket;
							downloadNoticeEventArgs.CurrentFilePackageNo = j;
							downloadNoticeEventArgs.CurrentDownloadSize = fileDownloadedSize;
							downloadNoticeEventArgs.TotalDownloadedSize = totalDownloadedSize;
							downloadNoticeEventArgs.TotalDownloadedPackageCount += 1;
							this.FireDownloadEvent(downloadNoticeEventArgs);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// An exception raised while cancellation is set is not reported as an error;
				// control falls through the finally block to return false.
				if (!this.CancelCommunication)
				{
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Error;
					downloadNoticeEventArgs.ErrorMessage = ((ex is ExceptionData) ? ((ExceptionData)ex).Message : ex.Message);
					downloadNoticeEventArgs.OccurredException = ex;
					this.FireDownloadEvent(downloadNoticeEventArgs);
					return false;
				}
			}
			finally
			{
				// Runs on every exit from the try, including the early returns on cancellation, so
				// the port ends up closed even if it was open before the call.
				if (this.currentPort != null)
				{
					this.currentPort.ClosePort();
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.ClosePort;
					this.FireDownloadEvent(downloadNoticeEventArgs);
				}
				// The flag is captured before it is reset, so the final event is skipped for a
				// cancelled run while the flag is still cleared for the next operation.
				cancelled = this.CancelCommunication;
				this.CancelCommunication = false;
			}
			if (!cancelled)
			{
				// result is true here only when the last packet's reply passed all checks.
				downloadNoticeEventArgs.EventType = (result ? DownloadNoticeEventType.DowloandFinish : DownloadNoticeEventType.DownloadFailed);
				downloadNoticeEventArgs.TotalDownloadedSize = totalDownloadedSize;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				return result;
			}
			return false;
		}
		/// <summary>
		/// Sends the whole file through Command_BelviNo frames: it asks for the packet size,
		/// announces a file start with the length, sends pre-built packets with up to three tries
		/// each, then sends a file end and an update command. Each control step waits once for a
		/// reply and aborts if the reply is missing or does not decode.
		/// </summary>
		public bool DownloadBelviNo(string fileName)
		{
			DownloadNoticeEventArgs downloadNoticeEventArgs = new DownloadNoticeEventArgs();
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
			{
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Error;
				downloadNoticeEventArgs.ErrorMessage = PrinterConfigure.ResourceMine.NoSelectedFiles;
				downloadNoticeEventArgs.OccurredException = null;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				return false;
			}
			Command_BelviNo command_BelviNo = new Command_BelviNo();
			byte[] buffer = null;
			string message = null;
			byte[] fileData = null;
			int packetCount = 0;
			long fileSize = 0L;
			// The default payload of 1006 bytes allows 18 bytes of framing in a 1024-byte frame.
			// It is kept when the size query times out or its reply does not decode.
			int frameOverhead = 18;
			int packetSize = 1024 - frameOverhead;
			long totalDownloadedSize = 0L;
			bool result = false;
			bool cancelled = false;
			bool isOpen = this.currentPort.IsOpen;
			try
			{
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.OpenPort;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				if (!isOpen)
				{
					this.InitPortForDownload();
				}
				else
				{
					this.currentPort.ClosePort();
					this.currentPort.OpenPort();
				}
				this.ReadOldData();
				// Size query: a reply that decodes replaces packetSize with
				// command_BelviNo.PacketSize, which has to happen before the packet count below is
				// computed.
				byte[] frame = command_BelviNo.Create_MaxLength();
				this.currentPort.WriteData(frame, 0, frame.Length);
				try
				{
					buffer = new byte[32];
					int answerLength = this.ReadData(ref buffer);
					if (answerLength > 0)
					{
						// Only the bytes actually read are copied, so the decoder gets a frame of
						// the reply's true length rather than the whole 32-byte buffer.
						frame = new byte[answerLength];
						for (int i = 0; i < frame.Length; i++)
						{
							frame[i] = buffer[i];
						}
						if (command_BelviNo.Decode_MaxLength(frame, out message))
						{
							packetSize = command_BelviNo.PacketSize;
						}
					}
				}
				catch (TimeoutException)
				{
				}
				// The file is read into memory only after the size query, because the packet count
				// depends on the size that was agreed.
				using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					packetCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fileStream.Length) / Convert.ToDouble(packetSize)));
					fileSize += fileStream.Length;
					fileData = new byte[fileStream.Length];
					fileStream.Read(fileData, 0, fileData.Length);
				}
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.CountPackets;
				downloadNoticeEventArgs.FileCount = 1;
				downloadNoticeEventArgs.TotalFileSize = fileSize;
				downloadNoticeEventArgs.TotalPackageCount = packetCount;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				result = false;
				// The file start carries the MCU file type and the total length. Without a reply
				// that decodes, the download stops here with DownloadFontConnectError.
				frame = command_BelviNo.Create_File_Start(Command_BelviNo.FileType.MCU, fileData.Length);
				this.currentPort.WriteData(frame, 0, frame.Length);
				try
				{
					buffer = new byte[32];
					int answerLength = this.ReadData(ref buffer);
					if (answerLength > 0)
					{
						frame = new byte[answerLength];
						for (int j = 0; j < frame.Length; j++)
						{
							frame[j] = buffer[j];
						}
						if (command_BelviNo.Decode_File_Start(frame, out message))
						{
							result = true;
						}
					}
				}
				catch (TimeoutException)
				{
				}
				if (!result)
				{
					throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
				}
				long fileDownloadedSize = 0L;
				// Replies to packets are read into a 17-byte buffer, one byte shorter than
				// frameOverhead.
				byte[] recvBuffer = new byte[frameOverhead - 1];
				int tries = 0;
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.StartDownload;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Downloading;
				downloadNoticeEventArgs.TotalDownloadedSize = 0L;
				downloadNoticeEventArgs.TotalDownloadedPackageCount = 0;
				if (this.CancelCommunication)
				{
					return false;
				}
				result = false;
				// Command_BelviNo builds all packets at once, and they are indexed by k below. The
				// list must hold at least filePacketCount entries, or indexing throws and the run
				// ends with an Error event.
				List<byte[]> packets = command_BelviNo.Create_File_Download(fileData);
				// Uses the same exact-multiple rule as DFUUpdata: 3018 bytes at 1006 gives 3 + 1 =
				// 4 packet slots, while 2500 bytes gives 3.
				int filePacketCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fileSize) / Convert.ToDouble(packetSize)));
				if (fileSize % packetSize == 0L)
				{
					filePacketCount++;
				}
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Downloading;
				int slashIndex = fileName.LastIndexOf("\\");
				downloadNoticeEventArgs.CurrentFileName = ((slashIndex > 0) ? fileName.Substring(slashIndex + 1) : fileName);
				downloadNoticeEventArgs.CurrentFileItemNo = 1;
				downloadNoticeEventArgs.CurrentFileSize = fileSize;
				downloadNoticeEventArgs.CurrentFilePackageCount = filePacketCount;
				downloadNoticeEventArgs.CurrentFilePackageNo = 0;
				downloadNoticeEventArgs.CurrentDownloadSize = 0L;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				int bytesLeft = (int)fileSize;
				fileDownloadedSize = 0L;
				for (int k = 0; k < filePacketCount; k++)
				{
					if (this.CancelCommunication)
					{
						return false;
					}
					byte[] packet = packets[k];
					int dataLength;
					// dataLength is used only for progress. Every packet but the last counts a
					// full packetSize and the last takes what is left; for example, 2500 bytes
					// gives 1006, 1006 and 488, and 3018 bytes gives a final 0.
					if (k == filePacketCount - 1)
					{
						dataLength = bytesLeft;
					}
					else
					{
						dataLength = packetSize;
						bytesLeft -= dataLength;
					}
					result = false;
					tries = 0;
					// Up to three tries are made per packet. Here every exception, including port
					// errors, is swallowed and simply uses up a try.
					while (!result && tries++ < 3 && !this.CancelCommunication)
					{
						try
						{
							result = false;
							for (int l = 0; l < recvBuffer.Length; l++)
							{
								recvBuffer[l] = 0;
							}
							this.currentPort.WriteData(packet, 0, packet.Length);
							int readCount = 0;
							int received = 0;
							int missing = recvBuffer.Length;
							int waits = 0;
							// Waits up to five times 50 ms for the 17 reply bytes. Whatever
							// arrived, even a partial reply, is passed to the decoder, and an
							// empty reply leaves result false.
							do
							{
								try
								{
									readCount = 0;
									readCount += this.currentPort.ReadData(recvBuffer, received, missing);
									received += readCount;
									missing -= readCount;
								}
								catch (TimeoutException)
								{
								}
								if (missing > 0)
								{
									waits++;
									Thread.Sleep(50);
								}
							}
							while (missing > 0 && waits < 5 && !this.CancelCommunication);
							byte[] answer = new byte[received];
							for (int m = 0; m < answer.Length; m++)
							{
								answer[m] = recvBuffer[m];
							}
							if (answer.Length > 0)
							{
								result = command_BelviNo.Decode_File_Download(answer, out message);
							}
						}
						catch (Exception)
						{
							result = false;
						}
					}
					// Three failed tries end the download. A cancellation also ends up here and is
					// then silenced by the outer catch.
					if (!result)
					{
						throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
					}
					fileDownloadedSize += dataLength;
					totalDownloadedSize += dataLength;
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.CompleteOnePacket;
					downloadNoticeEventArgs.CurrentFilePackageNo = k;
					downloadNoticeEventArgs.CurrentDownloadSize = fileDownloadedSize;
					downloadNoticeEventArgs.TotalDownloadedSize = totalDownloadedSize;
					downloadNoticeEventArgs.TotalDownloadedPackageCount += 1;
					this.FireDownloadEvent(downloadNoticeEventArgs);
				}
				// The file end and the update command each get one send and one read, with no
				// retry. result ends true only if the reply to the update command decodes.
				result = false;
				frame = command_BelviNo.Create_File_End();
				this.currentPort.WriteData(frame, 0, frame.Length);
				try
				{
					buffer = new byte[32];
					int answerLength = this.ReadData(ref buffer);
					if (answerLength > 0)
					{
						frame = new byte[answerLength];
						for (int n = 0; n < frame.Length; n++)
						{
							frame[n] = buffer[n];
						}
						if (command_BelviNo.Decode_File_End(frame, out message))
						{
							result = true;
						}
					}
				}
				catch (TimeoutException)
				{
				}
				if (!result)
				{
					throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
				}
				result = false;
				frame = command_BelviNo.Create_UpdateCMD();
				this.currentPort.WriteData(frame, 0, frame.Length);
				try
				{
					buffer = new byte[32];
					int answerLength = this.ReadData(ref buffer);
					if (answerLength > 0)
					{
						frame = new byte[answerLength];
						for (int i = 0; i < frame.Length; i++)
						{
							frame[i] = buffer[i];
						}
						if (command_BelviNo.Decode_UpdateCMD(frame, out message))
						{
							result = true;
						}
					}
				}
				catch (TimeoutException)
				{
				}
				if (!result)
				{
					throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
				}
			}
			catch (Exception ex)
			{
				// Same reporting as DFUUpdata: an Error event and false, unless cancellation is
				// set, in which case control falls through to return false.
				if (!this.CancelCommunication)
				{
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Error;
					downloadNoticeEventArgs.ErrorMessage = ((ex is ExceptionData) ? ((ExceptionData)ex).Message : ex.Message);
					downloadNoticeEventArgs.OccurredException = ex;
					this.FireDownloadEvent(downloadNoticeEventArgs);
					return false;
				}
			}
			finally
			{
				if (this.currentPort != null)
				{
					this.currentPort.ClosePort();
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.ClosePort;
					this.FireDownloadEvent(downloadNoticeEventArgs);
				}
				cancelled = this.CancelCommunication;
				this.CancelCommunication = false;
			}
			if (!cancelled)
			{
				downloadNoticeEventArgs.EventType = (result ? DownloadNoticeEventType.DowloandFinish : DownloadNoticeEventType.DownloadFailed);
				downloadNoticeEventArgs.TotalDownloadedSize = totalDownloadedSize;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				return result;
			}
			return false;
		}
		/// <summary>
		/// Sends the file in chunks of up to 2016 bytes, each with a header holding its byte offset
		/// in the file, its length and a checksum from crc32. One of two header layouts is chosen
		/// from the printer's version check, and each chunk must get an 8-byte reply.
		/// </summary>
		public bool DFUUpdataByESC(string fileName)
		{
			DownloadNoticeEventArgs downloadNoticeEventArgs = new DownloadNoticeEventArgs();
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
			{
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Error;
				downloadNoticeEventArgs.ErrorMessage = PrinterConfigure.ResourceMine.NoSelectedFiles;
				downloadNoticeEventArgs.OccurredException = null;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				return false;
			}
			int packetCount = 0;
			long totalFileSize = 0L;
			int packetSize = 2016;
			long totalDownloadedSize = 0L;
			bool result = false;
			bool cancelled = false;
			bool isOpen = this.currentPort.IsOpen;
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				packetCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fileStream.Length) / Convert.ToDouble(packetSize)));
				totalFileSize += fileStream.Length;
			}
			downloadNoticeEventArgs.EventType = DownloadNoticeEventType.CountPackets;
			downloadNoticeEventArgs.FileCount = 1;
			downloadNoticeEventArgs.TotalFileSize = totalFileSize;
			downloadNoticeEventArgs.TotalPackageCount = packetCount;
			this.FireDownloadEvent(downloadNoticeEventArgs);
			try
			{
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.OpenPort;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				if (!isOpen)
				{
					this.InitPortForDownload();
				}
				else
				{
					this.currentPort.ClosePort();
					this.currentPort.OpenPort();
				}
				long fileDownloadedSize = 0L;
				byte[] answer = null;
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.StartDownload;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Downloading;
				downloadNoticeEventArgs.TotalDownloadedSize = 0L;
				downloadNoticeEventArgs.TotalDownloadedPackageCount = 0;
				// CheckVersionESC is called with 3.0.2 for models in the comma-delimited
				// IsbtnDFUByBT_L200Ver list and with 2.0.3 for all others. A true result selects
				// the 29-byte header and false selects the 19-byte one.
				bool isNewVersion = this.CheckVersionESC((!GlobalConst.IsbtnDFUByBT_L200Ver.Contains(","+this.ModelName+",")) ? "2.0.3" : "3.0.2", 0);
				// Both layouts end with the same three 4-byte fields: offset, data length and
				// checksum. They sit at 7, 11 and 15 in the short header and 10 bytes later in the
				// long one, so data starts at headerLength.
				int headerLength = (!isNewVersion) ? 19 : 29;
				byte[] packet = null;
				answer = new byte[8];
				if (this.CancelCommunication)
				{
					return false;
				}
				result = false;
				using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					// No extra packet is added for exact multiples here: 4032 bytes gives 2
					// packets of 2016, because the last one fails bytesLeft > packetSize and takes
					// the remainder. An empty file gives 0 packets, so the loop never runs and the
					// run ends with DownloadFailed.
					int filePacketCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fileStream.Length) / Convert.ToDouble(packetSize)));
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Downloading;
					int slashIndex = fileName.LastIndexOf("\\");
					downloadNoticeEventArgs.CurrentFileName = ((slashIndex > 0) ? fileName.Substring(slashIndex + 1) : fileName);
					downloadNoticeEventArgs.CurrentFileItemNo = 1;
					downloadNoticeEventArgs.CurrentFileSize = fileStream.Length;
					downloadNoticeEventArgs.CurrentFilePackageCount = filePacketCount;
					downloadNoticeEventArgs.CurrentFilePackageNo = 0;
					downloadNoticeEventArgs.CurrentDownloadSize = 0L;
					this.FireDownloadEvent(downloadNoticeEventArgs);
					int bytesLeft = (int)fileStream.Length;
					fileDownloadedSize = 0L;
					for (int i = 0; i < filePacketCount; i++)
					{
						if (this.CancelCommunication)
						{
							return false;
						}
						int dataLength;
						if (bytesLeft > packetSize)
						{
							dataLength = packetSize;
							bytesLeft -= dataLength;
						}
						else
						{
							dataLength = bytesLeft;
						}
						// Each frame is allocated at exactly header plus data length, with no
						// padding.
						packet = new byte[headerLength + dataLength];
						// The fixed leading bytes fill the header exactly up to the offset field:
						// 7 bytes in the short layout and 17 in the long one.
						if (!isNewVersion)
						{
							packet[0] = 27;
							packet[1] = 29;
							packet[2] = 63;
							packet[3] = 48;
							packet[4] = 49;
							packet[5] = 10;
							packet[6] = 0;
						}
						else
						{
							packet[0] = 27;
							packet[1] = 28;
							packet[2] = 38;
							packet[3] = 32;
							packet[4] = 86;
							packet[5] = 49;
							packet[6] = 32;
							packet[7] = 100;
							packet[8] = 111;
							packet[9] = 32;
							packet[10] = 34;
							packet[11] = 111;
							packet[12] = 116;
							packet[13] = 97;
							packet[14] = 34;
							packet[15] = 13;
							packet[16] = 10;
						}
						if (dataLength > 0)
						{
							fileStream.Read(packet, headerLength, dataLength);
						}
						// The offset is the chunk's position in the file; for example, i = 2 gives
						// 4032.
						ByteArrayUtility.Int32ToByteArray(i * packetSize, packet, 7 + (isNewVersion ? 10 : 0));
						ByteArrayUtility.Int32ToByteArray(dataLength, packet, 11 + (isNewVersion ? 10 : 0));
						// crc32 is given headerLength as the start and dataLength as the count, so
						// it covers only this chunk's data, and the result is written after the
						// length field.
						uint crc = this.crc32(packet, (uint)(19 + (isNewVersion ? 10 : 0)), (uint)dataLength);
						ByteArrayUtility.Int32ToByteArray(crc, packet, 15 + (isNewVersion ? 10 : 0));
						int retries = 0;
						// As in DFUUpdata, up to four sends are made, retried only when a complete
						// reply is rejected; a short reply or a port error throws out of the
						// download.
						do
						{
							try
							{
								for (int j = 0; j < answer.Length; j++)
								{
									answer[j] = 0;
								}
								this.currentPort.WriteData(packet, 0, packet.Length);
								// The device is given 50 ms after each chunk before the reply is
								// read, and 4500 ms after the last chunk.
								Thread.Sleep((i != filePacketCount - 1) ? 50 : 4500);
								int readCount = 0;
								int received = 0;
								int missing = answer.Length;
								int waits = 0;
								// Collects the 8-byte reply, sleeping 30, 60, 90, 120 and 150 ms
								// between reads (450 ms in all) before treating it as a lost
								// connection.
								do
								{
									try
									{
										readCount = 0;
										readCount += this.currentPort.ReadData(answer, received, missing);
										received += readCount;
										missing -= readCount;
									}
									catch (TimeoutException)
									{
									}
									if (missing > 0)
									{
										Thread.Sleep(++waits * 30);
									}
								}
								while (missing > 0 && waits < 5 && !this.CancelCommunication);
								if (missing > 0)
								{
									throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontConnectError, ExceptionAction.All);
								}
								// A reply is accepted when its first three bytes match the fixed
								// values and byte 7 is zero; bytes 3 to 6 are not checked.
								result = (answer[0] == 27 && answer[1] == 28 && answer[2] == 38 && answer[7] == 0);
							}
							catch (Exception ex)
							{
								result = false;
								throw ex;
							}
							if (result)
							{
								break;
							}
						}
						while (retries++ < 3 && !this.CancelCommunication);
						if (!result)
						{
							throw new ExceptionData(PrinterConfigure.ResourceMine.DownloadFontAsFileCodeError, ExceptionAction.All);
						}
						// Progress counts only data bytes, so the final TotalDownloadedSize equals
						// the file length when every chunk succeeds.
						fileDownloadedSize += dataLength;
						totalDownloadedSize += dataLength;
						downloadNoticeEventArgs.EventType = DownloadNoticeEventType.CompleteOnePacket;
						downloadNoticeEventArgs.CurrentFilePackageNo = i;
						downloadNoticeEventArgs.CurrentDownloadSize = fileDownloadedSize;
						downloadNoticeEventArgs.TotalDownloadedSize = totalDownloadedSize;
						downloadNoticeEventArgs.TotalDownloadedPackageCount += 1;
						this.FireDownloadEvent(downloadNoticeEventArgs);
					}
				}
			}
			catch (Exception ex)
			{
				// Same reporting as the other methods: an Error event unless cancellation is set.
				if (!this.CancelCommunication)
				{
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.Error;
					downloadNoticeEventArgs.ErrorMessage = ((ex is ExceptionData) ? ((ExceptionData)ex).Message : ex.Message);
					downloadNoticeEventArgs.OccurredException = ex;
					this.FireDownloadEvent(downloadNoticeEventArgs);
					return false;
				}
			}
			finally
			{
				if (this.currentPort != null)
				{
					this.currentPort.ClosePort();
					downloadNoticeEventArgs.EventType = DownloadNoticeEventType.ClosePort;
					this.FireDownloadEvent(downloadNoticeEventArgs);
				}
				// As above, the flag is read before it is cleared, so a cancelled run returns
				// false without a finish or failure event.
				cancelled = this.CancelCommunication;
				this.CancelCommunication = false;
			}
			if (!cancelled)
			{
				downloadNoticeEventArgs.EventType = (result ? DownloadNoticeEventType.DowloandFinish : DownloadNoticeEventType.DownloadFailed);
				downloadNoticeEventArgs.TotalDownloadedSize = totalDownloadedSize;
				this.FireDownloadEvent(downloadNoticeEventArgs);
				return result;
			}
			return false;
		}
	}
}
