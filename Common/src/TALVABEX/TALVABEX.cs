/*
 * Holds the parameters of a pulse step and moves them between three shapes. st_PulsePrm gives each
 * pulse value and protection limit as a float or an ID, chosen by a flag. st_PulsePrmExCode gives
 * only IDs. Both also write to and read from a little-endian byte stream through BinaryWriter and
 * BinaryReader. IsValid checks an st_PulsePrm, and PulseToExCode turns it into IDs by registering
 * its float values in an FConstVarS. Both structs write a fixed 32-byte header followed by
 * dwPulseCount pulse records, and each getEncodeSize must stay in step with the field order and
 * widths of its Encode and Decode. st_Wavy checks a capacity range with a bias, and SysVar holds
 * one system variable with one field per value type.
 */
using Common.Resource;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;

namespace TALVABEX
{
    //产品脉冲参数结构体
    #region 脉冲结构体
    //完成对象BTS.st_PulsePrm的通道换算功能
    public struct st_PulsePrm
    {
        /// <summary>
        /// Like the other TimeNS fields, it is encoded as dwS then dwNS, each counted as 4 bytes by
        /// getEncodeSize and read back with ReadUInt32.
        /// </summary>
        public TimeNS tmBgnDelay;                      //工步第一个脉冲相对于工步起点的延时
        /// <summary>
        /// Stored as UInt64 but encoded as a uint, so only the low 32 bits reach the stream;
        /// IsValid requires it to be at least 1 and at most BTS.eCnst_MaxLoopCountInStepPulse.
        /// </summary>
        public UInt64 dwCycle;                         //脉冲循环次数
        /// <summary>
        /// IsValid makes this and tmRcrIntervalPerPulse mutually exclusive: exactly one of the two
        /// must be nonzero.
        /// </summary>
        public UInt64 dwCylePerRcrd;                   //每多少循环记录一个点(小于等于 dwCycle, 为 0 表示使用时间间隔)
        public TimeNS tmRcrIntervalPerPulse;           //每轮一个点的记录时间间隔
        /// <summary>
        /// IsValid accepts only the values 0x01, 0x02, 0x07 and 0x08 here and rejects any other
        /// value, including the constructor's 0.
        /// </summary>
        public UInt64 dwPrmType;                       //充放电脉冲类型参见EPulseType
        /// <summary>
        /// Decides how many pulseProfile entries Encode, Decode, getEncodeSize and IsValid touch;
        /// entries past it are ignored. Encode and Decode refuse values above 16, and IsValid also
        /// refuses 0.
        /// </summary>
        public UInt64 dwPulseCount;                    //脉冲个数(为0时无脉冲工步，直接采样记录)
        /// <summary>
        /// The marshalling size describes the interop layout; the managed array length comes from
        /// the constructor argument, and Decode assumes the array has at least dwPulseCount
        /// entries.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] //int[] CArr = new int[16]等于C一样的内存布局
        public st_PulseProfile[] pulseProfile;        //脉冲描述最大16条
        //创建结构体
        public st_PulsePrm(int count = 16)
        {
            // The loop below sets every field explicitly and allocates each dwReserve, which
            // Encode and Decode index without a null check.
            pulseProfile = new st_PulseProfile[count];
            for (int i = 0; i < count; i++)
            {
                pulseProfile[i].bfValueType = false;
                pulseProfile[i].dwfValueID = 0;
                pulseProfile[i].fValue = 0;
                //
                pulseProfile[i].tmTime.dwNS = 0;
                pulseProfile[i].tmTime.dwS = 0;
                pulseProfile[i].dwPrtPrmMask = 0;

                pulseProfile[i].bfPrtVoltUpperType = false;
                pulseProfile[i].dwfPrtVoltUpperID = 0;
                pulseProfile[i].fPrtVoltUpper = 0;
                pulseProfile[i].bfPrtVoltLowerType = false;
                pulseProfile[i].dwfPrtVoltLowerID = 0;
                pulseProfile[i].fPrtVoltLower = 0;
                //
                pulseProfile[i].bfPrtCurrUpperType = false;
                pulseProfile[i].dwfPrtCurrUpperID = 0;
                pulseProfile[i].fPrtCurrUpper = 0;
                pulseProfile[i].bfPrtCurrLowerType = false;
                pulseProfile[i].dwfPrtCurrLowerID = 0;
                pulseProfile[i].fPrtCurrLower = 0;
                //
                pulseProfile[i].bfPrtDeltaVoltType = false;
                pulseProfile[i].dwfPrtDeltaVoltID = 0;
                pulseProfile[i].fPrtDeltaVolt = 0;
                //
                pulseProfile[i].bfPrtDeltaCurrType = false;
                pulseProfile[i].dwfPrtDeltaCurrID = 0;
                pulseProfile[i].fPrtDeltaCurr = 0;
                //
                pulseProfile[i].bfCndVoltType = false;
                pulseProfile[i].dwfCndVoltID = 0;
                pulseProfile[i].fCndVolt = 0;
                //
                pulseProfile[i].dwReserve = new UInt64[3];
            }
            //
            tmBgnDelay.dwNS = 0;
            tmBgnDelay.dwS = 0;
            // Every header field starts at zero, so a freshly built struct fails IsValid at the
            // dwCycle check until a caller sets it.
            dwCycle = 0;
            dwCylePerRcrd = 0;
            tmRcrIntervalPerPulse.dwNS = 0;
            tmRcrIntervalPerPulse.dwS = 0;
            dwPrmType = 0;
            dwPulseCount = 0;
        }
        //创建副本
        public st_PulsePrm CopyClone()
        {
            // MemberwiseClone copies the struct's fields only. The pulseProfile array and the
            // dwReserve arrays inside it are then copied as well, so the clone shares no arrays
            // with the original.
            st_PulsePrm copy = (st_PulsePrm)this.MemberwiseClone();
            // A struct made with default(st_PulsePrm) has a null pulseProfile, and its clone keeps
            // null.
            if (pulseProfile != null)
            {
                // Array.Clone copies each st_PulseProfile element by value, but each copied
                // element still refers to the original's dwReserve array until the loop replaces
                // it.
                copy.pulseProfile = (st_PulseProfile[])pulseProfile.Clone();
                for (int i = 0; i < copy.pulseProfile.Length; i++)
                {
                    // A profile whose dwReserve was never allocated keeps a null reference rather
                    // than failing.
                    if (copy.pulseProfile[i].dwReserve != null)
                        copy.pulseProfile[i].dwReserve = (UInt64[])copy.pulseProfile[i].dwReserve.Clone();
                }
            }
            return copy;
        }
        //将脉冲数据码型编码到流中
        public bool Encode(BinaryWriter binStream)
        {
            // Checked before anything is written, so with 17 pulses the stream gets no bytes at
            // all and the method returns false.
            if (dwPulseCount > 16)
            {
                Trace.Assert(false, "逻辑错误");
                return false;
            }
            // The header is eight 4-byte values in this fixed order, 32 bytes in all, and Decode
            // reads them back in the same order.
            binStream.Write(tmBgnDelay.dwS);
            binStream.Write(tmBgnDelay.dwNS);
            binStream.Write((uint)dwCycle);
            binStream.Write((uint)dwCylePerRcrd);
            binStream.Write(tmRcrIntervalPerPulse.dwS);
            binStream.Write(tmRcrIntervalPerPulse.dwNS);
            binStream.Write((uint)dwPrmType);
            binStream.Write((uint)dwPulseCount);
            // Only the first dwPulseCount profiles are written. Each record is 96 bytes: eight
            // flag, ID and float triples of 9 bytes each, the 8-byte time pair, the 4-byte mask
            // and three 4-byte reserve words.
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                // Each triple is written as flag, ID and float; BinaryWriter writes a bool as 1
                // byte and the UInt32 and float as 4 bytes each. The same order repeats for every
                // protection below.
                binStream.Write(pulseProfile[i].bfValueType);
                binStream.Write(pulseProfile[i].dwfValueID);
                binStream.Write(pulseProfile[i].fValue);
                //
                binStream.Write(pulseProfile[i].tmTime.dwS);
                binStream.Write(pulseProfile[i].tmTime.dwNS);
                // The UInt64 mask is cast to uint, so bits above 31 are dropped on the stream.
                binStream.Write((uint)pulseProfile[i].dwPrtPrmMask);
                //
                binStream.Write(pulseProfile[i].bfPrtVoltUpperType);
                binStream.Write(pulseProfile[i].dwfPrtVoltUpperID);
                binStream.Write(pulseProfile[i].fPrtVoltUpper);
                binStream.Write(pulseProfile[i].bfPrtVoltLowerType);
                binStream.Write(pulseProfile[i].dwfPrtVoltLowerID);
                binStream.Write(pulseProfile[i].fPrtVoltLower);
                //
                binStream.Write(pulseProfile[i].bfPrtCurrUpperType);
                binStream.Write(pulseProfile[i].dwfPrtCurrUpperID);
                binStream.Write(pulseProfile[i].fPrtCurrUpper);
                binStream.Write(pulseProfile[i].bfPrtCurrLowerType);
                binStream.Write(pulseProfile[i].dwfPrtCurrLowerID);
                binStream.Write(pulseProfile[i].fPrtCurrLower);
                //
                binStream.Write(pulseProfile[i].bfPrtDeltaVoltType);
                binStream.Write(pulseProfile[i].dwfPrtDeltaVoltID);
                binStream.Write(pulseProfile[i].fPrtDeltaVolt);
                //
                binStream.Write(pulseProfile[i].bfPrtDeltaCurrType);
                binStream.Write(pulseProfile[i].dwfPrtDeltaCurrID);
                binStream.Write(pulseProfile[i].fPrtDeltaCurr);
                //
                binStream.Write(pulseProfile[i].bfCndVoltType);
                binStream.Write(pulseProfile[i].dwfCndVoltID);
                binStream.Write(pulseProfile[i].fCndVolt);
                //保留位
                binStream.Write((uint)pulseProfile[i].dwReserve[0]);
                binStream.Write((uint)pulseProfile[i].dwReserve[1]);
                binStream.Write((uint)pulseProfile[i].dwReserve[2]);
            }
            return true;
        }
        //获取编码后的字节流大小
        public uint getEncodeSize()
        {
            // Must match Encode byte for byte: 32 header bytes plus 96 per pulse. For example,
            // dwPulseCount = 2 gives 32 + 2 × 96 = 224, and the maximum of 16 gives 1568. The 16
            // limit is not checked here, so a count that Encode would refuse still gets a size.
            uint total = 0;
            total += 4;//tmBgnDelay.dwS
            total += 4;//tmBgnDelay.dwNS
            total += 4;//dwCycle
            total += 4;//dwCylePerRcrd
            total += 4;//tmRcrIntervalPerPulse.dwS
            total += 4;//tmRcrIntervalPerPulse.dwNS
            total += 4;//dwPrmType
            total += 4;//dwPulseCount
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                // The 1-byte flag, 4-byte ID and 4-byte float of the pulse value.
                total += 1;
                total += 4;
                total += 4;
                //
                total += 4;
                total += 4;
                total += 4;
                //
                total += 1;
                total += 4;
                total += 4;
                total += 1;
                total += 4;
                total += 4;
                //
                total += 1;
                total += 4;
                total += 4;
                total += 1;
                total += 4;
                total += 4;
                //
                total += 1;
                total += 4;
                total += 4;
                //
                total += 1;
                total += 4;
                total += 4;
                //
                total += 1;
                total += 4;
                total += 4;
                //保留位
                total += 4;
                total += 4;
                total += 4;
            }
            return total;
        }
        //从流中解码脉冲数据
        public bool Decode(BinaryReader binStream)
        {
            // Header fields are overwritten before the count is checked. On a false return the
            // struct therefore holds the new header, and the reader has advanced 32 bytes.
            tmBgnDelay.dwS = binStream.ReadUInt32();
            tmBgnDelay.dwNS = binStream.ReadUInt32();
            dwCycle = binStream.ReadUInt32();
            dwCylePerRcrd = binStream.ReadUInt32();
            tmRcrIntervalPerPulse.dwS = binStream.ReadUInt32();
            tmRcrIntervalPerPulse.dwNS = binStream.ReadUInt32();
            dwPrmType = binStream.ReadUInt32();
            dwPulseCount = binStream.ReadUInt32();
            if (dwPulseCount > 16)
            {
                Trace.Assert(false, "逻辑错误");
                return false;
            }
            // Reads into the existing pulseProfile entries, so the array must already hold at
            // least dwPulseCount elements with dwReserve allocated, as the constructor provides.
            // Entries beyond the count keep whatever they held before.
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                // ReadBoolean consumes the single byte that Write(bool) produced.
                pulseProfile[i].bfValueType = binStream.ReadBoolean();
                pulseProfile[i].dwfValueID = binStream.ReadUInt32();
                pulseProfile[i].fValue = binStream.ReadSingle();
                //
                pulseProfile[i].tmTime.dwS = binStream.ReadUInt32();
                pulseProfile[i].tmTime.dwNS = binStream.ReadUInt32();
                pulseProfile[i].dwPrtPrmMask = binStream.ReadUInt32();

                pulseProfile[i].bfPrtVoltUpperType = binStream.ReadBoolean();
                pulseProfile[i].dwfPrtVoltUpperID = binStream.ReadUInt32();
                pulseProfile[i].fPrtVoltUpper = binStream.ReadSingle();
                pulseProfile[i].bfPrtVoltLowerType = binStream.ReadBoolean();
                pulseProfile[i].dwfPrtVoltLowerID = binStream.ReadUInt32();
                pulseProfile[i].fPrtVoltLower = binStream.ReadSingle();
                //
                pulseProfile[i].bfPrtCurrUpperType = binStream.ReadBoolean();
                pulseProfile[i].dwfPrtCurrUpperID = binStream.ReadUInt32();
                pulseProfile[i].fPrtCurrUpper = binStream.ReadSingle();
                pulseProfile[i].bfPrtCurrLowerType = binStream.ReadBoolean();
                pulseProfile[i].dwfPrtCurrLowerID = binStream.ReadUInt32();
                pulseProfile[i].fPrtCurrLower = binStream.ReadSingle();
                //
                pulseProfile[i].bfPrtDeltaVoltType = binStream.ReadBoolean();
                pulseProfile[i].dwfPrtDeltaVoltID = binStream.ReadUInt32();
                pulseProfile[i].fPrtDeltaVolt = binStream.ReadSingle();
                //
                pulseProfile[i].bfPrtDeltaCurrType = binStream.ReadBoolean();
                pulseProfile[i].dwfPrtDeltaCurrID = binStream.ReadUInt32();
                pulseProfile[i].fPrtDeltaCurr = binStream.ReadSingle();
                //
                pulseProfile[i].bfCndVoltType = binStream.ReadBoolean();
                pulseProfile[i].dwfCndVoltID = binStream.ReadUInt32();
                pulseProfile[i].fCndVolt = binStream.ReadSingle();
                //保留位
                pulseProfile[i].dwReserve[0] = binStream.ReadUInt32();
                pulseProfile[i].dwReserve[1] = binStream.ReadUInt32();
                pulseProfile[i].dwReserve[2] = binStream.ReadUInt32();
            }
            return true;
        }
        //判断有效参数
        public bool IsValid(ref string strError)
        {
            // Checks run in this order, and the first failure sets strError and returns false;
            // strError is left unchanged on success. Because dwCycle is unsigned, this test
            // catches only 0.
            if (dwCycle <= 0)
            {
                strError = Resource.CycleCountMustGreaterZero;
                return false;
            }
            // The message shows both the given count and the BTS.eCnst_MaxLoopCountInStepPulse
            // limit it exceeded.
            if (dwCycle > BTS.eCnst_MaxLoopCountInStepPulse)
            {
                strError = string.Format(Resource2.InvalidPulseCount, dwCycle, BTS.eCnst_MaxLoopCountInStepPulse);
                return false;
            }
            // Recording must use exactly one mode. For example, dwCylePerRcrd = 5 with a zero
            // interval passes, and dwCylePerRcrd = 0 with an interval of dwS = 1 passes. Both set
            // fails, and both zero fails.
            if (dwCylePerRcrd > 0)
            {
                if (tmRcrIntervalPerPulse.dwS != 0 || tmRcrIntervalPerPulse.dwNS != 0)
                {
                    strError = Resource.CycleRecordIntervalCantSetPulseTimeInterval;
                    return false;
                }
            }
            else
            {
                if (tmRcrIntervalPerPulse.dwS == 0 && tmRcrIntervalPerPulse.dwNS == 0)
                {
                    strError = Resource.CycleRecordIntervalTypeMustEqualPulseTimeInterval;
                    return false;
                }
            }
            // Example: dwCycle = 10 with dwCylePerRcrd = 20 fails here, while dwCylePerRcrd = 10
            // passes.
            if (dwCylePerRcrd > 0 && dwCylePerRcrd > dwCycle)
            {
                strError = string.Format(Resource2.PulseCycleIntervalForbidGreaterCount, dwCylePerRcrd, dwCycle);
                return false;
            }
            // Only these four type values pass, so the constructor's default of 0 fails here.
            if (!(dwPrmType == 0x01 || dwPrmType == 0x02 || dwPrmType == 0x08 || dwPrmType == 0x07))
            {
                strError = Resource.PulseTypeInvalid;
                return false;
            }
            // Together with the next test this limits the count to 1 through 16, which keeps the
            // loop below inside the 16-entry array the constructor gives by default.
            if (dwPulseCount == 0)
            {
                strError = string.Format(Resource1.PulseCountInvalid, dwPulseCount);
                return false;
            }
            if (dwPulseCount > 16)
            {
                strError = string.Format(Resource1.PulseCountInvalid, dwPulseCount);
                return false;
            }
            // Every pulse is compared with pulse 0. The checks use the float fields even when a
            // bf...Type flag means the value is given by ID.
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                //同向
                if (pulseProfile[i].fValue * pulseProfile[0].fValue <= 0)
                {
                    // Reached when this pulse is zero or its sign differs from pulse 0's. For
                    // pulse 0 the product is its own square, so only 0 fails; with 2.0 then -1.0
                    // the product is -2, and the message names pulse 2 because i is reported
                    // 1-based.
                    strError = string.Format(Resource2.PulseCtrlValInvalid, (i + 1), pulseProfile[i].fValue);
                    return false;
                }
                // A pulse time of zero is rejected before the range checks.
                if (pulseProfile[i].tmTime.dwS == 0 && pulseProfile[i].tmTime.dwNS == 0)
                {
                    strError = string.Format(Resource1.PulseTimeZero, (i + 1));
                    return false;
                }
                // The upper bound of 300 s is inclusive: dwS = 300 with dwNS = 0 passes, and dwS =
                // 300 with dwNS = 1 fails.
                if (pulseProfile[i].tmTime.dwS > 300 || (pulseProfile[i].tmTime.dwS == 300 && pulseProfile[i].tmTime.dwNS > 0))
                {
                    strError = string.Format(Resource1.PulseMaxMinLimit, (i + 1));
                    return false;
                }
                // Lower bound: with dwS = 0, dwNS must exceed 400, so 400 fails and 401 passes.
                // Any dwS of 1 or more skips this test.
                if (pulseProfile[i].tmTime.dwS == 0 && pulseProfile[i].tmTime.dwNS <= 400)
                {
                    strError = string.Format(Resource1.PulseMaxMinLimit, (i + 1));
                    return false;
                }
                // Protection limits are checked only when their mask bit is set, and a field whose
                // bit is clear may hold any value. With the volt-upper bit set, the limit must be
                // above 0. If the volt-lower bit is also set, it must be strictly above the lower
                // limit: 4.2 over 2.5 passes, while 2.5 over 2.5 fails.
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtVoltUpper) != 0)
                {
                    //要是大于零则必选
                    if (pulseProfile[i].fPrtVoltUpper > 0)
                    {
                        if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtVoltLower) != 0)
                        {
                            if (pulseProfile[i].fPrtVoltUpper <= pulseProfile[i].fPrtVoltLower)
                            {
                                strError = string.Format(ResourceN.PulseVoltMaxMinLimit, (i + 1), pulseProfile[i].fPrtVoltUpper, pulseProfile[i].fPrtVoltLower);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the volt-upper bit is set and the limit is 0 or negative.
                        strError = string.Format(Resource2.PulseVoltMaxMustGreaterZero, (i + 1), pulseProfile[i].fPrtVoltUpper);
                        return false;
                    }
                }
                // A lower voltage limit of exactly 0 is allowed and only negatives fail. When both
                // bits are set, this runs after the upper-above-lower test.
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtVoltLower) != 0)
                {
                    if (pulseProfile[i].fPrtVoltLower < 0)
                    {
                        strError = string.Format(Resource2.PulseVoltMinMustGreaterZero, (i + 1), pulseProfile[i].fPrtVoltLower);
                        return false;
                    }
                }
                // The upper current limit must be nonzero and share the sign of pulse 0's value.
                // In a negative series, fValue = -5 with upper -2 and lower -3 passes, since -2 >
                // -3 and both products are positive.
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtCurrUpper) != 0)
                {
                    //要求电流上限与电流状态同向

                    if (pulseProfile[i].fPrtCurrUpper * pulseProfile[0].fValue > 0)
                    {
                        if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtCurrLower) != 0)
                        {
                            if (pulseProfile[i].fPrtCurrUpper <= pulseProfile[i].fPrtCurrLower)
                            {
                                strError = string.Format(ResourceN.PulseCurrMaxMinLimit, (i + 1), pulseProfile[i].fPrtCurrUpper, pulseProfile[i].fPrtCurrLower);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the upper current limit is 0 or its sign differs from pulse
                        // 0's value.
                        strError = string.Format(Resource2.PulseCurrMaxSymbolMustConsistent, (i + 1), pulseProfile[i].fPrtCurrUpper);
                        return false;
                    }

                }
                // Unlike the upper limit, a lower current limit of 0 passes, because only a
                // strictly negative product with pulse 0's value fails.
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtCurrLower) != 0)
                {
                    //要求电流下限与电流状态同向
                    if (pulseProfile[i].fPrtCurrLower * pulseProfile[0].fValue < 0)
                    {
                        strError = string.Format(Resource2.PulseCurrMinSymbolMustConsistent, (i + 1), pulseProfile[i].fPrtCurrLower);
                        return false;
                    }
                }
                // The delta-voltage, delta-current and condition-voltage limits need only be
                // non-negative when their bits are set.
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtDeltaVolt) != 0)
                {
                    if (pulseProfile[i].fPrtDeltaVolt < 0)
                    {
                        strError = string.Format(Resource2.PulseDeltaValtMustGreaterZero, (i + 1), pulseProfile[i].fPrtDeltaVolt);
                        return false;
                    }
                }
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_PrtDeltaCurr) != 0)
                {
                    if (pulseProfile[i].fPrtDeltaCurr < 0)
                    {
                        strError = string.Format(Resource2.PulseDeltaCurrMustGreaterZero, (i + 1), pulseProfile[i].fPrtDeltaCurr);
                        return false;
                    }
                }
                if ((pulseProfile[i].dwPrtPrmMask & (UInt64)EnumPulsePrtMask.eMask_CndVolt) != 0)
                {
                    if (pulseProfile[i].fCndVolt < 0)
                    {
                        strError = string.Format(Resource2.PulseCndVoltMustGreaterZero, (i + 1), pulseProfile[i].fCndVolt);
                        return false;
                    }
                }
            }
            // Reached only when every pulse from 0 to dwPulseCount - 1 has passed all of its
            // checks.
            return true;
        }
        //脉冲保护类型
        public enum EnumPulsePrtMask : int
        {
            /// <summary>
            /// One bit per protection field of st_PulseProfile, and IsValid tests each one against
            /// dwPrtPrmMask after widening it to UInt64. eMask_ChgOrDChgPulseSeg is int.MinValue,
            /// the top bit of an int.
            /// </summary>
            eMask_PrtVoltUpper = 0x0001,
            eMask_PrtVoltLower = 0x0002,
            eMask_PrtCurrUpper = 0x0004,
            eMask_PrtCurrLower = 0x0008,
            eMask_PrtDeltaVolt = 0x0010,
            eMask_PrtDeltaCurr = 0x0020,
            eMask_CndVolt      = 0x0040,
            //
            eMask_ChgOrDChgPulseSeg = int.MinValue,
        }
        //脉冲值描述
        public struct st_PulseProfile
        {
            //脉冲值类型
            public bool bfValueType;
            /// <summary>
            /// Together with bfValueType above and fValue below, forms a flag, ID and float triple,
            /// as does every protection field that follows. PulseToExCode keeps the ID when the
            /// flag is true and otherwise registers the float to get one.
            /// </summary>
            public UInt32 dwfValueID;
            public float fValue;
            //
            public TimeNS tmTime;
            /// <summary>
            /// Its EnumPulsePrtMask bits decide which protection fields IsValid checks;
            /// PulseToExCode converts every field whatever the mask says.
            /// </summary>
            public UInt64 dwPrtPrmMask;
            //
            public bool bfPrtVoltUpperType;
            public UInt32 dwfPrtVoltUpperID;
            public float fPrtVoltUpper;
            public bool bfPrtVoltLowerType;
            public UInt32 dwfPrtVoltLowerID;
            public float fPrtVoltLower;
            //
            public bool bfPrtCurrUpperType;
            public UInt32 dwfPrtCurrUpperID;
            public float fPrtCurrUpper;
            public bool bfPrtCurrLowerType;
            public UInt32 dwfPrtCurrLowerID;
            public float fPrtCurrLower;
            //
            public bool bfPrtDeltaVoltType;
            public UInt32 dwfPrtDeltaVoltID;
            public float fPrtDeltaVolt;
            //
            public bool bfPrtDeltaCurrType;
            public UInt32 dwfPrtDeltaCurrID;
            public float fPrtDeltaCurr;
            //
            public bool bfCndVoltType;
            public UInt32 dwfCndVoltID;
            public float fCndVolt;
            //保留
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt64[] dwReserve;
        }
    }
    //脉冲参数加换退码信息(和脉冲对象BTS.st_PulsePrm完成的功能是一样的，没有单位换算功能)
    public struct st_PulsePrmExCode
    {
        //
        public TimeNS tmBgnDelay;                      //工步第一个脉冲相对于工步起点的延时
        public UInt64 dwCycle;                         //脉冲循环次数
        public UInt64 dwCylePerRcrd;                   //每多少循环记录一个点(小于等于 dwCycle, 为 0 表示使用时间间隔)
        public TimeNS tmRcrIntervalPerPulse;           //每轮一个点的记录时间间隔
        public UInt64 dwPrmType;                       //充放电脉冲类型参见EPulseType
        public UInt64 dwPulseCount;                    //脉冲个数(为0时无脉冲工步，直接采样记录)
        /// <summary>
        /// Entries hold only IDs. As in st_PulsePrm, the array length comes from the constructor,
        /// and Decode and PulseToExCode write into entries that must already exist.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] //int[] CArr = new int[16]等于C一样的内存布局
        public st_PulseProfileExCode[] pulseProfile;        //脉冲描述最大16条

        //创建结构体
        public st_PulsePrmExCode(int count = 16)
        {
            // Every dwReserve is allocated here because Encode and Decode index it without a null
            // check; PulseToExCode later replaces it with the source's array.
            pulseProfile = new st_PulseProfileExCode[count];
            for (int i = 0; i < count; i++)
            {
                pulseProfile[i].dwfValueID = 0;
                //
                pulseProfile[i].tmTime.dwNS = 0;
                pulseProfile[i].tmTime.dwS = 0;
                pulseProfile[i].dwPrtPrmMask = 0;
                //
                pulseProfile[i].dwfPrtVoltUpperID = 0;
                pulseProfile[i].dwfPrtVoltLowerID = 0;
                //
                pulseProfile[i].dwfPrtCurrUpperID = 0;
                pulseProfile[i].dwfPrtCurrLowerID = 0;
                //
                pulseProfile[i].dwfPrtDeltaVoltID = 0;
                //
                pulseProfile[i].dwfPrtDeltaCurrID = 0;
                //
                pulseProfile[i].dwfCndVoltID = 0;
                //
                pulseProfile[i].dwReserve = new UInt64[3];
            }
            //
            tmBgnDelay.dwNS = 0;
            tmBgnDelay.dwS = 0;
            dwCycle = 0;
            dwCylePerRcrd = 0;
            tmRcrIntervalPerPulse.dwNS = 0;
            tmRcrIntervalPerPulse.dwS = 0;
            dwPrmType = 0;
            dwPulseCount = 0;
        }
         //将脉冲数据码型编码到流中
        public bool Encode(BinaryWriter binStream)
        {
            // Same guard and same 32-byte header as st_PulsePrm.Encode, so both formats begin
            // identically.
            if (dwPulseCount > 16)
            {
                Trace.Assert(false, "逻辑错误");
                return false;
            }
            binStream.Write(tmBgnDelay.dwS);
            binStream.Write(tmBgnDelay.dwNS);
            binStream.Write((uint)dwCycle);
            binStream.Write((uint)dwCylePerRcrd);
            binStream.Write(tmRcrIntervalPerPulse.dwS);
            binStream.Write(tmRcrIntervalPerPulse.dwNS);
            binStream.Write((uint)dwPrmType);
            binStream.Write((uint)dwPulseCount);
            // Each record is fourteen 4-byte values, 56 bytes in all: the value ID, the time pair,
            // the mask cast to uint, seven protection IDs and three reserve words cast to uint.
            // There are no flag bytes and no floats.
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                binStream.Write(pulseProfile[i].dwfValueID);
                binStream.Write(pulseProfile[i].tmTime.dwS);
                binStream.Write(pulseProfile[i].tmTime.dwNS);
                binStream.Write((uint)pulseProfile[i].dwPrtPrmMask);
                binStream.Write(pulseProfile[i].dwfPrtVoltUpperID);
                binStream.Write(pulseProfile[i].dwfPrtVoltLowerID);
                binStream.Write(pulseProfile[i].dwfPrtCurrUpperID);
                binStream.Write(pulseProfile[i].dwfPrtCurrLowerID);
                binStream.Write(pulseProfile[i].dwfPrtDeltaVoltID);
                binStream.Write(pulseProfile[i].dwfPrtDeltaCurrID);
                binStream.Write(pulseProfile[i].dwfCndVoltID);
                //保留位
                binStream.Write((uint)pulseProfile[i].dwReserve[0]);
                binStream.Write((uint)pulseProfile[i].dwReserve[1]);
                binStream.Write((uint)pulseProfile[i].dwReserve[2]);
            }
            return true;
        }
        //从流中解码脉冲数据
        public bool Decode(BinaryReader binStream)
        {
            // As in st_PulsePrm.Decode, the header is stored before the count check, so a false
            // return leaves the new header in place with 32 bytes consumed.
            tmBgnDelay.dwS = binStream.ReadUInt32();
            tmBgnDelay.dwNS = binStream.ReadUInt32();
            dwCycle = binStream.ReadUInt32();
            dwCylePerRcrd = binStream.ReadUInt32();
            tmRcrIntervalPerPulse.dwS = binStream.ReadUInt32();
            tmRcrIntervalPerPulse.dwNS = binStream.ReadUInt32();
            dwPrmType = binStream.ReadUInt32();
            dwPulseCount = binStream.ReadUInt32();
            if (dwPulseCount > 16)
            {
                Trace.Assert(false, "逻辑错误");
                return false;
            }
            // Requires at least dwPulseCount allocated entries with non-null dwReserve; entries
            // past the count are left as they were.
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                pulseProfile[i].dwfValueID = binStream.ReadUInt32();
                pulseProfile[i].tmTime.dwS = binStream.ReadUInt32();
                pulseProfile[i].tmTime.dwNS = binStream.ReadUInt32();
                pulseProfile[i].dwPrtPrmMask = binStream.ReadUInt32();
                pulseProfile[i].dwfPrtVoltUpperID = binStream.ReadUInt32();
                pulseProfile[i].dwfPrtVoltLowerID = binStream.ReadUInt32();
                pulseProfile[i].dwfPrtCurrUpperID = binStream.ReadUInt32();
                pulseProfile[i].dwfPrtCurrLowerID = binStream.ReadUInt32();
                pulseProfile[i].dwfPrtDeltaVoltID = binStream.ReadUInt32();
                pulseProfile[i].dwfPrtDeltaCurrID = binStream.ReadUInt32();
                pulseProfile[i].dwfCndVoltID = binStream.ReadUInt32();
                //保留位
                pulseProfile[i].dwReserve[0] = binStream.ReadUInt32();
                pulseProfile[i].dwReserve[1] = binStream.ReadUInt32();
                pulseProfile[i].dwReserve[2] = binStream.ReadUInt32();
            }
            return true;
        }
        //获取编码后的字节流大小
        public uint getEncodeSize()
        {
            // 32 header bytes plus 56 per pulse. For example, 2 pulses give 32 + 112 = 144 bytes,
            // and 16 give 928.
            uint total = 0;
            total += 4;//tmBgnDelay.dwS
            total += 4;//tmBgnDelay.dwNS
            total += 4;//dwCycle
            total += 4;//dwCylePerRcrd
            total += 4;//tmRcrIntervalPerPulse.dwS
            total += 4;//tmRcrIntervalPerPulse.dwNS
            total += 4;//dwPrmType
            total += 4;//dwPulseCount
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                total += 4;
                //保留位
                total += 4;
                total += 4;
                total += 4;
            }
            return total;
        }
        //脉冲参数转换为脉冲换退码格式
        public void PulseToExCode(st_PulsePrm pulsePrm, ref FConstVarS hFConstVarS)
        {
            // Header fields are copied as they are, including a dwPulseCount above 16, which
            // Encode later refuses.
            tmBgnDelay.dwNS = pulsePrm.tmBgnDelay.dwNS;
            tmBgnDelay.dwS = pulsePrm.tmBgnDelay.dwS;
            dwCycle = pulsePrm.dwCycle;
            dwCylePerRcrd = pulsePrm.dwCylePerRcrd;
            tmRcrIntervalPerPulse.dwNS = pulsePrm.tmRcrIntervalPerPulse.dwNS;
            tmRcrIntervalPerPulse.dwS = pulsePrm.tmRcrIntervalPerPulse.dwS;
            dwPrmType = pulsePrm.dwPrmType;
            dwPulseCount = pulsePrm.dwPulseCount;
            for (int i = 0; i < (int)dwPulseCount; i++)
            {
                // With more than 16 pulses, only the first 16 are converted and the remaining
                // iterations do nothing.
                if (i < 16)
                {
                    // The flag picks where each ID comes from. False registers the float in
                    // hFConstVarS through AddFConstVarID and stores the returned ID, while true
                    // copies the existing ID. The same choice repeats for every protection field,
                    // whether or not its mask bit is set, in this order: value, volt upper, volt
                    // lower, current upper, current lower, delta volt, delta current, condition
                    // volt.
                    if (!pulsePrm.pulseProfile[i].bfValueType)
                    {
                        pulseProfile[i].dwfValueID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fValue);
                    }
                    else
                    {
                        pulseProfile[i].dwfValueID = pulsePrm.pulseProfile[i].dwfValueID;
                    }
                    pulseProfile[i].tmTime.dwNS = pulsePrm.pulseProfile[i].tmTime.dwNS;
                    pulseProfile[i].tmTime.dwS = pulsePrm.pulseProfile[i].tmTime.dwS;
                    // The mask is copied unchanged, so the encoded ExCode still records which
                    // protection IDs apply.
                    pulseProfile[i].dwPrtPrmMask = pulsePrm.pulseProfile[i].dwPrtPrmMask;

                    if (!pulsePrm.pulseProfile[i].bfPrtVoltUpperType)
                    {
                        pulseProfile[i].dwfPrtVoltUpperID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fPrtVoltUpper);
                    }
                    else
                    {
                        pulseProfile[i].dwfPrtVoltUpperID = pulsePrm.pulseProfile[i].dwfPrtVoltUpperID;
                    }
                    if (!pulsePrm.pulseProfile[i].bfPrtVoltLowerType)
                    {
                        pulseProfile[i].dwfPrtVoltLowerID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fPrtVoltLower);
                    }
                    else
                    {
                        pulseProfile[i].dwfPrtVoltLowerID = pulsePrm.pulseProfile[i].dwfPrtVoltLowerID;
                    }

                    if (!pulsePrm.pulseProfile[i].bfPrtCurrUpperType)
                    {
                        pulseProfile[i].dwfPrtCurrUpperID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fPrtCurrUpper);
                    }
                    else
                    {
                        pulseProfile[i].dwfPrtCurrUpperID = pulsePrm.pulseProfile[i].dwfPrtCurrUpperID;
                    }
                    if (!pulsePrm.pulseProfile[i].bfPrtCurrLowerType)
                    {
                        pulseProfile[i].dwfPrtCurrLowerID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fPrtCurrLower);
                    }
                    else
                    {
                        pulseProfile[i].dwfPrtCurrLowerID = pulsePrm.pulseProfile[i].dwfPrtCurrLowerID;
                    }

                    if (!pulsePrm.pulseProfile[i].bfPrtDeltaVoltType)
                    {
                        pulseProfile[i].dwfPrtDeltaVoltID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fPrtDeltaVolt);
                    }
                    else
                    {
                        pulseProfile[i].dwfPrtDeltaVoltID = pulsePrm.pulseProfile[i].dwfPrtDeltaVoltID;
                    }

                    if (!pulsePrm.pulseProfile[i].bfPrtDeltaCurrType)
                    {
                        pulseProfile[i].dwfPrtDeltaCurrID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fPrtDeltaCurr);
                    }
                    else
                    {
                        pulseProfile[i].dwfPrtDeltaCurrID = pulsePrm.pulseProfile[i].dwfPrtDeltaCurrID;
                    }

                    if (!pulsePrm.pulseProfile[i].bfCndVoltType)
                    {
                        pulseProfile[i].dwfCndVoltID = hFConstVarS.AddFConstVarID(pulsePrm.pulseProfile[i].fCndVolt);
                    }
                    else
                    {
                        pulseProfile[i].dwfCndVoltID = pulsePrm.pulseProfile[i].dwfCndVoltID;
                    }
                    // Arrays are reference types, so this shares the source profile's dwReserve
                    // array instead of copying it. A later Decode into this struct therefore
                    // writes into the source's array too.
                    pulseProfile[i].dwReserve = pulsePrm.pulseProfile[i].dwReserve;
                }
            }
        }
        //脉冲保护类型
        public enum EnumPulsePrtMask : int
        {
            /// <summary>
            /// A mask copied by PulseToExCode keeps its bits, so these values mirror
            /// st_PulsePrm.EnumPulsePrtMask one for one.
            /// </summary>
            eMask_PrtVoltUpper = 0x0001,
            eMask_PrtVoltLower = 0x0002,
            eMask_PrtCurrUpper = 0x0004,
            eMask_PrtCurrLower = 0x0008,
            eMask_PrtDeltaVolt = 0x0010,
            eMask_PrtDeltaCurr = 0x0020,
            eMask_CndVolt      = 0x0040,
            //
            eMask_ChgOrDChgPulseSeg = int.MinValue,
        }
        //脉冲值描述
        public struct st_PulseProfileExCode
        {
            /// <summary>
            /// Each ID here is either the one carried by the matching st_PulseProfile or the one
            /// AddFConstVarID returned for its float.
            /// </summary>
            public UInt32 dwfValueID;
            //
            public TimeNS tmTime;
            public UInt64 dwPrtPrmMask;
            //
            public UInt32 dwfPrtVoltUpperID;
            public UInt32 dwfPrtVoltLowerID;
            //
            public UInt32 dwfPrtCurrUpperID;
            public UInt32 dwfPrtCurrLowerID;
            //
            public UInt32 dwfPrtDeltaVoltID;
            //
            public UInt32 dwfPrtDeltaCurrID;
            //
            public UInt32 dwfCndVoltID;
            //
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public UInt64[] dwReserve;
        }
    }
    #endregion

    #region 波动参数
    //结构体描述波动参数, 完成对象BTS.st_WavyPrm的换算功能
    public struct st_Wavy
    {
        public float fCapLower;     //最小电流
        public float fCapUpper;     //最大电流
        public float fBiasValue;    //偏移量(绝对值)
        //创建波动参数结构体
        public st_Wavy(int param = 0)
        {
            // The argument is ignored and all three fields start at 0, so a new instance fails
            // IsValid at its first check.
            fCapLower = 0;
            fCapUpper = 0;
            fBiasValue = 0;
        }
        //判断有效性
        public bool IsValid(ref string strError)
        {
            // Checks run in order and stop at the first failure, which sets strError. Both limits
            // must be above 0 and the upper strictly above the lower: lower 1.0 with upper 1.0
            // fails the third test, while 1.0 and 2.0 passes.
            if (fCapLower <= 0)
            {
                strError = Resource.CapMinMustGreaterZero;
                return false;
            }
            if (fCapUpper <= 0)
            {
                strError = Resource.CapMaxMustGreaterZero;
                return false;
            }
            if (fCapUpper <= fCapLower)
            {
                strError = Resource.CapMaxMustGreaterMin;
                return false;
            }
            // The bias must also be strictly positive, so a bias of 0 fails.
            if (fBiasValue <= 0)
            {
                strError = Resource.FluctuationBiasAbsMustGreaterZero;
                return false;
            }
            return true;
        }
    }
    #endregion
    #region 系统变量
    //系统变量内容描述类
    public class SysVar
    {
        public uint m_dwVarID;                  //变量类型ID
        /// <summary>
        /// Not set by the constructor, so it keeps the enum's zero value.
        /// </summary>
        public BTS.TagValueType mVarType;       //变量对应的数据类型
        public uint m_uValue;                   //对应类型的无符号整数值
        public int m_nValue;                    //对应类型的有符号整数值
        public float m_fValue;                  //对应类型的单精度浮点数值
        public double m_dValue;                 //对应类型的双精度浮点数值
        public UInt64 m_u64Value;               //对应类型的8个字节无符号整数值
        public UInt32 m_U32U32S;                //IEEE8784扩展时间格式, 秒, 从 1970-1-1 0:0:0 开始
        public UInt32 m_U32U32NS;               //IEEE8784扩展时间格式, 纳秒, [0, 1000000000)

        /// <summary>
        /// All numeric fields start at 0, the value a class field has by default anyway.
        /// </summary>
        public SysVar()
        {
            m_dwVarID = 0;
            m_uValue = 0;
            m_nValue = 0;
            m_fValue = 0;
            m_dValue = 0;
            m_u64Value = 0;
            m_U32U32S = 0;
            m_U32U32NS = 0;
        }
    }
    #endregion
}
