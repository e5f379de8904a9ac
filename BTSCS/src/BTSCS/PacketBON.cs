/*
 * Declares request and response packets whose bodies are small fixed sets of fields. Each
 * constructor fixes the command code. When a packet has a body, Encode writes the head, the
 * inherited _devType, its own fields and then the tail, and Decode reads the same fields in the
 * same order and returns the offset after the tail. PacketBonCtrl74 and its response share one
 * byte field. PacketBonDiskCtrl78 and PacketBonDiskStatus78 each carry one ushort.
 * PacketBonStatus78 carries a ulong status word, six ushort pressures and a ushort parameter.
 * PacketBonDiskCtrl78Resp has no fields of its own.
 */
using System.Collections.Generic;
using Network;

namespace BTSCS
{
    /// <summary>
    /// 操作BON，手动加载或卸载BON胶膜
    /// </summary>
    public class PacketBonCtrl74 : PacketSendEx
    {
        /// <summary>
        /// A single control byte forms the whole body after _devType; nothing here interprets its
        /// value.
        /// </summary>
        private byte _layerNumCtrl;

        public byte LayerNumCtrl
        {
            get { return _layerNumCtrl; }
            set { _layerNumCtrl = value; }
        }

        public PacketBonCtrl74()
        {
            CmdEx = PacketCS.CMD_BON_CTRL74;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _layerNumCtrl);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _layerNumCtrl);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Has exactly the request's layout, so the same byte comes back under RESP_BON_CTRL74.
    /// </summary>
    public class PacketBonCtrl74Resp : PacketRespEx
    {
        private byte _layerNumCtrl;

        public byte LayerNumCtrl
        {
            get { return _layerNumCtrl; }
            set { _layerNumCtrl = value; }
        }

        public PacketBonCtrl74Resp()
        {
            CmdEx = PacketCS.RESP_BON_CTRL74;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _layerNumCtrl);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _layerNumCtrl);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 从Bon下载状态上传的BON磁盘状态信息发送给报表工具
    /// </summary>
    public class PacketBonDiskCtrl78 : PacketSendEx
    {
        /// <summary>
        /// Like the other multi-byte fields in these packets, this is written and read with the
        /// extra false argument, while byte fields pass none. Encode and Decode must pass the same
        /// argument or the value will not read back as written.
        /// </summary>
        private ushort _diskCtrl;

        public ushort DiskCtrl
        {
            get { return _diskCtrl; }
            set { _diskCtrl = value; }
        }

        public PacketBonDiskCtrl78()
        {
            CmdEx = PacketCS.CMD_BON_DISK_CTRL78;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _diskCtrl, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _diskCtrl, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// Acknowledgement with no body fields; only the command code is set.
    /// </summary>
    public class PacketBonDiskCtrl78Resp : PacketRespClientEmpty
    {
        public PacketBonDiskCtrl78Resp()
        {
            CmdEx = PacketCS.RESP_BON_DISK_CTRL78;
        }
    }

    /// <summary>
    /// 更新报表工具BON磁盘状态信息
    /// </summary>
    public class PacketBonDiskStatus78 : PacketSendEx
    {
        /// <summary>
        /// Same single-ushort body as PacketBonDiskCtrl78, but under CMD_BON_DISK_STATUS78.
        /// </summary>
        private ushort _diskStatus;

        public ushort DiskStatus
        {
            get { return _diskStatus; }
            set { _diskStatus = value; }
        }


        public PacketBonDiskStatus78()
        {
            CmdEx = PacketCS.CMD_BON_DISK_STATUS78;
        }

        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _diskStatus, false);
            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _diskStatus, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }

    /// <summary>
    /// 更新列表状态
    /// </summary>
    public class PacketBonStatus78 : PacketSendEx
    {
        /// <summary>
        /// Written in declaration order: the status word first, then pressures 1 to 6, then _param.
        /// </summary>
        private ulong _bonStatus;
        private ushort _pressure1;
        private ushort _pressure2;
        private ushort _pressure3;
        private ushort _pressure4;
        private ushort _pressure5;
        private ushort _pressure6;
        private ushort _param;

        public ulong BonStatus
        {
            get { return _bonStatus; }
            set { _bonStatus = value; }
        }
        public ushort Pressure1
        {
            get { return _pressure1; }
            set { _pressure1 = value; }
        }

        public ushort Pressure2
        {
            get { return _pressure2; }
            set { _pressure2 = value; }
        }

        public ushort Pressure3
        {
            get { return _pressure3; }
            set { _pressure3 = value; }
        }

        public ushort Pressure4
        {
            get { return _pressure4; }
            set { _pressure4 = value; }
        }

        public ushort Pressure5
        {
            get { return _pressure5; }
            set { _pressure5 = value; }
        }

        public ushort Pressure6
        {
            get { return _pressure6; }
            set { _pressure6 = value; }
        }

        public ushort Param
        {
            get { return _param; }
            set { _param = value; }
        }


        public PacketBonStatus78()
        {
            CmdEx = PacketCS.CMD_BON_STATUS78;
        }

        /// <summary>
        /// Decode below reads the same sequence. Swapping two pressure lines in only one method
        /// would exchange their values without any error.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, _devType);
            Packet.EncodeValue(data, _bonStatus, false);
            Packet.EncodeValue(data, _pressure1, false);
            Packet.EncodeValue(data, _pressure2, false);
            Packet.EncodeValue(data, _pressure3, false);
            Packet.EncodeValue(data, _pressure4, false);
            Packet.EncodeValue(data, _pressure5, false);
            Packet.EncodeValue(data, _pressure6, false);
            Packet.EncodeValue(data, _param, false);
            EncodeTail(data);
        }

        /// <summary>
        /// Returns the offset just past the tail, counted from the start of data.
        /// </summary>
        public override int Decode(byte[] data)
        {
            int iPos = DecodeHead(data);
            iPos += Packet.DecodeValue(data, iPos, ref _devType);
            iPos += Packet.DecodeValue(data, iPos, ref _bonStatus, false);
            iPos += Packet.DecodeValue(data, iPos, ref _pressure1, false);
            iPos += Packet.DecodeValue(data, iPos, ref _pressure2, false);
            iPos += Packet.DecodeValue(data, iPos, ref _pressure3, false);
            iPos += Packet.DecodeValue(data, iPos, ref _pressure4, false);
            iPos += Packet.DecodeValue(data, iPos, ref _pressure5, false);
            iPos += Packet.DecodeValue(data, iPos, ref _pressure6, false);
            iPos += Packet.DecodeValue(data, iPos, ref _param, false);
            iPos += DecodeTail(data, iPos);
            return iPos;
        }
    }
}
