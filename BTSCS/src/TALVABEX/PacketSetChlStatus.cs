/*
 * Defines the packet that sets channel state, in either a channel-move mode or a set-state mode,
 * together with its reply. Encode writes a fixed block of header fields, then variable sections
 * each led by its own count. These sections are cycle pairs, the DF records, barcodes keyed by
 * channel, and the source-channel and stack-status maps flattened to unit and channel entries.
 * Decode reads the same fields in the same order, rebuilds the lists and nested dictionaries, and
 * returns the index just past the tail. The helper methods set and test the mode bytes _cmdType,
 * _setDesChl and _isHisContinue.
 */
using System;
using System.Collections.Generic;
using Common;


namespace TALVABEX
{
    public class PacketSetChlStatus : Packet
    {
        /// <summary>
        /// 0 means channel move and 1 means set state (see SetStatusMode). Because it starts at 0,
        /// a new packet reports IsChlMove as true until the value is changed.
        /// </summary>
        private byte _cmdType = 0;                //如下
        private byte _setDesChl = 0;              // 0 设为src通道状态 1 设置dest通道状态
        private byte _restStep = 0;               // 0 从指定工步运行 非0  重置工步
        private byte _remoteSrv = 0;              // 0 从本地服务器拉取数据 1 远程服务器
        private UInt32 _startStepID = 0;          // 开始工步ID
        private byte _stepType = 0;               // 1-recP 2-shelve 3-cc 4-cv 5-cp 6-cr 7-dp 8-dr 9-ccccv 10-MSCC 12-MSCV ...
        private byte _setCurrTestID = 0;          // 1 设置当前通道的testID   0 历史数据继续的时候,通道已经有testID 
        private byte[] _userName = new byte[128]; // 用户名字
        private byte _isHisContinue = 0;          // 是否是历史继续状态
        private byte _srcStep = 0;                // 源通道当前运行工步
        /// <summary>
        /// Decode builds each tuple from two bytes in encoded order, so Item1 and Item2 keep their
        /// positions through a round trip.
        /// </summary>
        private List<Tuple<byte, byte>> _cycMap = new List<Tuple<byte, byte>>();       // 通道班次信息
        private DFDataS _dfDataS = new DFDataS(); // 最后出站的通道df数据,需要下发
        /// <summary>
        /// Keyed by channel ID. It is encoded as a ushort count followed by key and barcode pairs.
        /// </summary>
        private Dictionary<byte, PackBarcode> _mapBarcode = new Dictionary<byte, PackBarcode>(); 

        public Dictionary<byte, PackBarcode> MapBarcode
        {
            get { return _mapBarcode; }
            set { _mapBarcode = value; }
        }
        /// <summary>
        /// A two-level map, first by unit ID and then by channel ID. Encode flattens it to one
        /// entry per channel carrying both IDs, and Decode rebuilds the nesting.
        /// </summary>
        private Dictionary<byte, Dictionary<byte, StackStatus>> _mapStackStatus = new Dictionary<byte, Dictionary<byte, StackStatus>>();

        public Dictionary<byte, Dictionary<byte, StackStatus>> MapStackStatus
        {
            get { return _mapStackStatus; }
            set { _mapStackStatus = value; }
        }

        private Dictionary<byte, Dictionary<byte, PackTestID>> _mapSrcChl = new Dictionary<byte, Dictionary<byte, PackTestID>>();
        public Dictionary<byte, Dictionary<byte, PackTestID>> MapSrcChl
        {
            get { return _mapSrcChl; }
            set { _mapSrcChl = value; }
        }
        /// <summary>
        /// 命令类型
        /// </summary>
        public byte CmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }

        /// <summary>
        /// 设置目标/src通道
        /// </summary>
        public byte SetDesChl
        {
            get { return _setDesChl; }
            set { _setDesChl = value; }
        }

        /// <summary>
        /// 起始工步 0 从指定工步运行 1 重置工步
        /// </summary>
        public byte RestStep
        {
            get { return _restStep; }
            set { _restStep = value; }
        }

        /// <summary>
        /// 服务器来源
        /// </summary>
        public byte RemoteSrv
        {
            get{ return _remoteSrv;}
            set { _remoteSrv = value; }
        }

        /// <summary>
        /// 启动工步ID
        /// </summary>
        public uint StartStepID
        {
            get { return _startStepID; }
            set { _startStepID = value; }
        }

        public BTS.EnumStepType StepType
        {
            get { return (BTS.EnumStepType)_stepType; }
            set { _stepType = (byte)value; }
        }

