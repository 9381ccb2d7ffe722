/*
 * Writes integers into existing byte arrays at a given offset, low byte first.
 */
namespace BRITETO.ProvideBase
{
    // 数写进字节数组, 低字节在前
    public class ByteArrayUtility
    {
        public static void Int32ToByteArray(long value, byte[] data, int offset)
        {
            for (int i = 0; i < 4; i++)
            {
                // Only the low 4 bytes of the long are kept: 0x12345678 becomes 78 56 34 12, and
                // -1 becomes FF FF FF FF.
                data[offset + i] = (byte)(value >> (8 * i));
            }
        }

        public static void ShortToByteArray(short value, byte[] data, int offset)
        {
            data[offset] = (byte)value;
            data[offset + 1] = (byte)(value >> 8);
        }
    }
}
