/*
 * Holds a reserved-pause request and converts it to and from a byte buffer. The request can hold
 * step/cycle points, absolute times, an optional timeout and a flag for pausing before or after
 * the time. Encode writes a 16-bit presence mask, followed only by the sections that are present,
 * in the fixed order step/cycle, time, timeout. Decode reads the mask first, consumes the sections
 * in that same order and advances the caller's position as it goes. The nested
 * ReservePauseStepOrCycle maps its IDs to and from text, using reserved sentinel values for "none"
 * and "current".
 */
using System;
using Common.Resource;
using System.Collections.Generic;
namespace Common
{
    public class ReservePause
    {
        /// <summary>
        /// Set and SetReserve share the value 0x01, so they compare equal and cannot be told apart
        /// after conversion.
        /// </summary>
        public enum Action
        {
            Set = 0x01,
            Cancel = 0x02,
            SetReserve = Set
        }

        /// <summary>
        /// One pause point. StepIDStr and CycleIDStr round-trip the raw zero-based IDs, while
        /// CycleIDDisplay adds one for showing.
        /// </summary>
        public class ReservePauseStepOrCycle
        {
            private uint _stepID;
            private uint _cycleID;

            public uint StepID
            {
                get { return _stepID; }
                set { _stepID = value; }
            }

            /// <summary>
            /// Blank text maps to NONE_STEP and the localized "current" text maps to CURRENT_STEP;
            /// the getter produces exactly what the setter accepts.
            /// </summary>
            public string StepIDStr
            {
                get
                {
                    if (_stepID == NONE_STEP)
                        return "";

                    if (_stepID == CURRENT_STEP)
                        return Resource.Resource.current;
     
                    return _stepID.ToString();
                }
                set
                {
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        _stepID = NONE_STEP;
                        return;
                    }

                    if (value == Resource.Resource.current)
                    {
                        _stepID = CURRENT_STEP;
                        return;
                    }

                    // Text that cannot be parsed or is out of range leaves _stepID at 0, because
                    // TryParse sets its out value to zero on failure.
                    uint.TryParse(value, out _stepID);
                }
            }

            public uint CycleID
            {
                get { return _cycleID; }
                set { _cycleID = value; }
            }

            public string CycleIDStr
            {
                get
                {
                    if (_cycleID == NONE_CYCLE)
                        return "";

                    if (_cycleID == CURRENT_CYCLE)
                        return Resource.Resource.current;

                    return _cycleID.ToString();
                }
                set
                {
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        _cycleID = NONE_CYCLE;
                        return;
                    }

                    if (value == Resource.Resource.current)
                    {
                        _cycleID = CURRENT_CYCLE;
                        return;
                    }

                    // As with steps, text that cannot be parsed sets _cycleID to 0.
                    uint.TryParse(value, out _cycleID);
                }
            }

