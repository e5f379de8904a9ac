using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Weltaren
{
    /// <summary>
    /// 内存管理
    /// </summary>
    public static class WeltarenMemory
    {
        static object _lockWeltaren29 = new object();
        static List<WeltarenFile.WeltarenData29[]> _listWeltarenData = new List<WeltarenFile.WeltarenData29[]>();

        public static WeltarenFile.WeltarenData29[] NewWeltarenData29(int nCount)
        {
            lock (_lockWeltaren29)
            {
                // Requests are rounded up to the next multiple of 10000 so pooled arrays come in a
                // few fixed sizes and can be matched exactly; 12345 becomes 20000, 20000 stays
                // 20000. A count of zero stays zero.
                if (nCount % 10000 != 0) nCount = (nCount / 10000 + 1) * 10000;
                int n = -1;
                for (int i = 0; i < _listWeltarenData.Count; ++i)
                {
                    // Only an array of exactly the rounded length is reused; a larger free array
                    // is never handed out for a smaller request.
                    if (_listWeltarenData[i].Count() == nCount)
                    {
                        n = i;
                        break;
                    }
                }
                if (n >= 0)
                {
                    WeltarenFile.WeltarenData29[] data = _listWeltarenData[n];
                    // A pool of 100 or more arrays is logged on reuse, since freed arrays are kept
                    // forever and the list only shrinks when a match is taken.
                    if (_listWeltarenData.Count >= 100) LogFile.LogHit(string.Format("数据下载，申请{0}条数据大小的内存,当前内存列表个数:{1}", nCount, _listWeltarenData.Count));
                    // The array is removed before it is returned so that two callers can never
                    // hold the same buffer.
                    _listWeltarenData.RemoveAt(n);
                    return data;
                }
                LogFile.LogHit(string.Format("数据下载，申请{0}条数据大小的内存", nCount));
                // A fresh array is not added to the pool here; it joins the pool only when the
                // caller passes it to FreeWeltarenData29.
                return new WeltarenFile.WeltarenData29[nCount];
            }
        }

        /// <summary>
        /// The array goes back as is, with its old contents, so a caller of NewWeltarenData29 must not
        /// assume zeroed elements. Freeing the same array twice puts it in the list twice and lets
        /// two later callers share it.
        /// </summary>
        public static void FreeWeltarenData29(WeltarenFile.WeltarenData29[] data)
        {
            lock (_lockWeltaren29) _listWeltarenData.Add(data);
        }

        static object _lockByte = new object();
        static List<byte[]> _listByte = new List<byte[]>();

        /// <summary>
        /// Unlike NewWeltarenData29, the size is not rounded, so only a later request for exactly the
        /// same length can reuse a freed array.
        /// </summary>
        public static byte[] NewByte(int nCount)
        {
            lock (_lockByte)
            {
                int n = -1;
                for (int i = 0; i < _listByte.Count; ++i)
                {
                    if (_listByte[i].Count() == nCount)
                    {
                        n = i;
                        break;
                    }
                }
                if (n >= 0)
                {
                    byte[] data = _listByte[n];
                    _listByte.RemoveAt(n);
                    return data;
                }
                return new byte[nCount];
            }
        }

        /// <summary>
        /// Returned buffers keep their old bytes; callers must overwrite what they read, and must
        /// not free one buffer twice.
        /// </summary>
        public static void FreeByte(byte[] data)
        {
            lock (_lockByte) _listByte.Add(data);
        }
    }
}
