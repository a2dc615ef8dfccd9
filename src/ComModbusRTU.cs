namespace NorvoBex
{
    /// <summary>
    /// Modbus RTU frame helper.
    /// </summary>
    internal class ComModbusRTU
    {
        /// <summary>
        /// CRC-16/MODBUS (start 0xFFFF, reflected polynomial 0xA001) over the first length bytes.
        /// [0] is the low byte, sent first, and [1] the high byte.
        /// </summary>
        public byte[] MakeCRC16Byte(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc = (ushort)(crc >> 1);
                }
            }
            return new byte[2] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
