namespace BRITETO.Printer
{
	// 喵宝机型的自检: 发 1F 1B 1F B2, 打印机打自检页并回 1F 1B 1F B2 + 状态 (0 = 好)
	public class Command_MiaoBao
	{
		public byte[] Create_SelfCheck()
		{
			return new byte[] { 0x1F, 0x1B, 0x1F, 0xB2 };
		}

		public bool Decode_SelfCheck(byte[] answer, out string errMsg)
		{
			byte[] cmd = Create_SelfCheck();
			// The answer must be exactly five bytes: the four sent bytes echoed, then status 0.
			// Any longer or shorter answer fails.
			bool ok = answer.Length == cmd.Length + 1 && answer[cmd.Length] == 0;
			for (int i = 0; ok && i < cmd.Length; i++)
			{
				ok = answer[i] == cmd[i];
			}
			errMsg = ok ? "" : PrinterConfigure.ResourceMine.ReadDataNotSucess;
			return ok;
		}
	}
}
