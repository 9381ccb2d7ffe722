namespace BRITETO.Printer
{
	// 打印机的两个硬件配置字节 (FormSettingHardware)
	public class Command
	{
		// 读: 打印机回那 2 个字节
		public static readonly byte[] ESC_B = { 0x1F, 0x1B, 0x1F, 0xB0 };

		// 写: 后面跟那 2 个字节
		public static readonly byte[] ESC_C = { 0x1F, 0x1B, 0x1F, 0xB1 };
	}
}
