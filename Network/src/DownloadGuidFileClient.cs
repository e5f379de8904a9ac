/*
 * Downloads a compressed file from the server in two request rounds and decompresses it through a
 * native library. A caller starts with SendGetSimFileInfo or SendGetGarvimexFileInfo, which store
 * the request keys in fields. The base class hands each response to OnRespEx, which dispatches it
 * by command. A successful info response sends the matching data request. Data responses then
 * arrive as length info, data packages and an end marker. DecodeDataBuf inflates the packages
 * gathered in a reused list and passes the result to the parent as msg1. Decode failures report
 * msg3, and refused info requests report msg2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MISC;
using Common;
using System.Runtime.InteropServices;

namespace Network
{
    /// <summary>
    /// 下载guid文件类
    /// </summary>
    public class DownloadGuidFileClient : DownloadClient
    {
        #region 字段

        /// <summary>
        /// Request keys stored by SendGetSimFileInfo, so that SendGetSimData, sent later from the
        /// info response handler, repeats the same identification.
        /// </summary>
        Common.DevType.type _devType;
        ushort _DevID;
        byte _UnitID;
        int _ChlID;
        uint _TestID;
        byte _StepID;

        /// <summary>
        /// Shared by both download flows; whichever Send…Info method ran last decides the guid the
        /// data request carries.
        /// </summary>
        byte[] _guid;
        ushort _packageCount;
        /// <summary>
        /// Count of valid bytes at the start of _listCurrDataBuf. ClearDataBuf only zeroes this
        /// counter, so the list can be longer and still hold bytes from an earlier download.
        /// </summary>
        private int _dataBufLen = 0; //包括前头信息
        /// <summary>
        /// Expected uncompressed size, taken from the length-info response. While it is zero,
        /// DecodeDataBuf skips decompression.
        /// </summary>
        private int _currDataBufLen = 0;  //原始数据包长度
        List<byte> _listCurrDataBuf = new List<byte>();
        /// <summary>
        /// Output buffer for decompression, starting at 2 MiB. DecodeDataBuf replaces it with a
        /// larger one when the expected size exceeds it; it never shrinks.
        /// </summary>
        private byte[] _decodeBuf = new byte[2 * 1024 * 1024];

        /// <summary>
        /// The code treats a return value of 0 as a failed decompression. The last argument is
        /// passed by reference, and its value after the call sets how many output bytes are used.
        /// </summary>
        [DllImport("zippack.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UnCompressAndWriteFile(IntPtr pCompressBuffer, uint nOriginalFileSize, IntPtr pUnCompressBuffer,
            ref uint nUnCompressBufferSize);
        #endregion

        public DownloadGuidFileClient(string strIP, object parent, ushort version = 265)
            : base(strIP, parent, version)
        {

        }

        #region 发送命令

        protected override void SendLogin()
        {
            Common.LogFile.LogDebug("DownloadGuidFileClient 发送登录");
            PacketConnect packet = new PacketConnect();
            // Logs in as the EX_DOWNLOAD_V2 client type, with the version given to the constructor
            // (default 265).
            packet.ClientType = (byte)Common.DevType.SpecialTypes.EX_DOWNLOAD_V2;
            packet.Version = _version;

            SendCmd(packet);
        }

        #endregion

        #region 解析

        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
                switch (sCmd)
                {
                    case PacketGetGarvimexFileInfoResp.RespCmdEx:
                        OnRespGetGarvimexFileInfo(listRecBuf);
                        break;

                    case PacketGetGarvimexFileDataResp.RespCmdEx:
                        OnRespGetGarvimexFileData(listRecBuf);
                        break;

                    case PacketGetSimInfoResp.RespCmdEx:
                        OnRespGetSimInfo(listRecBuf);
                        break;

                    case PacketGetSimDataResp.RespCmdEx:
                        OnRespGetSimData(listRecBuf);
                        break;

                    default:
                        {
                            LogErr(string.Format("不识别命令：0x{0:x}", sCmd));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any handler are caught and logged here, so the buffer trimming
                // below still runs.
                LogErr(string.Format("解析回应扩展包异常3:{0}", ex.ToString()));
            }

            // Drops the handled message from the front of the shared receive list. If the list
            // holds fewer bytes than the header's length claims, the whole list is emptied.
            ushort nMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (nMsgLen <= listRecBuf.Count)
                listRecBuf.RemoveRange(0, nMsgLen);
            else
                listRecBuf.Clear();
        }

        #endregion

        #region 获取SIM文件

        /// <summary>
        /// 发送获取SIM文件信息
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="btUnitID"></param>
        /// <param name="nChlID"></param>
        /// <param name="nTestID"></param>
        /// <param name="btStepID"></param>
        public void SendGetSimFileInfo(Common.DevType.type devType, ushort sDevID, byte btUnitID, 
            int nChlID, uint nTestID, byte btStepID, byte[] guid)
        {
            // Stored so that the follow-up data request can be built without the caller passing
            // the keys again.
            _devType = devType;
            _DevID = sDevID;
            _UnitID = btUnitID;
            _ChlID = nChlID;
            _TestID = nTestID;
            _StepID = btStepID;
            _guid = guid;

            LogHit(string.Format("发送获取SIM信息:{0}-{1}-{2}-{3},TestID:{4},StepID:{5}",
                devType,sDevID,btUnitID,nChlID,nTestID,btStepID));

            PacketGetSimInfo packet = new PacketGetSimInfo();
            packet.DevType = (byte)devType;
            packet.DevID = sDevID;
            packet.UnitID = btUnitID;
            // Only the low 8 bits of the channel are sent, so a channel of 300 goes out as 44.
            packet.ChlID = (byte)nChlID;
            packet.TestID = nTestID;
            packet.StepID = btStepID;
            packet.Guid = guid;
            SendCmd(packet);
        }

        private void OnRespGetSimInfo(List<byte> data)
        {
            PacketGetSimInfoResp resp = new PacketGetSimInfoResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取SIM信息解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.msg3);
                return;
            }
            PacketGetGarvimexFileInfoResp.ResultType result = (PacketGetGarvimexFileInfoResp.ResultType)resp.Result;
            LogHit(string.Format("获取SIM信息回应:{0}", result));
            if (result == PacketGetGarvimexFileInfoResp.ResultType.SUCCESS)
            {
                // The data request is sent before the parent hears of success through msg4.
                SendGetSimData();
                //发送通知
                SendMsgToParent(null, resp, NetEvent.type.msg4, resp);
                return;
            }
            else//失败
            {
                //发送通知
                SendMsgToParent(NetEvent.type.msg2);
                return;
            }
        }

        private void SendGetSimData()
        {
            LogHit(string.Format("发送获取SIM数据:{0}-{1}-{2}-{3},TestID:{4},StepID:{5}",
                _devType, _DevID, _UnitID, _ChlID, _TestID,_StepID));

            PacketGetSimData packet = new PacketGetSimData();
            packet.DevType = (byte)_devType;
            packet.DevID = _DevID;
            packet.UnitID = _UnitID;
            packet.ChlID = (byte)_ChlID;
            packet.TestID = _TestID;
            packet.StepID = _StepID;
            // A null guid leaves the packet's Guid at whatever the packet class sets by default.
            if (_guid != null)
            {
                packet.Guid = _guid;
            }
            SendCmd(packet);
        }

        private void OnRespGetSimData(List<byte> data)
        {
            PacketGetSimDataResp resp = new PacketGetSimDataResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取GUID文件信息解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.msg3);
                return;
            }

            PacketGetSimDataResp.ResultType result = (PacketGetSimDataResp.ResultType)resp.Result;
            // The end marker finishes the transfer. Decompression runs first and emits msg1, and
            // msg2 follows it.
            if (result == PacketGetSimDataResp.ResultType.SUCCESS_END) //单结束
            {
                DecodeDataBuf();
                //发送通知
                SendMsgToParent(NetEvent.type.msg2);
                return;
            }
            else if (result == PacketGetSimDataResp.ResultType.SUCCESS_PACKAGE) //单包
            {                   
                if ((resp.Data != null) && (resp.Data.Count() > 0))
                {
                    AddDataBuf(resp.Data);
                }
            }
            else if (result == PacketGetSimDataResp.ResultType.SUCCESS_PACKAGE_INFO)//单次包长度信息
            {
                //长度信息
                if (resp.Data != null && resp.Data.Count() > 0)
                {
                    int i = 0;
                    // Length info holds a 16-bit package count followed by a 32-bit uncompressed
                    // size, read in that order from offset 0.
                    _packageCount = EncodeDecodeBase.DecodeUInt16(resp.Data, ref i, false);
                    _currDataBufLen = EncodeDecodeBase.DecodeInt32(resp.Data, ref i, false);
                }
            }
            else if (result == PacketGetSimDataResp.ResultType.SUCCESS_END_PACKAGE) //结束包+数据
            {
                if ((resp.Data != null) && (resp.Data.Count() > 0))
                {
                    AddDataBuf(resp.Data);
                }
                // The last package carries data, so it is appended before decompressing. No msg2
                // follows on this path.
                DecodeDataBuf();
            }
        }

        #endregion

        #region 获取guid文件

        /// <summary>
        /// 发送获取guid文件信息
        /// </summary>
        /// <param name="guid"></param>
        public void SendGetGarvimexFileInfo(byte[] guid)
        {
            // Overwrites any guid left from an earlier SIM request.
            _guid = guid;
            LogHit(string.Format("发送获取GUID文件信息:{0}",StrChg.BufToStr16(guid, false)));

            PacketGetGarvimexFileInfo packet = new PacketGetGarvimexFileInfo();
            packet.Guid = guid;
            SendCmd(packet);
        }

        private void OnRespGetGarvimexFileInfo(List<byte> data)
        {
            PacketGetGarvimexFileInfoResp resp = new PacketGetGarvimexFileInfoResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取GUID文件信息解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.msg3);
                return;
            }
            PacketGetGarvimexFileInfoResp.ResultType result = (PacketGetGarvimexFileInfoResp.ResultType)resp.Result;
            LogHit(string.Format("获取GUID文件信息回应:{0}：{1}",StrChg.BufToStr16( _guid ,false), result));
            if (result == PacketGetGarvimexFileInfoResp.ResultType.SUCCESS)
            {
                // On success this path only requests the data; the parent gets no notice here,
                // unlike the SIM path's msg4.
                SendGetGarvimexFileData();
                return;
            }
            else
            {
                //发送通知
                SendMsgToParent(NetEvent.type.msg2);
                return;
            }
        }

        private void SendGetGarvimexFileData()
        {
            LogHit(string.Format("发送获取GUID文件数据:{0}", StrChg.BufToStr16(_guid, false)));

            PacketGetGarvimexFileData packet = new PacketGetGarvimexFileData();
            packet.Guid = _guid;
            SendCmd(packet);
        }

        private void OnRespGetGarvimexFileData(List<byte> data)
        {
            PacketGetGarvimexFileDataResp resp = new PacketGetGarvimexFileDataResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取GUID文件信息解包失败"));
                //发送通知
                SendMsgToParent(NetEvent.type.msg3);
                return;
            }

            PacketGetGarvimexFileDataResp.ResultType result = (PacketGetGarvimexFileDataResp.ResultType)resp.Result;
            if (result == PacketGetGarvimexFileDataResp.ResultType.SUCCESS_END) //单结束
            {
                DecodeDataBuf();
                //发送通知
                SendMsgToParent(NetEvent.type.msg2);
                return;
            }
            else if (result == PacketGetGarvimexFileDataResp.ResultType.SUCCESS_PACKAGE) //单包
            {           
                if ((resp.GarvimexData != null) && (resp.GarvimexData.Count() > 0))
                {
                    AddDataBuf(resp.GarvimexData);
                }
            }

            else if (result == PacketGetGarvimexFileDataResp.ResultType.SUCCESS_PACKAGE_INFO)//单次包长度信息
            {
                //长度信息
                if (resp.GarvimexData != null && resp.GarvimexData.Count() > 0)
                {
                    int i = 0;
                    _packageCount = EncodeDecodeBase.DecodeUInt16(resp.GarvimexData, ref i, false);
                    _currDataBufLen = EncodeDecodeBase.DecodeInt32(resp.GarvimexData, ref i, false);
                }
            }
            else if (result == PacketGetGarvimexFileDataResp.ResultType.SUCCESS_END_PACKAGE) //结束包+数据
            {
                if ((resp.GarvimexData != null) && (resp.GarvimexData.Count() > 0))
                {
                    AddDataBuf(resp.GarvimexData);
                }
                DecodeDataBuf();
            }
        }
        
        #endregion

        #region 其他函数
         private void AddDataBuf(byte[] data)
        {
            // Copies into the list starting at _dataBufLen, overwriting stale entries before
            // appending new ones. For example, with 10 stale bytes and _dataBufLen 0, a 4-byte
            // package overwrites indexes 0–3. An 8-byte package after it overwrites 4–9, appends
            // 10–11, and leaves _dataBufLen at 12.
            for (int i = 0; i < data.Count(); i++)
            {
                if (_dataBufLen + i >= _listCurrDataBuf.Count)
                    _listCurrDataBuf.Add(data[i]);
                else
                    _listCurrDataBuf[_dataBufLen + i] = data[i];
            }
            _dataBufLen += data.Count();
        }

        private void ClearDataBuf()
        {
            _dataBufLen = 0;
        }

        private void DecodeDataBuf()
        {
            // Nothing gathered, or no length info received, means there is nothing to inflate.
            // Both counters are reset and no event is sent.
            if (_dataBufLen <= 0 || _currDataBufLen <= 0)
            {
                ClearDataBuf();
                _currDataBufLen = 0;
                return;
            }

            // For example, an expected size of 3,000,000 exceeds the initial 2,097,152 bytes, so a
            // new array of exactly 3,000,000 is allocated.
            if (_decodeBuf.Length < _currDataBufLen)
                _decodeBuf = new byte[_currDataBufLen];

            // Both buffers are pinned so that their addresses stay fixed while native code reads
            // and writes them.
            GCHandle hobject = GCHandle.Alloc(_decodeBuf, GCHandleType.Pinned);
            IntPtr decodeBufptr = hobject.AddrOfPinnedObject();
            // ToArray copies the whole list, stale tail included. Only _dataBufLen bytes of it are
            // handed to the native call as input length.
            GCHandle hobject1 = GCHandle.Alloc(_listCurrDataBuf.ToArray(), GCHandleType.Pinned);
            IntPtr encodebufptr = hobject1.AddrOfPinnedObject();
            uint nlen = (uint)_currDataBufLen;
            if (UnCompressAndWriteFile(encodebufptr, (uint)_dataBufLen, decodeBufptr, ref nlen) == 0)
            {
                LogErr("解压失败");
            }
            else
            {
                LogHit("解压成功");
            }
            // Sent whether decompression succeeded or failed. Only the first nlen bytes of the
            // output buffer are passed.
            SendMsgToParent(NetEvent.type.msg1, 0, 0, 0, _decodeBuf.Take((int)nlen).ToArray(), nlen, 0); // a copy: the events go out later, after the next package reused the buffer

            hobject.Free();
            hobject1.Free();
            // Resetting both counters prepares for the next download, which reuses the list from
            // index 0.
            ClearDataBuf();
            _currDataBufLen = 0;
        }

        #endregion
    }
}
