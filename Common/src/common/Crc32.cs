/*
 * Computes a standard reflected CRC-32 using a 256-entry lookup table that is built once for all
 * instances. Each instance keeps a running value, so data can be fed in over several CalcCrc32
 * calls. Get returns the finished value without changing that state, and Reset starts a new
 * computation. After Reset, feeding the ASCII bytes of "123456789" makes Get return 0xCBF43926.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// CRC-32 (多项式0xEDB88320, 初值0xFFFFFFFF, 结果取反), 可分段累计计算
    /// </summary>
    public class Crc32
    {
        private static uint[] _table = MakeTable();
        private uint _crc = 0xFFFFFFFF;

        /// <summary>
        /// Each entry is its byte index shifted right eight times, XOR-ing in the reflected
        /// polynomial whenever the bit shifted out is 1.
        /// </summary>
        private static uint[] MakeTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint crc = i;
                for (int j = 8; j > 0; j--)
                {
                    if ((crc & 1) == 1)
                        crc = (crc >> 1) ^ 0xEDB88320;
                    else
                        crc >>= 1;
                }
                table[i] = crc;
            }
            return table;
        }

        /// <summary>
        /// 重新开始计算
        /// </summary>
        public void Reset()
        {
            _crc = 0xFFFFFFFF;
        }

        /// <summary>
        /// 累计计算前nLen个字节, nLen为0时计算整个数组
        /// </summary>
        public void CalcCrc32(byte[] data, int nLen)
        {
            // An nLen of zero or below means the whole array, so a negative length does not read
            // an empty range here.
            CalcCrc32(data, 0, nLen > 0 ? nLen : data.Length);
        }

        /// <summary>
        /// 累计计算从nStart开始的nLen个字节
        /// </summary>
        public void CalcCrc32(byte[] data, int nStart, int nLen)
        {
            // Indexes are not checked against the array bounds, so a range past the end throws
            // IndexOutOfRangeException partway through, after earlier bytes have already been
            // folded into _crc.
            for (int i = nStart; i < nStart + nLen; i++)
            {
                // The low byte of the running value is XOR-ed with the data byte to pick a table
                // entry, and that entry is XOR-ed with the value shifted right by 8.
                _crc = (_crc >> 8) ^ _table[(_crc & 0xFF) ^ data[i]];
            }
        }

        public void CalcCrc32(List<byte> data, int nStart, int nLen)
        {
            for (int i = nStart; i < nStart + nLen; i++)
            {
                _crc = (_crc >> 8) ^ _table[(_crc & 0xFF) ^ data[i]];
            }
        }

        /// <summary>
        /// 当前CRC值
        /// </summary>
        public uint Get()
        {
            // The final XOR is applied only to the returned copy, so _crc stays ready for more
            // data.
            return _crc ^ 0xFFFFFFFF;
        }
    }
}