        /// <summary>
        /// 是否移动testID  目标不用移动 src需要
        /// </summary>
        public byte SetCurrTestID
        {
            get { return _setCurrTestID; }
            set { _setCurrTestID = value; }
        }

        /// <summary>
        /// The wire field is a fixed 128-byte array, so the string is stored through Copy with
        /// length 128 rather than as a variable-length value.
        /// </summary>
        public string UserName
        {
            get
            {
                return StrChg.ByteToStr(_userName, true);
            }
            set
            {
                byte[] dat = StrChg.StrToByte(value);

                Copy(dat, ref _userName, 128);
            }
        }

        public byte IsHisContinue
        {
            get { return _isHisContinue; }
            set { _isHisContinue = value; }
        }
        /// <summary>
        /// 源通道当前运行工步
        /// </summary>
        public byte SrcStep
        {
            get { return _srcStep; }
            set { _srcStep = value; }
        }
        /// <summary>
        /// 带入班次信息
        /// </summary>
        public List<Tuple<byte, byte>> CycMap
        {
            get { return _cycMap; }
            set { _cycMap = value; }
        }

        /// <summary>
        /// 最后出站的通道DTS数据,用于同步df数据
        /// </summary>
        public DFDataS DfDataS
        {
            get { return _dfDataS; }
            set { _dfDataS = value; }
        }

        public PacketSetChlStatus()
        {
            PacketBase.Cmds cmd = PacketBase.Cmds.SetChlStatus;
            this.Cmd = cmd;
        }

        /// <summary>
        /// By the size notes below, the fixed part after the head is 1+1+1+1+4+1+1+128+1+1 = 140
        /// bytes. Any field added here must also be added to Decode at the same position.
        /// </summary>
        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            EncodeDecodeBase.EncodeValue(data, _cmdType); // 1
            EncodeDecodeBase.EncodeValue(data, _setDesChl); // 1
            EncodeDecodeBase.EncodeValue(data, _restStep);  // 1
            EncodeDecodeBase.EncodeValue(data, _remoteSrv);  // 1
            EncodeDecodeBase.EncodeValue(data, _startStepID); // 4

            EncodeDecodeBase.EncodeValue(data, _stepType); // 1

            EncodeDecodeBase.EncodeValue(data, _setCurrTestID); // 1

            EncodeDecodeBase.EncodeValue(data, _userName); //128

            EncodeDecodeBase.EncodeValue(data, _isHisContinue); // 1
            EncodeDecodeBase.EncodeValue(data, _srcStep);       // 1

            // 班次信息 MAP
            ushort size = (ushort)_cycMap.Count;
            // Cycle pairs are a ushort count followed by two bytes per pair, Item1 before Item2.
            EncodeDecodeBase.EncodeValue(data, size);
            for (int i = 0; i < size; i++)
            {
                EncodeDecodeBase.EncodeValue(data, _cycMap[i].Item1);
                EncodeDecodeBase.EncodeValue(data, _cycMap[i].Item2);
            }

            // 通道df信息
            EncodeDecodeBase.EncodeValue(data, _dfDataS.btDevType);
            EncodeDecodeBase.EncodeValue(data, _dfDataS.btUnitID);
            EncodeDecodeBase.EncodeValue(data, _dfDataS.btPhyChlID);
            // The reserved field is written as exactly 3 bytes.
            EncodeDecodeBase.EncodeValue(data, _dfDataS.btReserved, 3);
            EncodeDecodeBase.EncodeValue(data, _dfDataS.wRecordSize);
            
