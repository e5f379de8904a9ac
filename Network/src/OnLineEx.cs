/*
 * Reassembles the byte stream from the device connection into framed packets and hands each
 * complete packet to a derived class. OnReceive appends every chunk to one shared buffer.
 * CheckPacket then judges whether the front of that buffer holds a whole frame: eight 0xFF bytes,
 * a 16-bit length at offset 10 and a last byte of 0x5A. A complete frame is routed by its command
 * byte to OnResp or OnRespEx, and the handler is expected to remove that packet from the front of
 * the buffer. Bytes that cannot start a frame are dropped until a header lines up again, and the
 * buffer is emptied on disconnect; the class also keeps the client type chosen by its constructor,
 * the server version used by AllowUndefinedDev and empty virtual hooks for derived classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using static Common.DevType;
using static Common.Version;

namespace Network
{
    /// <summary>
    /// 通讯操作类Ex
    /// </summary>
    public abstract class OnLineEx : OnLine, OnLineInterface
    {
        #region 变量
        /// <summary>
        /// Numeric value of the server version; it defaults to ServerVersion.VersionMin, and
        /// AllowUndefinedDev compares it with 2048.
        /// </summary>
        public ServerVersion SvrVersion
        {
            get { return _svrVersion; }   
            set { _svrVersion = value; }   
        }

        /// <summary>
        /// 服务器显示的下位机版本
        /// </summary>
        public string SvrVerStr
        {
            // AllowUndefinedDev expects this text to hold a date in parentheses with its parts
            // separated by dots.
            get { return _svrVerStr; }
            set { _svrVerStr = value; }
        }

        /// <summary>
        /// 是否允许未定义的设备：版本高于基准版本，或与基准版本相同且版本日期不早于2020.9.16
        /// </summary>
        public bool AllowUndefinedDev
        {
            get
            {
                // A version value above 2048 answers true and one below answers false, without
                // reading the version string; only a value of exactly 2048 goes on to the date
                // check.
                if ((int)_svrVersion > 2048)
                {
                    return true;
                }
                if ((int)_svrVersion < 2048)
                {
                    return false;
                }
                // The date is taken from the first '(' and first ')' in SvrVerStr; if either is
                // missing, or ')' comes before '(', the answer is false.
                int iStart = SvrVerStr.IndexOf('(');
                int iEnd = SvrVerStr.IndexOf(')');
                if (iStart < 0 || iEnd < 0 || iEnd <= iStart)
                {
                    return false;
                }
                // The text between the brackets is split on '.', and the parts are read as year,
                // month and day in that order; fewer than three parts returns false, and any parts
                // after the third are ignored.
                string[] parts = SvrVerStr.Substring(iStart + 1, iEnd - iStart - 1).Split('.');
                if (parts.Count() < 3)
                {
                    return false;
                }
                int year = 0;
                int month = 0;
                int day = 0;
                int.TryParse(parts[0], out year);
                int.TryParse(parts[1], out month);
                int.TryParse(parts[2], out day);
                DateTime dtVer = new DateTime(year, month, day);
                DateTime dtCheck = new DateTime(2020, 9, 16);
                // The day difference from the fixed cutoff in dtCheck decides the answer: a
                // version date one day after the cutoff gives Days = 1 and true, the same day
                // gives 0 and true, and one day before gives -1 and false.
                if ((dtVer - dtCheck).Days >= 0)
                {
                    return true;
                }
                return false;
            }
        }

        private ServerVersion _svrVersion = ServerVersion.VersionMin;
        /// <summary>
        /// 服务器显示的下位机版本
        /// </summary>
        internal string _svrVerStr = string.Empty;
        /// <summary>
        /// 主板类型：以前的1002分站那种区分主机类型的方式 若客户端类型一样，若有升级类型，则连接时，都认为客户端可能为升级后的类型。
        /// </summary>
        public type ClientType
        {
            get { return _clientType; }
        }
        /// <summary>
        /// True when the DevType-based constructor built the instance and false for the
        /// SpecialTypes one; it tells which of ClientType and ClientSpecialType holds the client's
        /// type.
        /// </summary>
        public bool IsDevTypeType
        {
            get { return _isDevTypeType; }
        }
        public SpecialTypes ClientSpecialType
        {
            get { return _clientSpecialType; }
        }

        type _clientType;
        private bool _isDevTypeType = true;
        private SpecialTypes _clientSpecialType = SpecialTypes.unknow;
        /// <summary>
        /// Both constructors store this value, and it is protected so derived classes can read it.
        /// </summary>
        protected ushort _version = 0;
        /// <summary>
        /// Reassembly buffer shared by OnReceive, CheckPacket and the handlers; a dispatched packet
        /// always starts at index 0, and the handlers receive this same list rather than a copy.
        /// </summary>
        private List<byte> _recBufList = new List<byte>();
        /// <summary>
        /// Only the SpecialTypes constructor can set this; when it is true, the command and length
        /// of each dispatched packet are logged.
        /// </summary>
        private bool _logResPack = false; // 记录收到的每个回应包
        #endregion

        #region 构造函数
        /// <summary>
        /// Constructor for clients identified by a DevType type; ClientSpecialType stays at unknow
        /// and response-packet logging stays off.
        /// </summary>
        public OnLineEx(string strIP, type clientType, object parent, ushort version, bool bStart=true, SysConfigParam.Language_Tpye language = SysConfigParam.Language_Tpye.Chinese)
            :base(strIP, parent, bStart, language)
        {
            _isDevTypeType = true;
            _clientType = clientType;
            _version = version;
        }
        /// <summary>
        /// Constructor for clients identified by a SpecialTypes value; ClientType keeps its default
        /// value and IsDevTypeType becomes false.
        /// </summary>
        public OnLineEx(string strIP, SpecialTypes clientType, object parent, ushort version, bool bStart=true, SysConfigParam.Language_Tpye language = SysConfigParam.Language_Tpye.Chinese, bool logResPack = false)
            :base(strIP, parent, bStart, language)
        {
            _isDevTypeType = false;
            _clientSpecialType = clientType;
            _version = version;
            _logResPack = logResPack;
        }
        #endregion

        /// <summary>
        /// 处理单字节命令的数据包
        /// </summary>
        protected abstract void OnResp(byte btCmd, List<byte> listRecBuf);

        /// <summary>
        /// 处理扩展命令的数据包
        /// </summary>
        protected abstract void OnRespEx(ushort sCmd, List<byte> listRecBuf);

        /// <summary>
        /// Called with each chunk read from the connection, and a chunk with nLen of zero or less
        /// is ignored; only the first nLen bytes of data are copied into the buffer.
        /// </summary>
        protected override void OnReceive(byte[] data, int nLen)
        {
            if (nLen <= 0)
            {
                return;
            }

            try
            {
                try
                {
                    byte[] tmp_data = new byte[nLen];

                    Array.Copy(data, tmp_data, nLen);
                    _recBufList.AddRange(tmp_data);
                    // Fewer than 15 bytes cannot hold a frame, since 15 is CheckPacket's minimum,
                    // so these bytes wait in the buffer for the next chunk.
                    if (_recBufList.Count < 15)
                    {
                        return;
                    }
                }
                catch (Exception exp)
                {
                    LogErr(string.Format("解包异常5:{0}", exp.ToString()));
                    // If appending fails, the whole buffer is replaced and any partial packet in
                    // it is lost.
                    _recBufList = new List<byte>();
                    return;
                }

                // x is 0 for a complete packet at the front, 1 or 2 when more bytes are needed,
                // and negative when the front is not a valid frame.
                int x = CheckPacket(_recBufList);
                if (x == 0)
                {
                    // Each handler removes its packet from the front, so the next pass can find a
                    // further packet that is already buffered; the loop stops at the first result
                    // that is not 0.
                    do
                    {
                        byte btCmd = Packet.GetCmdFromData(_recBufList.ToArray());
                        if (_logResPack)
                            LogHit(string.Format("收到回应包 命令:{0:X}, 长度:{1}", btCmd, Packet.GetMsgLenFromData(_recBufList)));

                        // nCount keeps the buffer size from before dispatch, so the catch can tell
                        // whether the handler already removed its packet.
                        int nCount = _recBufList.Count;
                        try
                        {
                            // Command bytes 0xFE and 0xFF carry a 16-bit extended command read by
                            // GetCmdExFromData, and 0x7F carries one read by GetCmdPlusExFromData;
                            // both go to OnRespEx, and every other byte goes to OnResp.
                            if (btCmd == 0xFE || btCmd == 0xff)
                            {
                                ushort sCmd = Packet.GetCmdExFromData(_recBufList.ToArray());
                                // The FuncTime scope, labelled with the command and server IP, is
                                // disposed whether the handler returns or throws.
                                using (new FuncTime(string.Format("OnRespEx1 命令:{0:X}, IP:{1}", sCmd, SvrIP), 1000, bLog: true))
                                {
                                    OnRespEx(sCmd, _recBufList);
                                }
                            }
                            else if (btCmd == 0x7f)
                            {
                                ushort sCmd = Packet.GetCmdPlusExFromData(_recBufList.ToArray());
                                using (new FuncTime(string.Format("OnRespEx2 命令:{0:X}, IP:{1}", sCmd, SvrIP), 1000, bLog: true))
                                {
                                    OnRespEx(sCmd, _recBufList);
                                }
                            }
                            else
                            {
                                using (new FuncTime(string.Format("OnResp3 命令:{0:X}, IP:{1}", btCmd, SvrIP), 1000, bLog: true))
                                {
                                    OnResp(btCmd, _recBufList);
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            LogErr(string.Format("解包异常1:{0}", exp.ToString()));
                            // A handler that threw before taking its packet off would get the same packet again
                            // and again, so the packet is taken off here.
                            if (_recBufList.Count == nCount)
                                _recBufList.RemoveRange(0, Packet.GetMsgLenFromData(_recBufList));
                        }
                        // The buffer is checked again after every dispatch, including a failed
                        // one, before the loop decides to go on.
                        x = CheckPacket(_recBufList);
                    }
                    while (x == 0);
                }
                else
                {
                    //当前数据包组合不成功的时候，要执行以下操作：
                    // 1.判断接收到的数据包是否无效，方法是：先取长度字节，再取长度
                    short len = BitConverter.ToInt16(_recBufList.ToArray(), 10);
                    // len is the frame length declared at offset 10, and a value below 15 or from
                    // 4096 upward cannot be a real frame. Such bytes are trimmed here only once
                    // more than 26 bytes are buffered; a shorter fragment is kept.
                    if (len >= 4096 || len < 0x0F)
                    {
                        if (_recBufList.Count > 26)
                        {
                            // 2.若无效，则清除缓存的数据包，以便后面不至于在此重复判断
                            LogErr(string.Format("1封包无效，收到数据长度:{0},数据总长度:{1},buf:{2},错误码:{3}",
                                                    nLen,
                                                    _recBufList.Count,
                                                    StrChg.BufToStr16(_recBufList, 4096),
                                                    x));
                            // Bytes are dropped one at a time until the buffer starts with eight
                            // 0xFF bytes or only 13 bytes remain. For example, three stray bytes
                            // before a header take three removals, and then the loop stops.
                            while (_recBufList.Count > 13)
                            {
                                _recBufList.RemoveRange(0, 1);
                                if (this.CheckIsPacketStart(_recBufList))
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // After any trimming the buffer is checked again; a positive result (too
                    // short) just leaves the bytes for the next chunk, and the code below does
                    // nothing.
                    int _x = CheckPacket(_recBufList);

                    // 3.若数据如果是长度不够的，这时候，后面再接收的时候，将会再走到这个函数的前面。就不需要做其他处理了。
                    // 4.若数据无效，且前面的检查已经将此无效的数据给去掉了，则下次再重新走到这个函数的时候，就不用再重复判断后面这个判断了。
                    // 5.若数据无效，且前面的检查没有将此无效的数据清空，则在此，进行清空。然后再次进行检查，后面的有效数据的验证.
                    if (_x <= 0)
                    {
                        LogErr(string.Format("3封包无效，收到数据长度:{0},数据总长度:{1},buf:{2},错误码:{3}",
                                                nLen,
                                                _recBufList.Count,
                                                StrChg.BufToStr16(_recBufList, 4096),
                                                _x));
                        // This loop dispatches complete packets (0) and drops one leading byte for
                        // each invalid result (negative). A bad header is thus skipped byte by
                        // byte until a frame lines up or the buffer is too short (1 or 2), which
                        // ends the loop.
                        while ((_x <= 0))
                        {
                            if (_x == 0)
                            {
                                // Uses the same command routing and the same removal on failure as
                                // the main dispatch loop.
                                byte btCmd = Packet.GetCmdFromData(_recBufList.ToArray());
                                int nCount = _recBufList.Count;
                                try
                                {
                                    if (btCmd == 0xFE || btCmd == 0xff)
                                    {
                                        ushort sCmd = Packet.GetCmdExFromData(_recBufList.ToArray());
                                        using (new FuncTime(string.Format("OnRespEx4 命令:{0:X}, IP:{1}", sCmd, SvrIP), 1000, bLog: true))
                                        {
                                            OnRespEx(sCmd, _recBufList);
                                        }
                                    }
                                    else if (btCmd == 0x7f)
                                    {
                                        ushort sCmd = Packet.GetCmdPlusExFromData(_recBufList.ToArray());
                                        using (new FuncTime(string.Format("OnRespEx5 命令:{0:X}, IP:{1}", sCmd, SvrIP), 1000, bLog: true))
                                        {
                                            OnRespEx(sCmd, _recBufList);
                                        }
                                    }
                                    else
                                    {
                                        using (new FuncTime(string.Format("OnResp6 命令:{0:X}, IP:{1}", btCmd, SvrIP), 1000, bLog: true))
                                        {
                                            OnResp(btCmd, _recBufList);
                                        }
                                    }
                                }
                                catch (Exception exp)
                                {
                                    LogErr(string.Format("解包异常2:{0}", exp.ToString()));
                                    if (_recBufList.Count == nCount)
                                        _recBufList.RemoveRange(0, Packet.GetMsgLenFromData(_recBufList));
                                }
                            }
                            else if (_x < 0)
                            {
                                // One byte is dropped for each invalid result, and CheckPacket
                                // then looks for a header at the new front.
                                _recBufList.RemoveRange(0, 1);
                            }

                            _x = CheckPacket(_recBufList);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Any other failure discards the whole buffer, so the next chunk starts from
                // empty.
                LogErr(string.Format("解包异常3:{0}", ex.ToString()));
                try
                {
                    _recBufList = new List<byte>();
                }
                catch (Exception exp)
                {
                    LogErr(string.Format("解包异常4:{0}", exp.ToString()));
                }
            }
        }

        /// <summary>
        /// 检查数据包是否完整
        /// </summary>
        /// <param name="listBuf">数据列表</param>
        /// <returns>0:数据包完整；
        /// 1:短包；
        /// 2:长包;
        /// &lt; 0:数据有错</returns>
        private int CheckPacket(List<byte> listBuf)
        {
            try
            {
                // The count check comes first, so the header and length reads below never index
                // past the end of a short buffer.
                if (listBuf.Count < 15)
                {
                    return 1;
                }

                if (!this.CheckIsPacketStart(listBuf))
                {
                    return -1;
                }
                // The length is a 16-bit value in bytes 10 and 11, read in the machine's byte
                // order by BitConverter, and it counts the whole frame from the first header byte
                // through the trailing 0x5A.
                short len = BitConverter.ToInt16(listBuf.ToArray(), 10);
                // For example, a len of 40 with 30 bytes buffered returns 2; with 40 or more bytes
                // buffered, byte 39 must be 0x5A. A negative len passes this test and is then
                // rejected as -2.
                if (listBuf.Count < len)
                {
                    return 2;
                }


                if (len < 0x0F)
                {
                    return -2;
                }
                if (listBuf[len - 1] != 0x5A)
                {
                    return -3;
                }
            }
            catch (System.Exception ex)
            {
                LogErr(string.Format("检查数据包异常:{0}", ex.ToString()));
            }


            return 0;
        }

        /// <summary>
        /// 接收过来的数据包是否带有包头
        /// </summary>
        /// <param name="listBuf"></param>
        /// <returns></returns>
        private bool CheckIsPacketStart(List<byte> listBuf)
        {
            // A header is exactly eight 0xFF bytes at the front of the list, so fewer than eight
            // bytes never count as a header.
            if (listBuf.Count < 8) return false;
            for (int i = 0; i < 8; i++)
            {
                if (listBuf[i] != 0xFF) return false;
            }
            return true;
        }

        /// <summary>
        /// 打包命令发送
        /// </summary>
        /// <param name="packet">数据包</param>
        /// <returns>true:success</returns>
        public bool SendCmd(Packet packet)
        {
            // Encodes the packet into a new byte list and passes it to SendData in one call; the
            // method returns true on every path.
            using (new FuncTime(string.Format("OnLineEx.SendCmd:0x{0}", packet.GetRealCmdStr()), 1000, bLog: true))
            {
                List<byte> data = new List<byte>();
                packet.Encode(data);
                SendData(data.ToArray());
            }
            
            return true;
        }

        /// <summary>
        /// 断开后清空缓存
        /// </summary>
        protected override void OnDisconnet()
        {
            try
            {
                // Clearing drops any partial frame, so leftover bytes cannot be joined to the
                // first data of a later connection.
                _recBufList.Clear();
            }
            catch (Exception e)
            {
                LogFile.LogErr(string.Format("OnLineEx.OnDisconnet 断开连接异常:{0}", e.ToString()));
            }
        }

        /// <summary>
        /// The base version does nothing, and a derived class can override it.
        /// </summary>
        public virtual void SendStop(List<Channel> listChl, bool bAllowStopWhenPause)
        {

        }


        #region 是否允许模拟一体化车钻机 设备

        /// <summary>
        /// 是否允许模拟一体化车钻机 设备
        /// </summary>
        /// <returns></returns>
        public virtual bool AllowSimRealUnit() {

            // The base class returns false, and a derived class can override it to return true.
            return false; 
        }



        #endregion


        #region V5.46_2 2021.12.28 tcp方式10012端口更新设备参数方法

        /// <summary>
        /// tcp方式10012端口更新设备参数方法
        /// </summary>
        public virtual void UpdateDevice(byte btDevType, ushort sDevID)
        {


        }

        #endregion
        #region V5.52_4 2022.03.08 tcp方式端口发送温度云图相关数据方法

        /// <summary>
        /// tcp方式端口发送温度云图相关数据方法
        /// </summary>
        public virtual void SendTempMap(byte btDevType, ushort sDevID, List<TempBoxMapItem> listMap, TempBoxMap.Action action, OtherDev.type otherDevType)
        {


        }

        #endregion

        /// <summary>
        /// V6.5.0_2 2022.07.22：客户端发送已读报警命令方法
        /// </summary>
        public virtual void SendClearFlag(List<Channel> listChl)
        {


        }
    }
}
