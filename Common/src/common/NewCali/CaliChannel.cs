/*
 * Models one calibration channel, located by a 0-based index across the whole calibration system.
 * When a box is attached, the device type, ID, UID and box numbering are read from it. Without a
 * box, the box numbering is worked out from that index in groups of 8. The class also holds the
 * channel's occupied, calibration-started and task-ID state.
 */
using System;
using Common;

namespace Common.NewCali
{
    /// <summary>
    /// 校准通道；一个宽量程箱（卡片）提供8个通道
    /// </summary>
    public class CaliChannel
    {

        /// <summary>
        /// May be null; each property that reads it then falls back to a default or to a value
        /// worked out from the system-wide index.
        /// </summary>
        private CaliZaldemexBox _zaldemex;
        /// <summary>
        /// 通道所在的宽量程箱；在宽量程箱初始化时设置
        /// </summary>
        public CaliZaldemexBox Zaldemex
        {
            get { return _zaldemex; }
        }

        /// <summary>
        /// 宽量程箱的设备类型
        /// </summary>
        public DevType.type DevType
        {
            get
            {
                if (_zaldemex != null)
                {
                    return _zaldemex.DevType;
                }
                // Without a box the device type reads as BTS, and DevID and DevUid read as 0.
                return Common.DevType.type.BTS;
            }
        }
        /// <summary>
        /// 宽量程箱的设备ID
        /// </summary>
        public ushort DevID
        {
            get
            {
                if (_zaldemex != null)
                {
                    return _zaldemex.DevID;
                }
                return 0;
            }
        }
        /// <summary>
        /// 通道所在的宽量程箱DevUid
        /// </summary>
        public uint DevUid
        {
            get
            {
                if (_zaldemex != null)
                {
                    return _zaldemex.DevUid;
                }
                return 0;
            }
        }

        /// <summary>
        /// 将所在的宽量程箱作为整个校准系统的0起始索引
        /// </summary>
        public int ZaldemexIndex
        {
            get
            {
                if (_zaldemex != null)
                {
                    return (_zaldemex.ZaldemexIndex);
                }
                // Eight channels per box, so index 19 gives box index 19 / 8 = 2.
                return (_realChlIndex / 8);
            }
        }
        public int ZaldemexID
        {
            get
            {
                if (_zaldemex != null)
                {
                    return (_zaldemex.ZaldemexID);
                }
                // Same grouping but counted from 1: index 19 gives box ID 3.
                return ((_realChlIndex / 8) + 1);
            }
        }

        private int _realChlIndex;
        /// <summary>
        /// 将整个校准系统作为整个校准系统的0起始索引
        /// </summary>
        public int RealChlIndex
        {
            get { return _realChlIndex; }
            set { _realChlIndex = value; }
        }
        /// <summary>
        /// 将所在由宽量程箱（卡片）提供的8通道看做一体，每个宽量程箱的索引都从0开始
        /// </summary>
        public int ChlIndex
        {
            // Position inside the box, for example 19 % 8 = 3, so ChlID is 4. This is always
            // computed from the index, even when a box is attached.
            get { return (_realChlIndex % 8); }
        }
        public int ChlID
        {
            get { return (ChlIndex + 1); }
        }

        private bool _isOccupy;
        /// <summary>
        /// 通道是否被占用
        /// </summary>
        public bool IsOccupy
        {
            get { return _isOccupy; }
            set { _isOccupy = value; }
        }

        private bool _isStartCali;
        /// <summary>
        /// 通道是否开始校准标志
        /// </summary>
        public bool IsStartCali
        {
            get { return _isStartCali; }
            set { _isStartCali = value; }
        }

        private bool _hasTaskID;
        /// <summary>
        /// 是否存在任务ID
        /// </summary>
        public bool HasTaskID
        {
            get { return _hasTaskID; }
            set { _hasTaskID = value; }
        }

        private Int64 _taskID;
        /// <summary>
        /// 通道在校准过程中的任务表标识
        /// </summary>
        public Int64 TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }


        public CaliChannel(CaliZaldemexBox zaldemex, int realChlIndex)
        {
            _zaldemex = zaldemex;
            _realChlIndex = realChlIndex;

            // TaskID stays 0 until it is assigned. HasTaskID tells whether that value is
            // meaningful.
            _hasTaskID = false;
        }

        /// <summary>
        /// Formats as IP_boxID_channelID. With no box and index 19 this gives "_3_4".
        /// </summary>
        public override string ToString()
        {
            // Without a box the IP part is left empty.
            return string.Format("{0}_{1}_{2}", _zaldemex != null ? _zaldemex.Dev.IP : string.Empty, ZaldemexID, ChlID);
        }


    }
}