            /// <summary>
            /// One-based form of the cycle: internal 0 shows as "1". The two sentinels keep their
            /// text because adding one to NONE_CYCLE would wrap to 0.
            /// </summary>
            public string CycleIDDisplay
            {
                get
                {
                    if (_cycleID == NONE_CYCLE)
                        return "";

                    if (_cycleID == CURRENT_CYCLE)
                        return Resource.Resource.current;

                    return (_cycleID + 1).ToString();
                }
            }
        }

        /// <summary>
        /// The step sentinels fit in 16 bits because Encode writes StepID as a ushort. The cycle
        /// sentinels use the top of the 32-bit range because CycleID is written in full.
        /// </summary>
        public const uint NONE_STEP = 0xffff;//无效的step
        public const uint CURRENT_STEP = 0xfffe;//当前step
        public const uint NONE_CYCLE = 0xffffffff;//无效的cycle
        public const uint CURRENT_CYCLE = 0xfffffffe;//当前cycle

        List<ReservePauseStepOrCycle> _listReserveStepOrCycle = new List<ReservePauseStepOrCycle>();
        /// <summary>
        /// Absolute pause times; the encoding keeps them only to whole seconds.
        /// </summary>
        List<DateTime> _listReserveTime = new List<DateTime>();

        private bool _haveTimeOut = false;
        private bool _preTime = false;//默认false,pause时间后暂停(过点)，true则时间前暂停（及时）
        /// <summary>
        /// Only encoded when HaveTimeOut is true.
        /// </summary>
        private uint _timeOut = 0;

        public List<ReservePauseStepOrCycle> ListReserveStepOrCycle
        {
            get { return _listReserveStepOrCycle; }
            set { _listReserveStepOrCycle = value; }
        }

        public List<DateTime> ListReserveTime
        {
            get { return _listReserveTime; }
            set { _listReserveTime = value; }
        }

        public Boolean HaveTimeOut
        {
            get { return _haveTimeOut; }
            set { _haveTimeOut = value; }
        }

        public bool PreTime
        {
            get { return _preTime; }
            set { _preTime = value; }
        }

        public uint TimeOut
        {
            get { return _timeOut; }
            // Assigning any value, even 0, turns HaveTimeOut on; to drop the timeout, set
            // HaveTimeOut to false afterwards.
            set { _timeOut = value; HaveTimeOut = true; }
        }

        /// <summary>
        /// Bit positions inside the 16-bit mask that Encode writes first; bit 15 marks that at
        /// least one other bit is set.
        /// </summary>
        private enum Map
        {
            StepOrCycle = 0,
            Time = 1,
            TimeOut = 2,
            PreTime = 3,
            HaveValue = 15
        }

        /// <summary>
        /// Each value equals 1 shifted by the matching Map position, so these are the same mask
        /// bits, and undefine means no bits.
        /// </summary>
        public enum type
        {
            undefine = 0,
            StepOrCycle = 1,
            Time = 2,
            TimeOut = 4,
            PreTime = 8,
        }

        /// <summary>
        /// 编码到数据buffer中
        /// </summary>
        /// <param name="listBuf"></param>
        public void Encode(List<byte> listBuf)
        {
            // The payload is built separately because the mask that precedes it is known only
            // after every section has been checked.
            List<byte> buf = new List<byte>();
            ushort nValid = 0;
            if (ListReserveStepOrCycle.Count > 0)
            {
                nValid = (ushort)(nValid | (1 << (int)Map.StepOrCycle));
                int nCount = ListReserveStepOrCycle.Count;
                EncodeDecodeBase.EncodeValue(buf, nCount);
                foreach (ReservePauseStepOrCycle sc in ListReserveStepOrCycle)
                {
                    // Only the low 16 bits of StepID are written, so step IDs must stay within 0
                    // to 0xffff, which includes both sentinels.
                    EncodeDecodeBase.EncodeValue(buf, (ushort)sc.StepID);
                    EncodeDecodeBase.EncodeValue(buf, sc.CycleID);
                }
            }

            if (ListReserveTime.Count > 0)
            {
                nValid = (ushort)(nValid | (1 << (int)Map.Time));
                int nCount = ListReserveTime.Count;
                EncodeDecodeBase.EncodeValue(buf, nCount);
                foreach (DateTime s in ListReserveTime)
                {
                    // Each time is written as a short year followed by month, day, hour, minute
                    // and second as single bytes; milliseconds and Kind are not stored.
                    EncodeDecodeBase.EncodeValue(buf, (short)s.Year);
                    EncodeDecodeBase.EncodeValue(buf, (byte)s.Month);
                    EncodeDecodeBase.EncodeValue(buf, (byte)s.Day);
                    EncodeDecodeBase.EncodeValue(buf, (byte)s.Hour);
                    EncodeDecodeBase.EncodeValue(buf, (byte)s.Minute);
                    EncodeDecodeBase.EncodeValue(buf, (byte)s.Second);
                }
            }

            if (HaveTimeOut == true)
            {
                nValid = (ushort)(nValid | (1 << (int)Map.TimeOut));
                EncodeDecodeBase.EncodeValue(buf, _timeOut);
            }

            if (PreTime == true)
            {
                // PreTime has no payload; its bit alone carries the flag.
                nValid = (ushort)(nValid | (1 << (int)Map.PreTime));
            }

            // Example: one step/cycle entry plus PreTime sets bits 0 and 3, giving 0x0009, and
            // adding bit 15 makes 0x8009. An empty request stays 0, with no payload after it.
            if (nValid != 0)
            {
                nValid = (ushort)(nValid | (1 << (int)Map.HaveValue));
            }
            
            EncodeDecodeBase.EncodeValue(listBuf, nValid);
            // Appends to listBuf rather than replacing it, so the record can follow data already
            // in the buffer.
            listBuf.AddRange(buf);
        }

        /// <summary>
        /// 从数据buffer中解码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="nPos"></param>
        public void Decode(List<byte> listBuf, ref int nPos)
        {
            // nPos must point at this record's mask, and every read advances it, so on return it
            // sits just past the record. Bit 15 is not checked here.
            ushort nValid = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos);
            // Both lists are cleared even when their bit is absent, so decoding never keeps
            // entries from before.
            ListReserveStepOrCycle.Clear();
            if ((nValid & (1 << (int)Map.StepOrCycle)) != 0)
            {
                int nCount = EncodeDecodeBase.DecodeInt32(listBuf, ref nPos);
                for (int i = 0; i < nCount; i++)
                {
                    ReservePauseStepOrCycle sc = new ReservePauseStepOrCycle();
                    // Reading a signed short and casting back to ushort restores 0xffff and
                    // 0xfffe, which the signed read yields as -1 and -2.
                    sc.StepID = (ushort)EncodeDecodeBase.DecodeInt16(listBuf, ref nPos);
                    sc.CycleID = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos);
                    ListReserveStepOrCycle.Add(sc);
                }
            }

            ListReserveTime.Clear();
            if ((nValid & (1 << (int)Map.Time)) != 0)
            {
                int nCount = EncodeDecodeBase.DecodeInt32(listBuf, ref nPos);
                for (int i = 0; i < nCount; i++)
                {
                    short nYear = EncodeDecodeBase.DecodeInt16(listBuf, ref nPos);
                    byte nMonth = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    byte nDay = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    byte nHour = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    byte nMinute = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    byte nSecond = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);
                    // The DateTime gets an unspecified Kind, and the constructor throws if the
                    // stored fields do not form a valid date.
                    ListReserveTime.Add(new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond));
                }
            }

            if ((nValid & (1 << (int)Map.TimeOut)) != 0)
            {
                HaveTimeOut = true;
                // The TimeOut setter also turns HaveTimeOut on.
                TimeOut = EncodeDecodeBase.DecodeUInt32(listBuf, ref nPos);
            }
            else
            {
                HaveTimeOut = false;
            }

            if ((nValid & (1 << (int)Map.PreTime)) != 0)
            {
                PreTime = true;
            }
            else
            {
                PreTime = false;
            }
        }
    }
}