            EncodeDecodeBase.EncodeValue(data, _dfDataS.dwMidNUID);
            EncodeDecodeBase.EncodeValue(data, _dfDataS.dwUnitNUID);
            // The DF record count is a uint, unlike the ushort counts of the other sections. Each
            // record is then written field by field in a fixed order that Decode repeats.
            uint size2 = (uint)_dfDataS.m_dfData.Count;
            EncodeDecodeBase.EncodeValue(data, size2);
            for (int i = 0; i < _dfDataS.m_dfData.Count; i++)
            {
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].btDataFlag);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].btReserved);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].btStepID);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].btStepType);

                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].dwTestID);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].dwTestDataSN);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].u64StepTime.dwS);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].u64StepTime.dwNS);

                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].fCurr);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].fVolt);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].fCapacitance);
                EncodeDecodeBase.EncodeValue(data, _dfDataS.m_dfData[i].fEnergy);
            }

            // barcode
            size = (ushort)_mapBarcode.Count;
            // size is reused for the remaining counts, so each is still written as a ushort.
            EncodeDecodeBase.EncodeValue(data, size);
            // The order of entries on the wire follows dictionary enumeration. Decode keys them by
            // channel ID, so that order does not matter when reading back.
            foreach (KeyValuePair<byte, PackBarcode> chl in _mapBarcode)
            {
                EncodeDecodeBase.EncodeValue(data, chl.Key);
                chl.Value.Encode(data);
            }

            // src chl
            size = 0;
            // The first pass only counts the inner entries so that the total can be written before
            // them. Example: {1:{0:a,1:b}, 2:{3:c}} gives count 3 followed by entries (1,0,a),
            // (1,1,b), (2,3,c).
            foreach (KeyValuePair<byte, Dictionary<byte, PackTestID>> unit in _mapSrcChl)
            {
                foreach (KeyValuePair<byte, PackTestID> chl in unit.Value)
                {
                    size++;
                }
            }
            EncodeDecodeBase.EncodeValue(data, size);
            foreach (KeyValuePair<byte, Dictionary<byte, PackTestID>> unit in _mapSrcChl)
            {
                foreach (KeyValuePair<byte, PackTestID> chl in unit.Value)
                {
                    EncodeDecodeBase.EncodeValue(data, unit.Key);
                    EncodeDecodeBase.EncodeValue(data, chl.Key);
                    chl.Value.Encode(data);
                }
            }

            // stack status
            size = 0;
            // The same count-then-write pattern is used for stack status. Each entry is the unit
            // ID, the channel ID, then the six StackStatus values in the order listed.
            foreach (KeyValuePair<byte, Dictionary<byte, StackStatus>> unit in _mapStackStatus)
            {
                foreach (KeyValuePair<byte, StackStatus> chl in unit.Value)
                {
                    size++;
                }
            }
            EncodeDecodeBase.EncodeValue(data, size);
            foreach (KeyValuePair<byte, Dictionary<byte, StackStatus>> unit in _mapStackStatus)
            {
                foreach (KeyValuePair<byte, StackStatus> chl in unit.Value)
                {
                    EncodeDecodeBase.EncodeValue(data, unit.Key);
                    EncodeDecodeBase.EncodeValue(data, chl.Key);
                    EncodeDecodeBase.EncodeValue(data, chl.Value.step_time.dwS);
                    EncodeDecodeBase.EncodeValue(data, chl.Value.step_time.dwNS);
                    EncodeDecodeBase.EncodeValue(data, chl.Value.fCapCCLast);
                    EncodeDecodeBase.EncodeValue(data, chl.Value.fCapDCLast);
                    EncodeDecodeBase.EncodeValue(data, chl.Value.dCapCCInteg);
                    EncodeDecodeBase.EncodeValue(data, chl.Value.dCapDCInteg);
                }
            }

            this.EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            // Each DecodeValue call returns the number of bytes it read, so nIndex always points
            // at the next unread field. The order must match Encode exactly.
            int nIndex = this.DecodeHead(data);

            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _cmdType);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _setDesChl);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _restStep);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _remoteSrv);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _startStepID);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _stepType);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _setCurrTestID);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _userName);

            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _isHisContinue);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _srcStep);

            ushort size = 0;
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size);
            // Lists and maps are recreated before they are filled, so a reused packet object holds
            // only what this buffer contains.
            _cycMap = new List<Tuple<byte, byte>>();
            for (int i = 0; i < size; i++)
            {
                byte cycCnt = 0;
                byte cycCap = 0; 
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref cycCnt);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref cycCap);
                Tuple<byte, byte> chl = new Tuple<byte, byte>(cycCnt, cycCap);
                _cycMap.Add(chl);
            }

            // 通道df信息
            _dfDataS = new DFDataS();
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.btDevType);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.btUnitID);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.btPhyChlID);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.btReserved);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.wRecordSize);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.dwMidNUID);
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref _dfDataS.dwUnitNUID);
            uint size2 = 0;
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size2);
            _dfDataS.m_dfData = new List<DFData>();
            for (int i = 0; i < size2; i++)
            {
                DFData df = new DFData();
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.btDataFlag);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.btReserved);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.btStepID);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.btStepType);

                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.dwTestID);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.dwTestDataSN);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.u64StepTime.dwS);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.u64StepTime.dwNS);

                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.fCurr);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.fVolt);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.fCapacitance);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref df.fEnergy);

                _dfDataS.m_dfData.Add(df);
            }

            // barcode
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size);
            // A repeated channel ID overwrites the earlier entry, so the map can end up smaller
            // than the count read.
            _mapBarcode = new Dictionary<byte, PackBarcode>();
            for (int i = 0; i < size; i++)
            {
                byte chlID = 0;
                PackBarcode chl = new PackBarcode();
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chlID);
                nIndex += chl.Decode(data, nIndex);
                _mapBarcode[chlID] = chl;
            }

            // src chl
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size);
            _mapSrcChl = new Dictionary<byte, Dictionary<byte,PackTestID>>();
            for (int i = 0; i < size; i++)
            {
                byte unitID = 0;
                byte chlID = 0;
                PackTestID chl = new PackTestID();
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref unitID);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chlID);
                nIndex += chl.Decode(data, nIndex);
                // A unit's inner dictionary is created on that unit's first entry, and later
                // entries for the unit are added to it.
                if (!_mapSrcChl.ContainsKey(unitID))
                {
                    _mapSrcChl[unitID] = new Dictionary<byte, PackTestID>();
                }
                _mapSrcChl[unitID][chlID] = chl;
            }

            // stack status
            nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref size);
            _mapStackStatus = new Dictionary<byte,Dictionary<byte,StackStatus>>();
            for (int i = 0; i < size; i++)
            {
                byte unitID = 0;
                byte chlID = 0;
                StackStatus chl = new StackStatus();
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref unitID);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chlID);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chl.step_time.dwS);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chl.step_time.dwNS);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chl.fCapCCLast);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chl.fCapDCLast);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chl.dCapCCInteg);
                nIndex += EncodeDecodeBase.DecodeValue(data, nIndex, ref chl.dCapDCInteg);
                if (!_mapStackStatus.ContainsKey(unitID))
                {
                    _mapStackStatus[unitID] = new Dictionary<byte, StackStatus>();
                }
                // Stack status is rebuilt into the same unit-then-channel nesting, and a repeated
                // unit and channel pair keeps the last value read.
                _mapStackStatus[unitID][chlID] = chl;
            }

            // The returned index counts all bytes consumed, from the head through the tail.
            nIndex += this.DecodeTail(data, nIndex);

            return nIndex;
        }

        /// <summary>
        /// Channel move takes priority: (true, true) and (true, false) set 0, (false, true) sets 1,
        /// and (false, false) leaves _cmdType unchanged.
        /// </summary>
        public void SetStatusMode(bool bChlMove, bool bSetChlState)
        {
            if (bChlMove)
            {
                _cmdType = 0;
                return;
            }

            if (bSetChlState)
            {
                _cmdType = 1;
            }
        }

        public bool IsChlMove()
        {
            if (_cmdType == 0) return true;
            return false;
        }

        /// <summary>
        /// Any _cmdType other than 0 or 1 makes both IsChlMove and IsSetChlState return false.
        /// </summary>
        public bool IsSetChlState()
        {
            if (_cmdType == 1) return true;
            return false;
        }

        /// <summary>
        /// true selects the source channel (0) and false selects the destination (1).
        /// </summary>
        public void SetChlStateSrc(bool bSrc)
        {
            if (bSrc)
            {
                _setDesChl = 0;
            }
            else
            {
                _setDesChl = 1;
            }
        }

        /// <summary>
        /// 是否设置目标通道
        /// </summary>
        public bool IsSetDesChl()
        {
            // This tests for a value above 0, so every non-zero value counts as destination, while
            // IsSetSrcChl tests for 0. Exactly one of the two is true for any value.
            if (_setDesChl > 0)
            {
                return true;
            }

            return false;
        }

        public bool IsSetSrcChl()
        {
            if (_setDesChl == 0)
            {
                return true;
            }

            return false;
        }

        public bool IsHistContinue()
        {
            // Only the value 1 counts; any other non-zero value reads as false.
            if (_isHisContinue == 1) return true;

            return false;
        }
    }

    /// <summary>
    /// Encode and Decode handle only the head and tail, so PackType and ChlStatus are never written
    /// to or filled from the bytes.
    /// </summary>
    public class PacketSetChlStatusResp : Packet
    {
        private UInt16 _packType = 0;
        public UInt16 PackType
        {
            get { return _packType; }
            set { _packType = value; }
        }
        private List<StackStatus> _chlStatus = new List<StackStatus>();
        public List<StackStatus> ChlStatus
        {
            get { return _chlStatus; }
            set { _chlStatus = value; }
        }

        public PacketSetChlStatusResp()
        {
            PacketBase.Cmds cmd = PacketBase.Cmds.SetChlStatusResp;
            this.Cmd = cmd;
        }

        public override void Encode(List<byte> data)
        {
            this.EncodeHead(data);

            EncodeTail(data);
        }

        public override int Decode(byte[] data)
        {
            int nIndex = DecodeHead(data);

            nIndex += DecodeTail(data, nIndex);

            return nIndex;
        }
    }
}
