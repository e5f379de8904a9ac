/*
 * Connection reply frame with command ConnectResp. After the common header it carries the server's
 * ushort version and four strings (version text, serial, IP and subnet mask). These are followed
 * by the uint online status, the server NUID and the common tail. Encode and Decode walk these
 * fields in the same order using PacketBase's string overloads, so both sides must keep that order
 * for the offsets to line up.
 */
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    public class PacketConnectResp : Packet
    {
        /// <summary>
        /// Initialised to empty strings so Encode has a value to write for any field that was never
        /// set; Decode replaces them through out.
        /// </summary>
        private string _svrVerStr = "";
        private string _svrSn = "";
        private string _svrIP = "";
        private string _svrSubNetMark = "";
        ushort _svrVer;
        public ushort SvrVer
        {
            get { return _svrVer; }
            set { _svrVer = value; }
        }
        public string SvrVerStr
        {
            get { return _svrVerStr; }
            set { _svrVerStr = value; }
        }

        public string SvrSn
        {
            get { return _svrSn; }
            set { _svrSn = value; }
        }
        public string SvrIP
        {
            get { return _svrIP; }
            set { _svrIP = value; }
        }
        public string SvrSubNetMark
        {
            get { return _svrSubNetMark; }
            set { _svrSubNetMark = value; }
        }
        uint _onlineStatus;
        public uint OnlineStatus
        {
            get { return _onlineStatus; }
            set { _onlineStatus = value;}
        }
        uint _svrNuid;
        public uint SvrNuid
        {
            get { return _svrNuid; }
            set { _svrNuid = value; }
        }

        public PacketConnectResp()
        {
            Cmd = Cmds.ConnectResp;
        }
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeValue(data, _svrVer, false);
            EncodeValue(data, _svrVerStr);
            EncodeValue(data, _svrSn);
            EncodeValue(data, _svrIP);
            EncodeValue(data, _svrSubNetMark);
            EncodeValue(data, _onlineStatus, false);
            // The server NUID is written as is, unlike the header NUID, which passes through
            // BTS.ChangeNuid.
            EncodeValue(data, _svrNuid, false);
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {
            int pos = DecodeHead(data);
            pos += DecodeValue(data, pos, ref _svrVer, false);
            pos += DecodeValue(data, pos, out _svrVerStr);
            pos += DecodeValue(data, pos, out _svrSn);
            pos += DecodeValue(data, pos, out _svrIP);
            pos += DecodeValue(data, pos, out _svrSubNetMark);
            pos += DecodeValue(data, pos, ref _onlineStatus, false);
            pos += DecodeValue(data, pos, ref _svrNuid, false);
            pos += DecodeTail(data, pos);
            return pos;
        }
    }
}
