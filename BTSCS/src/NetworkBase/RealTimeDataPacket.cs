/*
 * Serialises real-time channel data for sending. Each StructRealTimeData is turned into bytes with
 * Common.StructChange.StructToBytes and appended after a header of command, IP and channel count,
 * so the struct layout defines the record format on the wire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NetworkBase
{
    /// <summary>
    /// Pack = 1 removes padding, so fields lie back to back in declaration order; reordering or
    /// retyping any field changes the byte layout of every record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    public struct StructRealTimeData
    {
        public short ChnlIndex;
        public Int32 Status;
        public Double StartTime;
        public Double TimeCost;
        public Double TotalTime;
        public Int32 CircleIndex;
        public Int32 FlowIndex;
        public Int32 StepIndex;
        public Int32 StepName;
        public Double FlowBatteriesVol;
        public Double Current;
        public Double FlowBatteriesTem;
        public Double Capacity;
        public Double Energy;
        public Double InterResis;
        public Int64 ACWaring;
        public Int64 DCWaring;
        public Double CircleChargeCap;
        public Double CircleDisChargeCap;
        public Double CircleChargeEnergy;
        public Double CircleDisChargeEnergy;
        public Int32 RealTimeStatus;
        /// <summary>
        /// Marshalled as a fixed run of 40 elements; with the Ansi char set each char takes one
        /// byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] FlowGuid;//sizeof(TESTFLOW_PARA)=40
        /// <summary>
        /// Fixed 1024-element block that follows FlowGuid and ends each record.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1*1024)]
        public char[] ParaList;
    }
    public class PacketRealtimeData : PacketFC 
    {
        protected Int32 _ip;
        protected Int16 _chnlNums;

        public Int32 Ip
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
            }
        }
        public Int16 ChnlNums
        {
            get
            {
                return _chnlNums;
            }
            set
            {
                _chnlNums = value;
            }
        }

        /// <summary>
        /// Records that Encode appends after the header, in list order.
        /// </summary>
        protected List<StructRealTimeData> _listRetMes = new List<StructRealTimeData>();
        public List<StructRealTimeData> ListRetMes
        {
            get
            {
                return _listRetMes;
            }
            set
            {
                _listRetMes = value;
            }
        }

        public PacketRealtimeData()
        {
            _cmd = ((int)CJCmd.CMD_REALTIMEDATA);
        }
        public override void Decode(List<byte> data)
        {

        }
        public override void Encode(List<byte> data)
        {
            Common.EncodeDecodeBase.EncodeValue(data, _cmd);
            Common.EncodeDecodeBase.EncodeValue(data, _ip, true);
            // ChnlNums is written as set, not taken from _listRetMes.Count, so a caller has to set
            // it to match the records added.
            Common.EncodeDecodeBase.EncodeValue(data, ChnlNums);
            foreach (StructRealTimeData info in _listRetMes)
            {
                data.AddRange(Common.StructChange.StructToBytes(info));
            }
        }
    }
}
