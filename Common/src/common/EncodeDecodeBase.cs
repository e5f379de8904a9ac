/*
 * Converts numbers, strings and raw byte runs to and from a flat byte sequence, appending to a
 * List<byte> when encoding and reading at a caller-given offset from a List<byte> or byte[] when
 * decoding. Each numeric value can be written and read in host order or with its bytes reversed,
 * chosen by bBigEnd. No state is shared between calls. The read position travels as nPos: the
 * ref-returning DecodeValue overloads report bytes consumed, and the DecodeX helpers add that to a
 * ref cursor. A buffer is read back correctly only if fields are decoded in the order, widths and
 * byte order they were encoded in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Resource;

namespace Common
{
    /// <summary>
    /// 编解码基类
    /// </summary>
    [Serializable]
    public class EncodeDecodeBase
    {
        #region 重载编解码方法

        /// <summary>
        /// A single byte has no byte order, so exactly one byte is appended and there is no bBigEnd
        /// choice.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, byte data)
        {
            listBuf.Add(data);
        }

        /// <summary>
        /// The cast keeps the bit pattern in the default unchecked context, so -1 is written as
        /// 0xFF and 127 as 0x7F.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, sbyte data)
        {
            listBuf.Add((byte)data);
        }

        /// <summary>
        /// Each EncodeValueStr method parses text into its named type and forwards to the matching
        /// numeric EncodeValue. The width appended is fixed by the type (1, 2, 4 or 8 bytes) and
        /// never depends on the length of the text.
        /// </summary>
        public static void EncodeValueStrByte(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            byte data = 0;
            // If parsing fails, TryParse sets data to 0, so text that is not a number or is out of
            // range is encoded as zero instead of throwing. The same applies to every
            // EncodeValueStr method below. The bBigEnd parameter has no effect for a single byte.
            byte.TryParse(strValue, out data);
            EncodeValue(listBuf, data);
        }

        public static void EncodeValueStrUInt16(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            UInt16 data = 0;
            UInt16.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        /// <summary>
        /// Negative text is allowed here. For example, "-2" parses to 0xFFFE and is appended as FE
        /// FF with bBigEnd false on a little-endian host, or FF FE with bBigEnd true.
        /// </summary>
        public static void EncodeValueStrInt16(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            Int16 data = 0;
            Int16.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        /// <summary>
        /// Out-of-range text such as "4294967296" fails to parse and becomes four zero bytes. The
        /// output gives no sign that the input was rejected.
        /// </summary>
        public static void EncodeValueStrUInt32(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            UInt32 data = 0;
            UInt32.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        public static void EncodeValueStrInt32(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            Int32 data = 0;
            Int32.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        public static void EncodeValueStrInt64(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            Int64 data = 0;
            Int64.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        /// <summary>
        /// Unsigned parsing rejects a leading minus, so "-1" is encoded as eight zero bytes, not as
        /// all 0xFF.
        /// </summary>
        public static void EncodeValueStrUInt64(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            UInt64 data = 0;
            UInt64.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        public static void EncodeValueStrFloat(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            float data = 0;
            // Parsing uses the current culture, so the decimal separator this expects depends on
            // the machine's settings. Text that does not parse is encoded as 0.
            float.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        /// <summary>
        /// Like the float version, this parses with the current culture and appends 8 bytes, which
        /// are zero when the text does not parse.
        /// </summary>
        public static void EncodeValueStrDouble(List<byte> listBuf, string strValue, bool bBigEnd = false)
        {
            double data = 0;
            double.TryParse(strValue, out data);
            EncodeValue(listBuf, data, bBigEnd);
        }

        public static void EncodeValue(List<byte> listBuf, Int16 data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                // BitConverter writes in the host's native byte order. Reversing the bytes puts
                // the most significant byte first on a little-endian host, so 0x1234 goes out as
                // 0x12 0x34, and as 0x34 0x12 when bBigEnd is false.
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        /// <summary>
        /// Same pattern as the Int16 encoder. A symmetric value such as 0xFFFF gives the same two
        /// bytes in either order, while 0x0100 becomes 01 00 or 00 01.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, UInt16 data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        /// <summary>
        /// Worked example on a little-endian host: 0x12345678 with bBigEnd true appends 12 34 56
        /// 78. With bBigEnd false it appends 78 56 34 12.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, Int32 data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        public static void EncodeValue(List<byte> listBuf, UInt32 data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        /// <summary>
        /// Always appends 8 bytes. The reversal loop flips all eight, so the most significant byte
        /// comes first when bBigEnd is true on a little-endian host.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, Int64 data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        /// <summary>
        /// The reversal acts on the whole 8-byte IEEE 754 pattern. On a little-endian host, 1.0
        /// with bBigEnd true is written as 3F F0 00 00 00 00 00 00.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, double data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        /// <summary>
        /// On a little-endian host, 1.0f is written as 3F 80 00 00 when bBigEnd is true and as 00
        /// 00 80 3F otherwise.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, float data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }

        /// <summary>
        /// Unsigned 8-byte counterpart of the Int64 encoder. It uses the same reversal loop and has
        /// the same output width.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, UInt64 data, bool bBigEnd = false)
        {
            if (bBigEnd)
            {
                byte[] byteBuf = BitConverter.GetBytes(data);
                for (int i = byteBuf.Count() - 1; i >= 0; i--)
                {
                    listBuf.Add(byteBuf[i]);
                }
            }
            else
            {
                listBuf.AddRange(BitConverter.GetBytes(data));
            }
        }
        /// <summary>
        /// The bytes are appended with no length prefix. A reader must learn the length some other
        /// way, for example through DecodeBuf with an explicit length.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, List<byte> data)
        {
            listBuf.AddRange(data);
        }

        /// <summary>
        /// nLenLimit 0 means no limit: the array is appended whole and unpadded. A positive limit
        /// makes the output exactly nLenLimit bytes. For example, 10 data bytes with a limit of 4
        /// keep only the first 4.
        /// </summary>
        public static void EncodeValue(List<byte> listBuf, byte[] data, int nLenLimit = 0)
        {
            // 长度为0，按长度限制补0后返回
            if (data == null || data.Count() <= 0)
            {
                // With null or empty data and a limit of 4, four zero bytes are written. With a
                // limit of 0, nothing is appended at all.
                for (int i = 0; i < nLenLimit; i++)
                {
                    listBuf.Add(0);
                }
                return;
            }

            // 判断长度限制
            if (nLenLimit != 0 && data.Count() > nLenLimit)
            {
                // 织入指定大小
                for (int i = 0; i < nLenLimit; i++)
                {
                    listBuf.Add(data[i]);
                }
            }
            else
            {
                listBuf.AddRange(data);
            }

            // 不足长度后面补0
            if (nLenLimit != 0)
            {
                // This pads with zeros up to nLenLimit. For example, 3 data bytes with a limit of
                // 8 append 3 data bytes and 5 zeros, so a fixed-width field always takes exactly
                // nLenLimit bytes. When data is longer than the limit, the loop count is negative
                // and nothing is added.
                for (int i = 0; i < (nLenLimit - data.Count()); i++)
                {
                    listBuf.Add(0);
                }
            }
        }

        /// <summary>
        /// Writes a Pascal-style field: one length byte, then the text bytes from StrChg.StrToByte.
        /// A 3-byte result becomes 03 followed by those 3 bytes. An empty result is a single 00
        /// byte, which the decoder turns back into an empty string.
        /// </summary>
        protected void EncodeValue(List<byte> data, string str)
        {
            byte[] buf = StrChg.StrToByte(str);
            // The length prefix is a single byte, so text longer than 255 bytes is cut to its
            // first 255 bytes, keeping the prefix and the bytes written in step.
            int nLen = Math.Min(buf.Count(), 255);
            byte byteLen = (byte)nLen;
            EncodeValue(data, byteLen);
            // Writing the prefix before the bytes matters, because DecodeValue(byte[], int, out
            // string) reads the length byte first and then that many bytes.
            EncodeValue(data, buf, nLen);
        }

        /// <summary>
        /// Unlike the one-byte form, this has no 255 cap. A 300-byte result is written as the
        /// prefix 2C 01 00 00 followed by all 300 bytes.
        /// </summary>
        protected void EncodeValue32(List<byte> data, string str)
        {
            byte[] buf = StrChg.StrToByte(str);
            Int32 nLen = buf.Count();
            // The 4-byte length is always written little-endian here, whatever byte order the
            // surrounding fields use. DecodeValue32 reads it the same way.
            EncodeValue(data, nLen, false);
            EncodeValue(data, buf);
        }
        #endregion

        #region 重载解码方法

        public static int DecodeValue(List<byte> listBuf, int nPos, ref byte data)
        {
            // This bounds check comes before any read, so a buffer that is too short raises
            // DecodeException instead of an index error. Every decoder below returns the number of
            // bytes it consumed, which callers add to nPos.
            if (listBuf.Count < (nPos + 1))
            {
                throw new DecodeException();
            }
            else
            {
                data = listBuf[nPos];
            }
            return 1/*字*/;
        }

        /// <summary>
        /// Same as the List&lt;byte&gt; overload, but for an array. Each byte[] decoder below
        /// mirrors a List&lt;byte&gt; decoder with the same bounds rule and return value.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref byte data)
        {
            if (listBuf.Count() < (nPos + 1))
            {
                throw new DecodeException();
            }
            else
            {
                data = listBuf[nPos];
            }
            return 1/*字*/;
        }

        /// <summary>
        /// GetRange copies the two bytes out, and reversing them undoes what the encoder did for
        /// bBigEnd. On a little-endian host, bytes 01 02 decode to 258 with bBigEnd true and to 513
        /// with bBigEnd false.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref UInt16 data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 2))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 2);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToUInt16(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToUInt16(buf.ToArray(), 0);
            }
            return 2/*字*/;
        }

        /// <summary>
        /// Unlike the other byte[] decoders, this one always copies the two bytes into a scratch
        /// array, even when no swap is needed. The result is the same.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref UInt16 data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 2))
            {
                throw new DecodeException();
            }

            byte[] buf = new byte[2];
            for (int i = 0; i < buf.Count(); ++i)
            {
                buf[i] = listBuf[i + nPos];
            }

            if (bBigEnd)
            {
                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToUInt16(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToUInt16(buf, 0);
            }
            return 2/*字*/;
        }


        /// <summary>
        /// Signed 2-byte read. With bBigEnd true, bytes FF FE decode to -2, the inverse of encoding
        /// "-2" the same way.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref Int16 data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 2))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 2);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToInt16(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToInt16(buf.ToArray(), 0);
            }
            return 2/*字*/;
        }

        public static int DecodeValue(byte[] listBuf, int nPos, ref Int16 data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 2))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[2];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToInt16(tmpbuf, 0);
            }
            else
            {
                // With no byte swap needed, this reads straight from the source at nPos and skips
                // the intermediate copy used on the big-endian path.
                data = BitConverter.ToInt16(listBuf, nPos);
            }
            return 2/*字*/;
        }


        /// <summary>
        /// The bounds check needs nPos plus 4 bytes. For example, a 6-byte buffer read at nPos 3
        /// throws DecodeException because 6 is less than 7.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref UInt32 data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 4))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 4);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToUInt32(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToUInt32(buf.ToArray(), 0);
            }
            return 4/*字*/;
        }

        /// <summary>
        /// The swap path reverses a copy of the 4 bytes. The host-order path reads in place at
        /// nPos.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref UInt32 data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 4))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[4];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToUInt32(tmpbuf, 0);
            }
            else
            {
                data = BitConverter.ToUInt32(listBuf, nPos);
            }
            return 4/*字*/;
        }



        /// <summary>
        /// Mirrors the Int32 encoder. On a little-endian host, bytes 12 34 56 78 give 0x12345678
        /// with bBigEnd true and 0x78563412 with bBigEnd false.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref Int32 data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 4))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 4);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToInt32(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToInt32(buf.ToArray(), 0);
            }
            return 4/*字*/;
        }

        public static int DecodeValue(byte[] listBuf, int nPos, ref Int32 data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 4))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[4];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToInt32(tmpbuf, 0);
            }
            else
            {
                data = BitConverter.ToInt32(listBuf, nPos);
            }
            return 4/*字*/;
        }


        /// <summary>
        /// Reads 8 bytes from nPos. bBigEnd must match the value used when the field was written,
        /// or the result has its byte order reversed.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref UInt64 data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 8))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 8);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToUInt64(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToUInt64(buf.ToArray(), 0);
            }
            return 8/*字*/;
        }

        public static int DecodeValue(byte[] listBuf, int nPos, ref UInt64 data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 8))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[8];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToUInt64(tmpbuf, 0);
            }
            else
            {
                data = BitConverter.ToUInt64(listBuf, nPos);
            }
            return 8/*字*/;
        }

        /// <summary>
        /// Both paths decode the same 8-byte IEEE 754 pattern that the double encoder writes. Only
        /// the byte order applied before BitConverter differs.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref double data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 8))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[8];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToDouble(tmpbuf, 0);
            }
            else
            {
                data = BitConverter.ToDouble(listBuf, nPos);
            }
            return 8/*字*/;
        }

        /// <summary>
        /// 4-byte single-precision counterpart of the double decoder. On a little-endian host, 3F
        /// 80 00 00 with bBigEnd true gives 1.0f.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref float data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 4))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[4];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToSingle(tmpbuf, 0);
            }
            else
            {
                data = BitConverter.ToSingle(listBuf, nPos);
            }
            return 4/*字*/;
        }

        /// <summary>
        /// Signed 8-byte read from a list. It uses the same copy-and-optionally-reverse steps as
        /// the other List&lt;byte&gt; decoders.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref Int64 data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 8))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 8);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToInt64(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToInt64(buf.ToArray(), 0);
            }
            return 8/*字*/;
        }

        /// <summary>
        /// Decodes the 8-byte double written by the double encoder. A mismatched bBigEnd yields an
        /// unrelated value, not an exception.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref double data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 8))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 8);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToDouble(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToDouble(buf.ToArray(), 0);
            }
            return 8/*字*/;
        }

        /// <summary>
        /// Reads 4 bytes as a float. The check against nPos plus 4 raises DecodeException before
        /// GetRange can fail.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref float data, bool bBigEnd = false)
        {
            if (listBuf.Count < (nPos + 4))
            {
                throw new DecodeException();
            }

            List<byte> buf = listBuf.GetRange(nPos, 4);
            if (bBigEnd)
            {
                List<byte> tmpbuf = new List<byte>();
                for (int i = buf.Count - 1; i >= 0; i--)
                {
                    tmpbuf.Add(buf[i]);
                }
                data = BitConverter.ToSingle(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToSingle(buf.ToArray(), 0);
            }
            return 4/*字*/;
        }

        /// <summary>
        /// The byte[] Int64 reader needs 8 bytes from nPos. In host order it reads directly from
        /// the source array.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref Int64 data, bool bBigEnd = false)
        {
            if (listBuf.Count() < (nPos + 8))
            {
                throw new DecodeException();
            }

            if (bBigEnd)
            {
                byte[] buf = new byte[8];
                for (int i = 0; i < buf.Count(); ++i)
                {
                    buf[i] = listBuf[i + nPos];
                }

                byte[] tmpbuf = new byte[buf.Count()];
                for (int i = buf.Count() - 1; i >= 0; i--)
                {
                    tmpbuf[buf.Count() - 1 - i] = buf[i];
                }
                data = BitConverter.ToInt64(tmpbuf.ToArray(), 0);
            }
            else
            {
                data = BitConverter.ToInt64(listBuf, nPos);
            }
            return 8/*字*/;
        }


        /// <summary>
        /// Copies exactly length bytes starting at nPos. A length of 0 leaves data empty and
        /// returns 0, so the caller's position does not move.
        /// </summary>
        public static int DecodeValue(List<byte> listBuf, int nPos, ref List<byte> data, int length)
        {
            if (listBuf.Count < (nPos + length))
            {
                throw new DecodeException();
            }

            // The caller's list is cleared and refilled, so any earlier contents are lost. It must
            // not be null.
            data.Clear();
            data.AddRange(listBuf.GetRange(nPos, length));
            return length;
        }

        public static int DecodeValue(List<byte> listBuf, int nPos, ref byte[] data)
        {
            // The size of the incoming array sets how many bytes are read. The caller must
            // allocate data at the wanted length, and the array is then replaced with a new one.
            int nLen = data.Length;
            if (listBuf.Count < (nPos + nLen))
            {
                throw new DecodeException();
            }

            // GetRange followed by ToArray builds a fresh array. The caller's original array is
            // used only for its length and is not written to.
            data = listBuf.GetRange(nPos, nLen).ToArray();

            return nLen;
        }

        /// <summary>
        /// Unlike the List&lt;byte&gt; overload, this fills the caller's array in place. A
        /// zero-length array reads nothing and returns 0.
        /// </summary>
        public static int DecodeValue(byte[] listBuf, int nPos, ref byte[] data)
        {
            int nLen = data.Length;
            if (listBuf.Count() < (nPos + nLen))
            {
                throw new DecodeException();
            }

            // This copies into the caller's array in place. The array's length, fixed by the
            // caller, decides how many bytes are consumed.
            for (int i = 0; i < data.Count(); i++)
            {
                data[i] = listBuf[i + nPos];
            }

            return nLen;
        }
        #endregion

        #region 通过返回值解码

        public static byte DecodeByte(List<byte> listBuf, ref int nPos)
        {
            byte data = 0;
            // nPos moves forward only when the decode succeeds. When a DecodeException is thrown,
            // the position is left unchanged. The same holds for the other DecodeX helpers.
            nPos += DecodeValue(listBuf, nPos, ref data);
            return data;
        }

        /// <summary>
        /// The helpers share one cursor. Starting from 0, a DecodeUInt16 followed by a DecodeInt32
        /// leaves the position at 6, which is where the next field must begin.
        /// </summary>
        public static Int16 DecodeInt16(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            Int16 data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static UInt16 DecodeUInt16(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            UInt16 data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static Int32 DecodeInt32(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            Int32 data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static UInt32 DecodeUInt32(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            UInt32 data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static Int64 DecodeInt64(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            Int64 data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static double DecodeDouble(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            double data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static float DecodeFloat(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            float data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        public static UInt64 DecodeUInt64(List<byte> listBuf, ref int nPos, bool bBigEnd = false)
        {
            UInt64 data = 0;
            nPos += DecodeValue(listBuf, nPos, ref data, bBigEnd);
            return data;
        }

        /// <summary>
        /// The result is a new array holding a copy of the bytes. A length of 0 returns an empty
        /// array and leaves nPos unchanged.
        /// </summary>
        public static byte[] DecodeBuf(List<byte> listBuf, ref int nPos, int length)
        {
            List<byte> data = new List<byte>();
            nPos += DecodeValue(listBuf, nPos, ref data, length);
            return data.ToArray();
        }

        public static byte[] DecodeBuff(byte[] buf, ref int nPos, int nLength)
        {
            // nLength fixes the size of the array, and that size is what DecodeValue reads. nPos
            // then moves forward by nLength.
            byte[] data = new byte[nLength];
            nPos += DecodeValue(buf, nPos, ref data);
            return data;
        }

        /// <summary>
        /// Array form of DecodeByte. It moves nPos forward by one on success and throws
        /// DecodeException at or past the end.
        /// </summary>
        public static byte DecodeByte(byte[] buf, ref int nPos)
        {
            byte data = 0;
            nPos += DecodeValue(buf, nPos, ref data);
            return data;
        }

        public static Int16 DecodeInt16(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            Int16 data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        public static UInt16 DecodeUInt16(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            UInt16 data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        public static Int32 DecodeInt32(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            Int32 data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        public static UInt32 DecodeUInt32(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            UInt32 data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        public static Int64 DecodeInt64(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            Int64 data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        public static UInt64 DecodeUInt64(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            UInt64 data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        public static float DecodeFloat(byte[] buf, ref int nPos, bool bBigEnd = false)
        {
            float data = 0;
            nPos += DecodeValue(buf, nPos, ref data, bBigEnd);
            return data;
        }

        /// <summary>
        /// Reads the format written by EncodeValue(List&lt;byte&gt;, string). A prefix of 05
        /// followed by 5 bytes returns 6. A prefix of 00 returns 1 and gives an empty string.
        /// </summary>
        protected int DecodeValue(byte[] data, int nPos, out string str)
        {
            int temp = nPos;
            byte bLen = 0;
            nPos += DecodeValue(data, nPos, ref bLen);
            if (bLen > 0)
            {
                byte[] buf = new byte[bLen];
                // If fewer than bLen bytes remain, this inner read throws DecodeException, so a
                // truncated field never produces a partial string.
                nPos += DecodeValue(data, nPos, ref buf);
                str = StrChg.ByteToStr(buf, true);
            }
            else
            {
                str = "";
            }
            // The return value counts the prefix byte plus the text bytes. Callers add it to their
            // own position, just as they do for the numeric decoders.
            return nPos - temp;
        }

        /// <summary>
        /// Reads the format written by EncodeValue32: a 4-byte length, then that many bytes.
        /// </summary>
        protected  int DecodeValue32(byte[] data, int nPos, out string str)
        {
            int temp = nPos;
            int nLen = 0;
            // The length prefix is always read little-endian, whatever byte order the rest of the
            // message uses. This matches EncodeValue32, which always writes it with bBigEnd false.
            nPos += DecodeValue(data, nPos, ref nLen, false);
            // A zero or negative prefix is taken as an empty string. Only the 4 prefix bytes are
            // counted as consumed, so a negative length leaves nPos just after the prefix.
            if (nLen > 0)
            {
                // This checks the declared length against the bytes left before anything is
                // allocated. A corrupt 4-byte prefix fails here instead of creating a huge array
                // first.
                if (nLen > data.Length - nPos)
                {
                    throw new DecodeException();
                }
                byte[] buf = new byte[nLen];
                nPos += DecodeValue(data, nPos, ref buf);
                str = StrChg.ByteToStr(buf, true);
            }
            else
            {
                str = "";
            }
            // Worked example: the prefix 03 00 00 00 followed by 3 bytes returns 7. An empty
            // string written by EncodeValue32 returns 4.
            return nPos - temp;
        }
        #endregion
        #region 值复制

        /// <summary>
        /// Nothing happens when src is null, and des keeps whatever it held.
        /// </summary>
        protected void Copy(byte[] src, ref byte[] des, int nLen)
        {
            if (src == null)
                return;
            // A null destination leaves des as null. A non-null des only tells the method to go
            // ahead, and it is then replaced instead of filled.
            if (des == null)
                return;
            // When the lengths match, des refers to the same array as src and no copy is made, so
            // later changes to either array show in both. Otherwise des gets a new array of length
            // nLen, truncated or zero-padded.
            if (src.Count() == nLen)
                des = src;
            else if (src.Count() > nLen)
            {
                // For example, a 5-byte src with nLen 3 gives a new 3-byte array holding its first
                // three bytes.
                des = new byte[nLen];
                Array.Copy(src, des, nLen);
            }
            else
            {
                // For example, a 2-byte src {a, b} with nLen 4 gives {a, b, 0, 0}, because a new
                // byte array starts zeroed.
                des = new byte[nLen];
                Array.Copy(src, des, src.Count());
            }
        }

        #endregion
    }

    /// <summary>
    /// 解码异常
    /// </summary>
    public class DecodeException : Exception
    {
        /// <summary>
        /// Every bounds check in the decoders throws this form. Its message comes from the
        /// decodeFailed resource string.
        /// </summary>
        public DecodeException()
            : base(Resource.Resource.decodeFailed)
        {
        }

        /// <summary>
        /// Lets a caller supply its own message instead of the resource text.
        /// </summary>
        public DecodeException(string txt)
            : base(txt)
        {
        }
    }
}
