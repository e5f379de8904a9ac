/*
 * Reassembles framed packets from the TCP byte stream for the connection on port 8002 and passes
 * each complete frame to the subclass's OnCmd. Received bytes are appended to _recBufList.
 * CheckPacket then classifies the front of the buffer: 0 means a complete frame, positive values
 * mean more bytes are needed, and negative values mean the front is not a valid frame start.
 * OnReceive dispatches complete frames in a loop and drops leading bytes to regain alignment after
 * garbage. OnDisconnet empties the buffer, so bytes from one connection never merge with the next.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using TALVABEX;
using Common;


namespace Network
{
    /// <summary>
    /// 在线对象，这个对象用于在NetWorkList里面监管
    /// </summary>
    public abstract class OnLine9 : OnLine
    {
        //当前接收缓存
        private List<byte> _recBufList = new List<byte>();
        /// <summary>
        /// The base constructor is told not to start, so _port is 8002 before the worker thread
        /// makes its first connect.
        /// </summary>
        public OnLine9(string strIP, object parent, bool bStart = true, Common.SysConfigParam.Language_Tpye language = default(Common.SysConfigParam.Language_Tpye))
            : base(strIP, parent, false, language)
        {
            _port = "8002";
            if (bStart)
            {
                Start();
            }
        }

        //解析
        override protected void OnReceive(byte[] data, int nLen)
        {
            try
            {
                if (nLen <= 0)
                {
                    return;
                }

                //缓存包
                int nState = 0;

                try
                {
                    byte[] buf = new byte[nLen];
                    Array.Copy(data, buf, nLen);
                    // Only the received count is copied, because the rest of the 4096-byte receive
                    // buffer holds stale data.
                    _recBufList.AddRange(buf);
                    // 58 bytes is the smallest possible frame, so any shorter buffer waits for
                    // more data.
                    if (_recBufList.Count < 58)
                    {
                        return;
                    }
                }
                catch (Exception e)
                {
                    LogErr(string.Format("解包异常5:{0}", e.ToString()));
                    _recBufList = new List<byte>();
                    return;
                }

                nState = CheckPacket(_recBufList);
                if (nState == 0)
                {
                    //解析包
                    do
                    {
                        // The loop relies on OnCmd removing the handled frame from the front of
                        // the buffer; otherwise CheckPacket keeps returning 0 for the same bytes.
                        UInt32 cmd = TALVABEX.Packet.GetCmdFromData(_recBufList);

                        try
                        {
                            using (FuncTime funcTime = new FuncTime(string.Format("OnRespEx2 命令:0x{0:X}, IP:{1}", cmd,SvrIP)))
                            {
                                OnCmd(cmd, _recBufList);
                            }
                        }
                        catch (Exception e)
                        {
                            LogErr(string.Format("解包异常1:{0}", e.ToString()));
                        }

                        nState = CheckPacket(_recBufList);
                    } while (nState == 0);
                }
                else
                {
                    int len = TALVABEX.Packet.GetPacketLenFromData(_recBufList);
                    // The header length is implausible: under 58 or at least 131072. With more
                    // than 100 bytes buffered, bytes are dropped one at a time until four 0x55
                    // bytes lead the buffer or only 50 bytes remain.
                    if (len >= 131072 || len < 58)
                    {
                        if (_recBufList.Count > 100)
                        {
                            LogErr(string.Format("1封包无效，收到数据长度:{0},数据总长度:{1},buf:{2},错误码:{3}",
                                nLen, _recBufList.Count, StrChg.BufToStr16(_recBufList, 4096), nState));

                            while (_recBufList.Count > 50)
                            {
                                _recBufList.RemoveRange(0, 1);

                                if (CheckIsPacketStart(_recBufList))
                                {
                                    break;
                                }
                            }
                        }
                    }

                    nState = CheckPacket(_recBufList);
                    // Positive states (1 or 2) just wait for more data. Zero or negative states
                    // enter the loop below, which dispatches valid frames and drops one byte per
                    // invalid check until the buffer needs more data.
                    if (nState <= 0)
                    {
                        LogErr(string.Format("3封包无效，收到数据长度:{0},数据总长度:{1},buf:{2},错误码:{3}",
                            nLen, _recBufList.Count, StrChg.BufToStr16(_recBufList, 4096), nState));

                        while (nState <= 0)
                        {
                            if (nState == 0)
                            {
                                UInt32 cmd = TALVABEX.Packet.GetCmdFromData(_recBufList);
                                try
                                {
                                    using (FuncTime funcTime = new FuncTime(string.Format("OnRespEx2 命令:0x{0:X}, IP:{1}", cmd,SvrIP)))
                                    {
                                        OnCmd(cmd, _recBufList);
                                    }
                                }
                                catch (Exception e2)
                                {
                                    LogErr(string.Format("解包异常2:{0}", e2.ToString()));
                                }
                            }
                            else if (nState < 0)
                            {
                                _recBufList.RemoveRange(0, 1);
                            }

                            nState = CheckPacket(_recBufList);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("解包异常3:{0}", e.ToString()));
                try
                {
                    // Discards everything buffered, partial frames included, after an unexpected
                    // failure.
                    _recBufList = new List<byte>();
                }
                catch (Exception e2)
                {
                    LogErr(string.Format("解包异常4:{0}", e2.ToString()));
                }
            }
        }

        /// <summary>
        /// Return codes: 1 means fewer than 58 bytes; -1 means the four 0x55 start bytes are
        /// missing; 2 means the length field exceeds the bytes held; -2 means the length is under
        /// 58; -3 means no end byte; 0 means one whole frame. For example, 70 bytes buffered with a
        /// length of 100 gives 2.
        /// </summary>
        private int CheckPacket(List<byte> listBuf)
        {
            try
            {
                if (listBuf.Count < 58)
                {
                    //数据包不完整
                    return 1;
                }

                if (CheckIsPacketStart(listBuf) == false)
                {
                    //常头字节不为0x55
                    return -1;
                }

                // The frame length is the 32-bit value at byte offset 8 that SetPacketSize writes
                // (frames run up to 128K, see OnReceive), read in machine byte order.
                Int32 len = BitConverter.ToInt32(listBuf.ToArray(), 8);
                if (listBuf.Count < len)
                {
                    //数据包没有接收完
                    return 2;
                }

                if (len < 58)
                {
                    //整包最小长度不足58
                    return -2;
                }

                // Returns -3 only when none of the last four bytes of the frame is 0xaa.
                if (listBuf[len - 1] != 0xaa && listBuf[len - 2] != 0xaa && listBuf[len - 3] != 0xaa && listBuf[len - 4] != 0xaa)
                {
                    //没有正常结束符0xaa
                    return -3;
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("检查数据包异常:{0}", e.ToString()));
                return -1;
            }

            //正常
            return 0;
        }

        private bool CheckIsPacketStart(List<byte> listBuf)
        {
            // The start marker is four consecutive 0x55 bytes; a buffer shorter than four never
            // matches.
            if (listBuf.Count < 4)
            {
                //常头字节不足
                return false;
            }

            for (int i = 0; i < 4; i++)
            {
                if (listBuf[i] != 0x55)
                {
                    //常头字节不为0x55
                    return false;
                }
            }

            return true;
        }

        //发送命令，旧协议命令
        public bool SendCmd(TALVABEX.Packet packet)
        {
            using (FuncTime funcTime = new FuncTime(string.Format("OnLineEx.SendCmd:0x{0:X}", packet.Cmd)))
            {
                List<byte> listSendBuf = new List<byte>();
                packet.Encode(listSendBuf);
                // Heartbeats are sent every 10 s and are left out of the debug log.
                if (packet.Cmd != TALVABEX.PacketBase.Cmds.HeartBeat)
                {
                    LogDebug("发送数据:" + packet.Cmd.ToString() + " " + StrChg.BufToStr16(listSendBuf.ToArray(), true));
                }
                SendData(listSendBuf.ToArray());
            }

            // Always true: SendData only logs failures, so the result does not reflect delivery.
            return true;
        }

        override protected void OnDisconnet()
        {
            try
            {
                _recBufList.Clear();
            }
            catch (Exception e)
            {
                LogFile.LogErr(string.Format("OnLineEx.OnDisconnet 断开连接异常:{0}", e.ToString()));
            }
        }

        /// <summary>
        /// Receives the whole buffer, with a frame at the front; the implementation must remove the
        /// bytes it consumes.
        /// </summary>
        abstract protected void OnCmd(uint nCmd, List<byte> listRecBuf);
    }
}
