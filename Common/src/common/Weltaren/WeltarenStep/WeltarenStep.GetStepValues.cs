/*
 * Turns raw step parameter blocks from a device into typed step objects: limit ranges, transition
 * conditions, pulse sequences, error counts, sampling ranges and record settings. Each mask-driven
 * helper tests one bit of a parameter mask and builds its result only when that bit is set.
 * Otherwise it returns null or an empty string, or leaves its ref argument untouched. Byte blocks
 * are copied into a List<byte> and read from offset zero, with a cursor that the decoders advance.
 * Scaled quantities are divided by a scale the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Weltaren.WeltarenStep
{
    /// <summary>
    /// 工步数据
    /// </summary>
    public partial class WeltarenStep
    {
        #region 获取工步值

        /// <summary>
        /// 获取工步上下限设定值
        /// </summary>
        /// <param name="value">返回上下限值</param>
        /// <param name="nMapPos">参数掩码偏移</param>
        /// <param name="nMap">参数掩码</param>
        /// <param name="stepValue">工步参数值</param>
        /// <param name="dScale">缩放比例</param>
        /// <param name="bCurr">true:电流；false:电压</param>
        private void GetStepValue(ref TelletiaWaveSectionPrt value, int nMapPos, UInt32 nMap, UInt32[] stepValue, double dScale, bool bCurr)
        {
            // A null array returns at once and leaves the caller's value as it was.
            if (null == stepValue) return;
            UInt32 nFlgPos = 0x1;
            // Shift binds tighter than &, so this tests bit nMapPos alone; for example, nMapPos 3
            // checks nMap & 0x8.
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                value = new TelletiaWaveSectionPrt();
                // Each limit is two 32-bit words, low word first, joined into an unsigned 64-bit
                // raw value. For example, words 1500 and 0 with dScale 1000 give Upper 1.5. The
                // array needs at least five elements.
                UInt64 rawLimit = stepValue[0] | ((UInt64)stepValue[1] << 32);
                value.Upper = rawLimit / dScale;
                rawLimit = stepValue[2] | ((UInt64)stepValue[3] << 32);
                value.Low = rawLimit / dScale;
                // Only current values are divided by the scale and narrowed to float; in voltage
                // mode the fifth word is stored raw.
                if (bCurr)
                {
                    value.Value = (float)(stepValue[4] / dScale);
                }
                else
                {
                    value.Value = stepValue[4];
                }
            }
        }

        /// <summary>
        /// 获取工步转折条件
        /// </summary>
        /// <param name="nMapPos">参数掩码偏移</param>
        /// <param name="nMap">参数掩码</param>
        /// <param name="stepValue">工步参数值</param>
        /// <param name="dStepScale">合并流量计量工步时计算比例值</param>
        /// <param name="nStepID">工步号</param>
        private ConditionStep GetCndValue(int nMapPos, UInt32 nMap, double dStepScale, byte[] stepValue, int nStepID)
        {
            if (null == stepValue) return null;
            UInt32 nFlgPos = 0x1;
            // Same single-bit mask test; a clear bit gives null, so callers must handle a missing
            // condition.
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                var cndValue = new ConditionStep();
                var stepByte = new List<byte>();
                stepByte.AddRange(stepValue);
                int pos = 0;
                // The condition decoder reads from offset zero and gets the step scale and step
                // number passed straight through.
                cndValue.DecodeCondition(stepByte,dStepScale,nStepID,ref pos);
                return cndValue;
            }
            return null;
        }

        /// <summary>
        /// 脉冲工步
        /// </summary>
        /// <param name="stepValue">工步参数值</param>
        /// <param name="dScale">合并流量计量工步时计算比例值</param>
        private PulseStep GetStepValue(byte[] stepValue, double dScale)
        {
            if (null == stepValue) return null;
            PulseStep value = new PulseStep();
            var source = new List<byte>();
            source.AddRange(stepValue);
            int pos = 0;
            // The block starts with an Int32 length and a UInt32 cycle. The entry count below
            // takes those 8 header bytes off the length.
            int length = EncodeDecodeBase.DecodeInt32(source, ref pos);
            value.Cycle = EncodeDecodeBase.DecodeUInt32(source, ref pos);
            bool bExpand = false;
            // The first guess assumes the extended entry size, CONTROL_STEP_PARAM_LENGTH bytes per
            // pulse.
            int pulseCount = (length - 8) / CONTROL_STEP_PARAM_LENGTH;
            // Device types ordered at or after BTS80 always use the extended entry layout.
            if (DevType >= Common.DevType.type.BTS80)
            {
                bExpand = true;
            }
            else if (DevType == Common.DevType.type.BTS76 && pulseCount > 0)
            {
                // For BTS76 the buffer is probed at the start of the last entry as the extended
                // layout would place it. Any non-zero byte there means extended entries; all zeros
                // means the short 8-byte layout.
                int lastPos = pos + (pulseCount - 1) * CONTROL_STEP_PARAM_LENGTH;
                for (int i = 0; i < CONTROL_STEP_PARAM_LENGTH; i++)
                {
                    if (source.ElementAt(lastPos+i) != 0)
                    {
                        bExpand = true;
                        break;
                    }
                }
            }
            if (!bExpand)
            {
                // Short layout: 8 bytes per pulse, so a length of 40 yields (40 - 8) / 8 = 4
                // pulses.
                pulseCount = (length - 8) / 8;
            }
            // No more than 32 pulses are decoded, whatever the length field claims.
            for (int i = 0; i < Math.Min(pulseCount, 32); i++)
            {
                // The check uses the entry size of the layout being read; this stops reads past
                // the end of the buffer.
                if (source.Count - pos < (bExpand ? CONTROL_STEP_PARAM_LENGTH : 8))
                {
                    break;
                }
                var pulseItem = new PulseStepItem();
                // Only the pulse value is divided by the scale; the pulse time stays as raw Int32.
                pulseItem.Value = EncodeDecodeBase.DecodeInt32(source, ref pos) / dScale;
                pulseItem.PulseTime = EncodeDecodeBase.DecodeInt32(source, ref pos);
                if (bExpand)
                {
                    // Extended entries add a record-type byte, a compare-type byte and an Int32
                    // record value after the 8-byte value/time pair.
                    pulseItem.RecordType = (PulseStepItem.recordType)EncodeDecodeBase.DecodeByte(source, ref pos);
                    pulseItem.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(source, ref pos);
                    pulseItem.RecordValue = EncodeDecodeBase.DecodeInt32(source, ref pos);
                }
                value.ListPulse.Add(pulseItem);
            }

            return value;
        }

        /// <summary>
        /// 获取工步允许连续错误次数
        /// </summary>
        /// <param name="err">返回错误值</param>
        /// <param name="nMapPos">参数掩码偏移</param>
        /// <param name="nMap">参数掩码</param>
        /// <param name="nStepValue">工步参数值</param>
        private void GetStepValue(ref ErrorCount err, int nMapPos, UInt32 nMap, UInt32 nStepValue)
        {
            UInt32 nFlgPos = 0x1;
            // When the bit is clear, err keeps whatever the caller passed in.
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                err = new ErrorCount();
                // The low three bytes of the word go into Count[0..2] and the top byte is dropped;
                // for example, 0x00030201 gives 1, 2, 3.
                err.Count[0] = (byte)(nStepValue & 0xFF);
                err.Count[1] = (byte)((nStepValue & 0xFF00) >> 8);
                err.Count[2] = (byte)((nStepValue & 0xFF0000) >> 16);
            }
        }

        /// <summary>
        /// 获取工步采样范围小值或增量值转为字符串
        /// </summary>
        /// <param name="nMapPos">参数掩码偏移</param>
        /// <param name="nMap">参数掩码</param>
        /// <param name="stepValue">工步参数值</param>
        private string GetStepRangeValue(int nMapPos, UInt32 nMap, long stepValue)
        {
            // An empty string means the parameter is absent from the mask.
            string range = string.Empty;
            UInt32 nFlgPos = 0x1;
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                // The high 32 bits are dropped and the low 32 are read as signed, so 0xFFFFFFFF
                // becomes "-1".
                range = ((int)(stepValue & 0xFFFFFFFF)).ToString();
            }
            return range;
        }

        /// <summary>
        /// 获取工步记录设定值
        /// </summary>
        /// <param name="nMapPos">参数掩码偏移</param>
        /// <param name="nMap">参数掩码</param>
        /// <param name="stepValue">工步参数值</param>
        /// <param name="dScale"> 缩放比例</param>
        private RecordStep GetRecordValue(int nMapPos, UInt32 nMap, byte[] stepValue, double dScale)
        {
            if (null == stepValue) return null;
            UInt32 nFlgPos = 0x1;
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                var record = new RecordStep();
                int pos = 0;
                List<byte> source = new List<byte>();
                source.AddRange(stepValue);
                record.Decode(source,ref pos);
                // The voltage sub-record is rescaled only for current-type records. Other record
                // types keep the values exactly as Decode produced them.
                if (record.RecordType == RecordStep.type.curr && record.VoltRecord != null)
                {
                    record.VoltRecord.Value /= dScale;
                }
                return record;
            }
            return null;
        }

        /// <summary>
        /// 获取转折条件
        /// </summary>
        /// <param name="nMapPos">参数掩码偏移</param>
        /// <param name="nMap">参数掩码</param>
        /// <param name="limitType">转折条件类型</param>
        /// <param name="stepValue">工步参数值</param>
        private ConditionStep GetLimitCndValue(int nMapPos, UInt32 nMap, byte limitType,byte[] stepValue)
        {
            if (null == stepValue) return null;
            UInt32 nFlgPos = 0x1;
            if ((nMap & nFlgPos << nMapPos) != 0)
            {
                // The Guid constructor needs a 16-byte array and throws otherwise. The limit type
                // byte is cast to the enum without any range check.
                return new ConditionStep() { LimitExpressionType = (ConditionStep.LimitConditionType)limitType, GUID = new Guid(stepValue) };
            }
            return null;
        }
        #endregion
    }
}
