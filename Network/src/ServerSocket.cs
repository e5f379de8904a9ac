/*
 * Frames outgoing byte lists into numbered fragments and turns incoming TCP bytes, tracked per
 * socket, back into whole payloads for DealRevData. Each frame has eight 0xEF bytes, a zero byte,
 * an index byte, a two-byte length (payload plus 8), a fragment count, a 1-based fragment number,
 * the payload and two 0xEE bytes, so a frame spans length + 8 bytes. OnRevData joins leftover
 * bytes with the new read, has CheckMesFormat classify each frame in turn, and collects fragments
 * until the last one arrives. The index byte of the last checked incoming frame is kept in
 * _CurIndex and written into every frame SendCmd builds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Network
{
    #region 服务端
    /// <summary>
    /// 服务端
    /// </summary>
    public class ServerSocket : SocketBase
    {
        /// <summary>
        /// Frame start marker; CheckMesHeadTag tests for the same byte value, 239 being 0xEF.
        /// </summary>
        public static readonly byte[] hear = new byte[] { 0xEF, 0xEF, 0xEF, 0xEF, 0xEF, 0xEF, 0xEF, 0xEF };
        /// <summary>
        /// Called with the reassembled payload and its socket; the list is the shared reassembly
        /// buffer and is cleared as soon as the call returns, so a handler that keeps the bytes
        /// must copy them.
        /// </summary>
        public Action<List<byte>, Socket> DealRevData;
        /// <summary>
        /// Index byte taken from the most recently checked incoming frame; one value for all
        /// sockets, echoed in byte 9 of outgoing frames.
        /// </summary>
        private byte _CurIndex = 0;
        /// <summary>
        /// During OnRevData this points at the current socket's reassembly list, so CheckMesFormat
        /// can check the accumulated size.
        /// </summary>
        private List<byte> _PassBufList = new List<byte>();
        /// <summary>
        /// Per-socket fragment accumulators; ConditionalWeakTable ties each entry's lifetime to its
        /// socket, so nothing here removes entries.
        /// </summary>
        private ConditionalWeakTable<Socket, List<byte>> _PassBufDic = new ConditionalWeakTable<Socket, List<byte>>();
        /// <summary>
        /// Per-socket bytes of an incomplete frame, carried into the next OnRevData call for that
        /// socket.
        /// </summary>
        private ConditionalWeakTable<Socket, List<byte>> _RemainBufDic = new ConditionalWeakTable<Socket, List<byte>>();

        public ServerSocket(string port)
            : base(port)
        {
            _port = port;
        }

        #region 接收数据的处理

        /// <summary>
        /// Runs under a lock on this instance, so calls for different sockets cannot interleave on
        /// the shared fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected override void OnRevData(byte[] dataBuffer, Socket so, int nLen)
        {
            byte[] buf = new byte[nLen];

            Array.Copy(dataBuffer, buf, nLen);
            List<byte> tmp = new List<byte>();
            // The remainder is emptied right after copying, so it only ever holds bytes left over
            // by the latest call.
            List<byte> remain = _RemainBufDic.GetOrCreateValue(so);
            tmp.AddRange(remain);
            remain.Clear();
            tmp.AddRange(buf);
            _PassBufList = _PassBufDic.GetOrCreateValue(so);
            ushort len = 0;
            while (true)
            {
                // 16 bytes is the smallest frame (14 header bytes, empty payload, 2 tail bytes);
                // shorter data waits for the next read.
                if (tmp.Count < 16)
                {
                    remain.AddRange(tmp);
                    return;
                }
                // A valid header with fewer than length + 8 bytes means the frame is split across
                // reads; a length of 1408 needs 1416 bytes before parsing.
                if (CheckMesHeadTag(tmp) && tmp.Count < BitConverter.ToUInt16(tmp.ToArray(), 10) + 8)
                {
                    remain.AddRange(tmp);
                    return;
                }
                int result = CheckMesFormat(tmp, out len);

                // On a bad frame the rest of this read is dropped too, since remain was already
                // cleared, along with any half-built fragment sequence.
                if (result == -1)
                {
                    _PassBufList.Clear();
                    return;    //丢掉数据
                }
                else if (result == 0)
                {
                    // A single-frame message discards any unfinished fragments before its payload
                    // is delivered.
                    _PassBufList.Clear();
                    // Payload starts at offset 14 and is length - 8 bytes long.
                    _PassBufList.AddRange(tmp.GetRange(8 + 6, len - 8));
                    if (DealRevData != null)
                    {
                        DealRevData(_PassBufList, so);
                    }
                    _PassBufList.Clear();
                }
                else if (result == 1)
                {
                    _PassBufList.AddRange(tmp.GetRange(8 + 6, len - 8));
                }
                else if (result == 2)
                {
                    _PassBufList.AddRange(tmp.GetRange(8 + 6, len - 8));
                    if (DealRevData != null)
                    {
                        DealRevData(_PassBufList, so);
                    }
                    _PassBufList.Clear();
                }
                // CheckMesFormat has ensured at least length + 8 bytes, so the else branch means
                // the buffer ended exactly on a frame boundary.
                if (tmp.Count > len + 8)
                {
                    tmp.RemoveRange(0, len + 8);
                }
                else
                {
                    break;
                }
            }

        }

        /// <summary>
        /// 解包函数
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <returns>-1：包错误，舍弃包；0：正确包，解析；1： 拆分包，数组保存；2：包结束，解析</returns>
        private int CheckMesFormat(List<byte> dataBuffer, out ushort len)
        {
            len = 0;
            //判断头标志
            if (!CheckMesHeadTag(dataBuffer))
            {
                return -1;
            }
            //判断验证码
            if (dataBuffer[8] != 0)
            {
                return -1;
            }
            // Stored before the length and tail checks, so a frame rejected later still updates
            // the index.
            _CurIndex = dataBuffer[9];
            //判断长度
            len = BitConverter.ToUInt16(dataBuffer.ToArray(), 10);

            // A length under 8 would give a negative payload size.
            if (len < 8 || dataBuffer.Count < len + 8)
            {
                return -1;
            }
            //判断尾标志
            if (dataBuffer[len + 6] != 0xEE || dataBuffer[len + 7] != 0xEE)
            {
                return -1;
            }
            //判断是否是完整包

            if (dataBuffer[12] > 1)
            {
                // Caps accumulated payload at count × 65527 bytes; with 3 fragments the limit is
                // 196581.
                if (_PassBufList.Count + len - 8 > dataBuffer[12] * (ushort.MaxValue - 8))
                {
                    return -1;
                }
                // Fragments are appended in arrival order; the one whose number equals the count
                // ends the message.
                if (dataBuffer[12] == dataBuffer[13])
                {
                    return 2;
                }
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Reads only the first eight bytes; callers make sure at least 16 are present.
        /// </summary>
        private bool CheckMesHeadTag(List<byte> data)
        {
            for (int i = 0; i < 8; i++)
            {
                if (data[i] != 239)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
        #region 发送数据处理
        public override void SendCmd(List<byte> data, Socket so)
        {
            // Splits into 1400-byte chunks: 3000 bytes gives 3 frames of 1400, 1400 and 200 bytes
            // with lengths 1408, 1408 and 208, and 1400 bytes gives 2 frames, the second with an
            // empty payload and length 8.
            int len = data.Count / 1400 + 1;
            ushort length = 0;
            for (int i = 0; i < len; ++i)
            {
                List<byte> MesBuf = new List<byte>();
                MesBuf.AddRange(hear);
                MesBuf.Add(0);
                MesBuf.Add(_CurIndex);
                if (i != len - 1)
                {
                    length = 1408;
                }
                else
                {
                    length = (ushort)(data.Count - 1400 * i + 8);
                }
                // BitConverter uses the machine byte order, the same order ToUInt16 reads on
                // receive.
                byte[] l = BitConverter.GetBytes(length);
                MesBuf.Add(l[0]);
                MesBuf.Add(l[1]);
                // Byte 12 is the total fragment count and byte 13 the 1-based position, which
                // CheckMesFormat uses to decide when reassembly is complete.
                MesBuf.Add((byte)len);
                MesBuf.Add((byte)(i + 1));
                if (i != len - 1)
                {
                    MesBuf.AddRange(data.GetRange(i * 1400, 1400));
                }
                else
                {
                    MesBuf.AddRange(data.GetRange(i * 1400, data.Count - 1400 * i));
                }
                MesBuf.Add(0xEE);
                MesBuf.Add(0xEE);
                // Each fragment goes to the base class in its own call.
                base.SendCmd(MesBuf, so);
            }
        }
        #endregion
    }
    #endregion
}
