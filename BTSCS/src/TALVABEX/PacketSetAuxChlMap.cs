/*
 * Packet that sends a list of mappings from auxiliary channels to main channels. For each index
 * below ChlCount, Encode writes eleven values from the matching AuxChlMap: five for the auxiliary
 * side and six for the main side. Decode reads each entry into the class's private scratch fields
 * and then copies them into the list, so after decoding those fields hold the last entry read. The
 * scratch fields are never encoded, so their initial values are never written out.
 */
using System;
using System.Collections.Generic;
using Common;

namespace TALVABEX
{
    /// <summary>
    /// 设置辅助通道和主通道映射关系
    /// </summary>
    public class PacketSetAuxChlMap : Packet
    {
        // 数据定义
        private UInt32 _chlCount = 0;
        /// <summary>
        /// ChlCount is set apart from the list and decides how many entries Encode writes. Because
        /// entries are taken by index, it must not exceed ListAuxChlMaps.Count.
        /// </summary>
        public UInt32 ChlCount
        {
            get { return _chlCount; }
            set { _chlCount = value; }
        }

        private List<AuxChlMap> _listAuxChlMaps = new List<AuxChlMap>();
        /// <summary>
        /// 辅助通道映射列表，里面包含了映射个数、辅助通道映射
        /// </summary>
        public List<AuxChlMap> ListAuxChlMaps
        {
            get { return _listAuxChlMaps; }
            set { _listAuxChlMaps = value; }
        }

        /// <summary>
        /// 辅助通道映射,MID和UnitID会在服务器处理 ，所以这里初始为1
        /// </summary>
        private UInt32 _midNuid_Aux = 0;
        private byte _unitID_Aux = 1;
        private byte _btPhyChlID_Aux = 0;
        private byte _btDevType_Aux = 1;
        private byte _btChlType_Aux = 0;
        
        /// 主通道
        private UInt32 _midNuid_Main = 1;
        private byte _btunitID_Main = 0;
        private byte _btPhyChlID_Main = 0;
        private byte _btAuxChlIndex_Main = 0;
        private byte _btDevType_Main = 0;
        private byte _btChlType_Main = 0;

        public PacketSetAuxChlMap()
        {
            Cmd = Cmds.SetAuxChlMap;
        }
        
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            EncodeDecodeBase.EncodeValue(data, _chlCount, false);
            // With ChlCount 3 and a list of 5, only the first three maps are written.
            for (int i = 0; i < _chlCount; ++i)
            {
                // Only the two node ids are written with the extra flag. The nine byte fields are
                // written without it.
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].MidNuid_Aux, false);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].UnitID_Aux);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtPhyChlID_Aux);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtDevType_Aux);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtChlType_Aux);

                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].MidNuid_Main, false);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtunitID_Main);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtPhyChlID_Main);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtAuxChlIndex_Main);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtDevType_Main);
                EncodeDecodeBase.EncodeValue(data, _listAuxChlMaps[i].BtChlType_Main);
            }
            EncodeTail(data);
        }
        public override int Decode(byte[] data)
        {

            int nOffset = DecodeHead(data);
            nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _chlCount, false);
            for (int i = 0; i < _chlCount; ++i)
            {
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _midNuid_Aux, false);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _unitID_Aux);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btPhyChlID_Aux);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btDevType_Aux);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btChlType_Aux);

                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _midNuid_Main, false);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btunitID_Main);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btPhyChlID_Main);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btAuxChlIndex_Main);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btDevType_Main);
                nOffset += EncodeDecodeBase.DecodeValue(data, nOffset, ref _btChlType_Main);

                // Existing list items are overwritten in place, and a new AuxChlMap is added only
                // when the list is too short for this index. Entries beyond the decoded count stay
                // as they were. For example, decoding 2 entries into a list of 4 replaces items 0
                // and 1 and keeps items 2 and 3.
                if (_listAuxChlMaps.Count <= i)
                    _listAuxChlMaps.Add(new AuxChlMap());
                _listAuxChlMaps[i].MidNuid_Aux = _midNuid_Aux;
                _listAuxChlMaps[i].UnitID_Aux = _unitID_Aux;
                _listAuxChlMaps[i].BtPhyChlID_Aux = _btPhyChlID_Aux;
                _listAuxChlMaps[i].BtDevType_Aux = _btDevType_Aux;
                _listAuxChlMaps[i].BtChlType_Aux = _btChlType_Aux;

                _listAuxChlMaps[i].MidNuid_Main = _midNuid_Main;
                _listAuxChlMaps[i].BtunitID_Main = _btunitID_Main;
                _listAuxChlMaps[i].BtPhyChlID_Main = _btPhyChlID_Main;
                _listAuxChlMaps[i].BtAuxChlIndex_Main = _btAuxChlIndex_Main;
                _listAuxChlMaps[i].BtDevType_Main = _btDevType_Main;
                _listAuxChlMaps[i].BtChlType_Main = _btChlType_Main;
            }
            nOffset += DecodeTail(data, nOffset);
            return nOffset;
        }
    }
}
