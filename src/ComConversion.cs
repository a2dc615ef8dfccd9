/*
 * Converts values to and from byte arrays and turns bits into "0"/"1" strings. The decoders
 * reverse the copied bytes before calling BitConverter, so on a little-endian host they read
 * big-endian input. WordToBitarr likewise swaps a word's two bytes.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace NorvoBex
{
    internal class ComConversion
    {
        public byte[] IntToByte(int ivalue)
        {
            // The cast keeps only the low 16 bits, so the result is always two bytes; 70000
            // becomes 4464.
            byte[] arr = BitConverter.GetBytes((Int16)ivalue);


            return arr;
        }
        public byte[] IntToByte2(int ivalue)
        {
            return BitConverter.GetBytes(ivalue);
        }
        public byte[] StringToByte(string ivalue)
        {
            return Encoding.UTF8.GetBytes(ivalue);
        }
        public byte[] FloatToByte(float ivalue)
        {
            return BitConverter.GetBytes(ivalue);
        }
        #region
        public UInt16 ByteToShort(byte[] pdat, int startindex, int plen)
        {
            byte[] arr = new byte[plen];
            for (int i = 0; i < plen; i++) arr[i] = pdat[startindex + i];
            Array.Reverse(arr);
            // Only the first two reversed bytes are read, which are the last two source bytes when
            // plen exceeds 2; {0x01,0x02} gives 258 on a little-endian host.
            UInt16 ivalue = BitConverter.ToUInt16(arr, 0);

            return ivalue;
        }
        public float ByteToFloat(byte[] pdat, int startindex, int plen, float pmode)
        {
            float ival = 0;
            byte[] arr = new byte[plen];
            for (int i = 0; i < plen; i++) arr[i] = pdat[startindex + i];
            Array.Reverse(arr);
            // Two bytes are read as a signed Int16 and any other length as an Int32, then divided
            // by pmode; {0xFF,0x38} with pmode 10 gives -20.
            if (plen == 2) ival = BitConverter.ToInt16(arr, 0) / pmode;
            else ival = BitConverter.ToInt32(arr, 0) / pmode;


            return ival;
        }
        public string ByteToBit15(BitArray ivalue)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 15; i++)
            {
                sb.Append(ivalue[i] == true ? "1" : "0");
            }
            return sb.ToString();
        }
        public string ByteToBit8(BitArray ivalue)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                sb.Append(ivalue[i] == true ? "1" : "0");
            }
            return sb.ToString();
        }
        #endregion
        #region ///< < 2바이트(1워드) 비트단위 정보, WORD16(Bit)로 변환
        public BitArray WordToBitarr(byte[] dat, int istart)
        {
            byte[] ival = new byte[2];
            // Bit i of the result is bit i of the big-endian word, so {0x80,0x01} sets bits 0 and
            // 15.
            ival[1] = dat[istart];
            ival[0] = dat[istart + 1];
            return new BitArray(ival);
        }
        #endregion

    }
}
