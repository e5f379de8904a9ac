/*
 * Fills step-parameter fields from strings, objects and numbers, and converts three older step
 * record layouts (N7, N8 and N9) into the weltaren_step_N29_9 layout. Each SetStepValue overload
 * works the same way: when the input is usable, it ORs 1u << nMapPos into nMap and writes the
 * converted value through a ref or out parameter. When the input is not usable, the bitmap and a
 * ref target stay as they were, and an out array gets an empty or zero-filled buffer. The nested
 * structs give fixed binary layouts for interop marshalling. Each list form of ChangeStep calls
 * the single-record form once per input record, in order; the N8 form also looks at the record
 * that follows and skips records of type 254.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Common.Weltaren.WeltarenStep
{
    public partial class WeltarenStep
    {
        /// <summary>
        /// A 200-byte explicit-layout block. Its only field is a by-value array of 200 bytes at
        /// offset 0, so marshalling copies exactly 200 raw bytes.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 200)]
        public struct UnionPrtSafeBody
        {
            [FieldOffset(0), MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
            public byte[] btValue;
        }

        /// <summary>
        /// Pack = 1 removes padding, so the marshalled form is the two Int32 fields in order, 8
        /// bytes in total.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StCtrlPressTemp
        {
            public Int32 nPress;        //气压值
            public Int32 nTemp;        //温度值
        }
        /// <summary>
        /// With Pack = 1 the marshalled layout is three UInt32 values followed by two single bytes,
        /// 14 bytes in total.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StCtrlVacuum
        {
            public UInt32 dwVacuumValue;          //真空度
            public UInt32 dwOpenTime;             //放气时长 ms
            public UInt32 dwCloseTime;            //关阀去气时长 ms
            public Byte byVacuumStyle;          //去气方式 //暂定 1定时关阀，2定压关阀
            public Byte btVacuumType;           //真空前去气或者真空后去气
        }
        /// <summary>
        /// All three members start at offset 0, so they overlay one another like a C union:
        /// whichever member is written last decides the bytes. The block stays 100 bytes whichever
        /// member is used.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 100)]
        public struct UnionCtrlStepBody
        {
            [FieldOffset(0)]
            public UInt32 dwWaitChls;           //等待通道号
            [FieldOffset(0)]
            public StCtrlVacuum ctrlVacuum;     //抽真空
            [FieldOffset(0)]
            public StCtrlPressTemp ctrlPressTemp;  //气氛压力温度控制
        }
        /// <summary>
        /// Marshalled as a one-byte type, then a two-byte length, then the 100-byte union, with no
        /// padding between them: 103 bytes in total.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct StCtrlStep
        {
            public Byte btCtrlType;         //控制工步类型
            public UInt16 wLen;              //自定义的体长
            public UnionCtrlStepBody ctrlBody;      //控制工步 联合体
        }
        /// <summary>
        /// Packed record holding a use flag, two fixed-length char arrays, a GUID byte array and a
        /// trailing byte. The array lengths come from the class constants EXPRESSION_NAME_LENGTH,
        /// EXPRESSION_LENGTH and GUIDLENGTH.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct bts_limt
        {
            public Byte bIsUse;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public char[] szExpressionName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public char[] szExpression;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public byte[] btExpressionGUID;

            public Byte btSafe;
        }

        /// <summary>
        /// Holds the same name, expression and GUID blocks as bts_limt, but as raw bytes. They are
        /// followed by the GUID-check state, the global-variable binding fields and the function
        /// and array selectors, all packed without padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct bts_80CONDITION
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_NAME_LENGTH)]
            public Byte[] szExpressionName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = EXPRESSION_LENGTH)]
            public Byte[] szExpression;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = GUIDLENGTH)]
            public Byte[] btExpressionGUID;
            public Int32 bGUIGState;     /* 0 GUID不校验,1 GUID校验正确； 2 GUID校验失败 */
            public UInt32 dwGlobleVarID;    /* 数据中台表达式变量ID */
            public Byte btGlobleType;       /* 数据中台关联值类型 0 无关联值，1 累计关联值，2 瞬时值关联*/
            public UInt32 dwISGlobleVarID;  /* 是否关联中台表达式变量ID */
            public ushort wFunctionID;	    /* 数据中台表达式编辑工步函数选择ID*/
            public ushort wArrayType;       /* 数据中台表达式编辑工步数组选择ID */
            public Byte btArraycount;       /* 全部 */
        }

        /// <summary>
        /// Unconditional setter: it marks bit nMapPos in nMap and stores the value. Valid positions
        /// are 0 to 31; C# masks a uint shift count to its low five bits, so a position of 32 would
        /// mark bit 0 again.
        /// </summary>
        private void SetStepValue(uint value, int nMapPos, ref uint nMap, ref uint nStepValue)
        {
            nMap |= 1u << nMapPos;
            nStepValue = value;
        }

        /// <summary>
        /// Same as the uint overload, for an int target.
        /// </summary>
        private void SetStepValue(int value, int nMapPos, ref uint nMap, ref int nStepValue)
        {
            nMap |= 1u << nMapPos;
            nStepValue = value;
        }

        /// <summary>
        /// Same as the uint overload, for a byte target.
        /// </summary>
        private void SetStepValue(byte value, int nMapPos, ref uint nMap, ref byte nStepValue)
        {
            nMap |= 1u << nMapPos;
            nStepValue = value;
        }

        /// <summary>
        /// Null, empty or whitespace-only input, and text that does not parse as a long, leave both
        /// nMap and the target unchanged. The long result is cast to uint, and in an unchecked
        /// context only the low 32 bits are kept: "-1" stores 4294967295 and "4294967296" stores 0.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, ref uint nMap, ref uint nStepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                long parsed = 0L;
                if (long.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    nStepValue = (uint)parsed;
                }
            }
        }

        /// <summary>
        /// Same as the string-to-uint overload, but the cast is to int, so in an unchecked context
        /// "2147483648" stores -2147483648.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, ref uint nMap, ref int nStepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                long parsed = 0L;
                if (long.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    nStepValue = (int)parsed;
                }
            }
        }

        /// <summary>
        /// Puts the first three entries of err.Count into bytes 0, 1 and 2 of a uint and adds
        /// 16777216 (1 &lt;&lt; 24). Each entry stays in its own byte only while it is below 256.
        /// Example: Count = {5, 3, 2} gives 5 + 768 + 131072 + 16777216 = 16908293. A null err, or
        /// one whose IsEmpty() returns true, leaves nMap and the target unchanged.
        /// </summary>
        private void SetStepValue(ErrorCount err, int nMapPos, ref uint nMap, ref uint nStepValue)
        {
            if (err != null)
            {
                var packed = 0u;
                if (!err.IsEmpty())
                {
                    packed = err.Count[0] + ((uint)err.Count[1] << 8) + ((uint)err.Count[2] << 16) + 16777216u;
                    nMap |= 1u << nMapPos;
                    nStepValue = packed;
                }
            }
        }

        /// <summary>
        /// Parses a decimal string, multiplies it by dScale and converts the product with
        /// BTS.ToUInt32, so "3.5" with dScale 1000 passes 3500 to the conversion. Blank or
        /// unparsable text sets no bit.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, double dScale, ref uint nMap, ref uint nStepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double parsed = 0d;
                // double.TryParse without a culture argument uses the current culture, so the
                // decimal and group separators it accepts depend on the machine's settings.
                if (double.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    nStepValue = BTS.ToUInt32(parsed * dScale);
                }
            }
        }

        /// <summary>
        /// Same as the scaled uint overload, but it converts with BTS.ToInt32, so a negative input
        /// such as "-0.2" with dScale 1000 passes -200 to the conversion.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, double dScale, ref uint nMap, ref int nStepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double parsed = 0d;
                if (double.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    nStepValue = BTS.ToInt32(parsed * dScale);
                }
            }
        }

        /// <summary>
        /// byte.TryParse rejects values above 255 and any fraction, so "256" or "1.5" leaves the
        /// bit clear and the target unchanged.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, ref uint nMap, ref byte stepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                byte parsed = 0;
                if (byte.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    stepValue = parsed;
                }
            }
        }

        /// <summary>
        /// Takes the full unsigned 64-bit range without scaling; a leading minus sign on a nonzero
        /// value makes ulong.TryParse fail, so nothing is set.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, ref uint nMap, ref ulong nStepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                ulong parsed = 0L;
                if (ulong.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    nStepValue = parsed;
                }
            }
        }

        /// <summary>
        /// Same as the other scaled overloads, with a 64-bit signed target converted through
        /// BTS.ToInt64.
        /// </summary>
        private void SetStepValue(string strValue, int nMapPos, double dScale, ref uint nMap, ref long nStepValue)
        {
            if (!string.IsNullOrWhiteSpace(strValue))
            {
                double parsed = 0d;
                if (double.TryParse(strValue, out parsed))
                {
                    nMap |= 1u << nMapPos;
                    nStepValue = BTS.ToInt64(parsed * dScale);
                }
            }
        }

        /// <summary>
        /// Always returns a new five-element array; for a null value all five entries stay 0 and no
        /// bit is set. Otherwise the entries hold upper, lower, interval, compare and value in that
        /// order. UpperF, LowF and ValueF go through BTS.ToUInt32, and Compare is cast to uint.
        /// </summary>
        private void SetStepValue(TelletiaVoltSectionPrt value, int nMapPos, ref uint nMap, out uint[] stepValue)
        {
            stepValue = new uint[5];
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                stepValue[0] = BTS.ToUInt32(value.UpperF);
                stepValue[1] = BTS.ToUInt32(value.LowF);
                stepValue[2] = value.Interval;
                stepValue[3] = (uint)value.Compare;
                stepValue[4] = BTS.ToUInt32(value.ValueF);
            }
        }

        /// <summary>
        /// Upper and Low are each scaled and split into two 32-bit words, low word first. For
        /// example, a converted value of 4294967301 (0x1_0000_0005) becomes 5 in the low word and 1
        /// in the high word. The fifth entry is scaled only when bCurr is true; otherwise Value is
        /// converted unscaled.
        /// </summary>
        private void SetStepValue(TelletiaWaveSectionPrt value, int nMapPos, ref uint nMap, out uint[] stepValue, double dScale, bool bCurr)
        {
            stepValue = new uint[5];
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                ulong upper = BTS.ToUInt64(value.Upper * dScale);
                stepValue[0] = (uint)upper;
                stepValue[1] = (uint)(upper >> 32);
                ulong lower = BTS.ToUInt64(value.Low * dScale);
                stepValue[2] = (uint)lower;
                stepValue[3] = (uint)(lower >> 32);
                if (bCurr)
                {
                    stepValue[4] = BTS.ToUInt32(value.Value * dScale);
                }
                else
                {
                    stepValue[4] = BTS.ToUInt32(value.Value);
                }
            }
        }

        /// <summary>
        /// Builds a byte block from a condition in this order: type byte, GUID bytes, Function as
        /// ushort, ArrayType, ArrayCount, compare type byte, JumpLine as ushort, then a 64-bit
        /// value. For a null condition no bit is set and the result is CONDITION80_LENGTH zero
        /// bytes. For a non-null condition the length is whatever the encoding produced.
        /// </summary>
        private void SetStepValue(ConditionStep value, int nMapPos, ref uint nMap, int nStepScale, out byte[] stepValue)
        {
            var list = new List<byte>();
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                EncodeDecodeBase.EncodeValue(list, (byte)value.ConditionType);
                EncodeDecodeBase.EncodeValue(list, value.GUID.ToByteArray(), 0);
                EncodeDecodeBase.EncodeValue(list, (ushort)value.Function, false);
                EncodeDecodeBase.EncodeValue(list, value.ArrayType, false);
                EncodeDecodeBase.EncodeValue(list, value.ArrayCount);
                EncodeDecodeBase.EncodeValue(list, (byte)value.CompareType);
                EncodeDecodeBase.EncodeValue(list, (ushort)value.JumpLine, false);
                // Current, energy, capacity and power conditions multiply Value by nStepScale
                // before the conversion, so a Value of 1.5 with nStepScale 1000 encodes the
                // conversion of 1500. All other condition types encode Value unscaled.
                if (value.ConditionType == ConditionStep.type.curr || value.ConditionType == ConditionStep.type.eng || value.ConditionType == ConditionStep.type.cap || value.ConditionType == ConditionStep.type.pow)
                {
                    EncodeDecodeBase.EncodeValue(list, BTS.ToInt64(value.Value * nStepScale), false);
                }
                else
                {
                    EncodeDecodeBase.EncodeValue(list, BTS.ToInt64(value.Value), false);
                }
            }
            if (list.Count > 0)
                stepValue = list.ToArray();
            else
                stepValue = new byte[WeltarenStep.CONDITION80_LENGTH];
        }

        /// <summary>
        /// The bit is set as soon as the string is non-blank, before any parsing. int.Parse throws
        /// FormatException or OverflowException for text that is not a 32-bit integer, and that
        /// exception reaches the caller with the bit already set in nMap.
        /// </summary>
        private void SetStepRangeValue(string str, int nMapPos, ref uint nMap, ref long stepValue)
        {
            if (!string.IsNullOrWhiteSpace(str))
            {
                nMap |= 1u << nMapPos;
                long lowWord = int.Parse(str);
                long highWord = 0L;
                // Because highWord is 0, the result equals the parsed int widened to long: "-5"
                // stores -5 and "7" stores 7.
                stepValue = lowWord + (highWord << 32);
            }
        }

        /// <summary>
        /// Writes Length and Cycle, then for each pulse item its scaled value as Int32, its pulse
        /// time, its record type byte, its compare type byte and its record value.
        /// </summary>
        private void SetStepValue(PulseStep value, int nMapPos, ref uint nMap, out byte[] stepValue, double dScale)
        {
            var list = new List<byte>();
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                EncodeDecodeBase.EncodeValue(list, value.Length, false);
                EncodeDecodeBase.EncodeValue(list, value.Cycle, false);
                foreach (PulseStepItem pulseStepItem in value.ListPulse)
                {
                    EncodeDecodeBase.EncodeValue(list, BTS.ToInt32(pulseStepItem.Value * dScale), false);
                    EncodeDecodeBase.EncodeValue(list, pulseStepItem.PulseTime, false);
                    EncodeDecodeBase.EncodeValue(list, (byte)pulseStepItem.RecordType);
                    EncodeDecodeBase.EncodeValue(list, (byte)pulseStepItem.CompareType);
                    EncodeDecodeBase.EncodeValue(list, pulseStepItem.RecordValue, false);
                }
            }
            // The output is always exactly 512 bytes. Shorter encodings are zero-padded, bytes
            // beyond 512 are cut off, and a null value gives 512 zero bytes with no bit set.
            stepValue = new byte[512];
            for (int i = 0; i < Math.Min(512, list.Count); i++)
            {
                stepValue[i] = list[i];
            }
        }

        /// <summary>
        /// Leaves the byte layout to RecordStep.Encode, then pads the result with zeros to at least
        /// 27 bytes; longer encodings keep their full length. A null value gives 27 zero bytes and
        /// no bit.
        /// </summary>
        private void SetStepValue(RecordStep value, int nMapPos, ref uint nMap, out byte[] stepValue, double dScale)
        {
            var list = new List<byte>();
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                value.Encode(list, dScale);
                while (list.Count() < 27)
                {
                    list.Add(0);
                }
            }

            if (list.Count > 0)
                stepValue = list.ToArray();
            else
                stepValue = new byte[27];
        }

        /// <summary>
        /// Keeps only two parts of the condition: its LimitExpressionType goes into limitType and
        /// its GUID bytes into stepValue. For null, limitType keeps its incoming value and
        /// stepValue becomes GUIDLENGTH zero bytes.
        /// </summary>
        private void SetStepValue(ConditionStep value, int nMapPos, ref uint nMap, ref byte limitType, out byte[] stepValue)
        {
            var list = new List<byte>();
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                limitType = (byte)value.LimitExpressionType;
                EncodeDecodeBase.EncodeValue(list, value.GUID.ToByteArray(), 0);
            }
            if (list.Count > 0)
                stepValue = list.ToArray();
            else
                stepValue = new byte[GUIDLENGTH];
        }
        /// <summary>
        /// Copies the input into a new array, so later writes to the caller's array do not reach
        /// stepValue. A null input gives an empty array, not null, and sets no bit.
        /// </summary>
        private void SetStepValue(byte[] value, int nMapPos, ref uint nMap, out byte[] stepValue)
        {
            var list = new List<byte>();
            if (value != null)
            {
                nMap |= 1u << nMapPos;
                list.AddRange(value);
            }
            stepValue = list.ToArray();
        }

        /// <summary>
        /// Unlike the other setters, the bit is set and cndArray replaced only when cnd.Encode
        /// produces exactly CONDITION80_LENGTH bytes. Any other length writes an error to the log
        /// and leaves both nMap and cndArray as they were. cnd must be non-null, because Encode is
        /// called on it directly.
        /// </summary>
        private void SetCndStepValue(ConditionStep cnd, int nStepID, double dScale, int nMapPos, ref uint nMap, ref byte[] cndArray)
        {
            var list = new List<byte>();
            cnd.Encode(list, nStepID, dScale);
            if (list.Count == CONDITION80_LENGTH)
            {
                nMap |= 1u << nMapPos;

                cndArray = list.ToArray();
            }
            else
            {
                LogFile.LogErr("条件工步打包错误");
            }
        }

        /// <summary>
        /// Produces one output per input record, in the same order; an empty input gives an empty
        /// list.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N7> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N7 step in listStep)
            {
                list.Add(this.ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Copies fields one to one, with dwBitmapInfo becoming dwBitMap1. IntervalTime and
        /// dwConditionTime are multiplied by 1000, so an IntervalTime of 5 becomes 5000. Fields
        /// this layout does not supply, such as dwBitMap2 and the aux fields, keep their default
        /// values, which is null for the aux bitmap arrays.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N7 step)
        {
            return new weltaren_step_N29_9
            {
                nCurStepID = step.btCurStepID,
                dwBitMap1 = step.dwBitmapInfo,
                nCycleStepID = step.btCycleStepID,
                dwCycleCount = step.dwCycleCount,
                dwJumpLine = step.JumpLine,
                nType = step.type,
                nSize = step.nSize,
                nVersion = step.version,
                nIntervalTime = step.IntervalTime * 1000U,
                dwIntervalV = step.IntervalV,
                dwIntervalI = step.IntervalI,
                dwIntervalT = step.IntervalT,
                dwIntervalR = step.IntervalR,
                dwLimitLowerV = step.LimitLowerV,
                dwLimitUpperV = step.LimitUpperV,
                dwLimitLowerI = step.LimitLowerI,
                dwLimitUpperI = step.LimitUpperI,
                dwLimitUpperTemp = step.LimitUpperTemp,
                dwLimitLowerTemp = step.LimitLowerTemp,
                dwProtectDelayTime = step.dwProtectDelayTime,
                dwConditionCurrent = step.dwConditionCurrent,
                nConditionTime = step.dwConditionTime * 1000U,
                dwConditionVoltage = step.dwConditionVoltage,
                nConditionCapacity = step.dwConditionCapacity,
                dwConditionVoltageChange = step.dwConditionVoltageChange,
                dwConditionTempature = step.dwConditionTempature,
                dwConditionPower = step.dwConditionPower,
                dwConditionResistance = step.dwConditionResistance,
                dwConditionStopCur = step.dwConditionStopCur,
                dwConditionStopVol = step.dwConditionStopVol,
                dwProtectDetalVolTime = step.dwProtectDetalVolTime,
                dwProtectDetalVol = step.dwProtectDetalVol,
                dwReservedParam1 = step.dwReservedParam1,
                dwReservedParam2 = step.dwReservedParam2,
                dwPlatVol1 = step.dwPlatVol1,
                dwPlatVol2 = step.dwPlatVol2,
                dwPlatVol3 = step.dwPlatVol3
            };
        }

        /// <summary>
        /// Records whose btStepType is 254 produce no output, so the result can be shorter than the
        /// input. Each kept record is paired with the record directly after it in the input, even
        /// if that one has type 254, and the last record gets null. For example, in [cp_chg, X] the
        /// CP step takes X's dwLimit1 as its power.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N8> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            for (int i = 0; i < listStep.Count; i++)
            {
                if (listStep[i].btStepType != 254)
                {
                    if (i == listStep.Count - 1)
                    {
                        list.Add(this.ChangeStep(listStep[i], null));
                    }
                    else
                    {
                        list.Add(this.ChangeStep(listStep[i], new weltaren_step_N8?(listStep[i + 1])));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Starts from an all-default result, copies the step ID and type, then reads dwLimit1 to
        /// dwLimit5 according to the step type. A limit is copied, and its bit set in dwBitMap1,
        /// only when it is nonzero. Bits used: 1 current, 2 voltage, 4 time (limit times 1000), 8
        /// capacity, 32 power, 64 resistance, 128 stop current, 512 voltage change, 1024 cycle
        /// step, 2048 cycle count. Types the switch does not list give a record holding only the ID
        /// and type.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N8 step, weltaren_step_N8? stepNext)
        {
            weltaren_step_N29_9 result = default(weltaren_step_N29_9);
            result.nCurStepID = step.btStepID;
            result.nType = step.btStepType;
            switch ((StepType.type)step.btStepType)
            {
                // dwLimit1 is current, dwLimit2 time, dwLimit3 voltage, dwLimit4 capacity and
                // dwLimit5 voltage change. Example: dwLimit2 = 30 and dwLimit3 = 4200, with the
                // rest 0, give nConditionTime 30000, dwConditionVoltage 4200 and dwBitMap1 = 4 | 2
                // = 6.
                case StepType.type.cc_chg:
                    if (step.dwLimit2 > 0u)
                    {
                        result.nConditionTime = step.dwLimit2 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    if (step.dwLimit3 > 0u)
                    {
                        result.dwConditionVoltage = (int)step.dwLimit3;
                        result.dwBitMap1 |= 2u;
                    }
                    if (step.dwLimit1 > 0u)
                    {
                        result.dwConditionCurrent = (int)step.dwLimit1;
                        result.dwBitMap1 |= 1u;
                    }
                    if (step.dwLimit4 > 0u)
                    {
                        result.nConditionCapacity = step.dwLimit4;
                        result.dwBitMap1 |= 8u;
                    }
                    if (step.dwLimit5 > 0u)
                    {
                        result.dwConditionVoltageChange = step.dwLimit5;
                        result.dwBitMap1 |= 512u;
                    }
                    break;
                // Same mapping as cc_chg, except dwLimit5 is ignored, so bit 512 is never set
                // here.
                case StepType.type.cc_dchg:
                    if (step.dwLimit2 > 0u)
                    {
                        result.nConditionTime = step.dwLimit2 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    if (step.dwLimit3 > 0u)
                    {
                        result.dwConditionVoltage = (int)step.dwLimit3;
                        result.dwBitMap1 |= 2u;
                    }
                    if (step.dwLimit1 > 0u)
                    {
                        result.dwConditionCurrent = (int)step.dwLimit1;
                        result.dwBitMap1 |= 1u;
                    }
                    if (step.dwLimit4 > 0u)
                    {
                        result.nConditionCapacity = step.dwLimit4;
                        result.dwBitMap1 |= 8u;
                    }
                    break;
                // Here dwLimit1 is the voltage and dwLimit3 the current, the reverse of the
                // constant-current cases; time and capacity keep their slots.
                case StepType.type.cv_chg:
                    if (step.dwLimit2 > 0u)
                    {
                        result.nConditionTime = step.dwLimit2 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    if (step.dwLimit1 > 0u)
                    {
                        result.dwConditionVoltage = (int)step.dwLimit1;
                        result.dwBitMap1 |= 2u;
                    }
                    if (step.dwLimit3 > 0u)
                    {
                        result.dwConditionCurrent = (int)step.dwLimit3;
                        result.dwBitMap1 |= 1u;
                    }
                    if (step.dwLimit4 > 0u)
                    {
                        result.nConditionCapacity = step.dwLimit4;
                        result.dwBitMap1 |= 8u;
                    }
                    break;
                // Only dwLimit1 is read, as the condition time, multiplied by 1000 and marked with
                // bit 4.
                case StepType.type.rest:
                    if (step.dwLimit1 > 0u)
                    {
                        result.nConditionTime = step.dwLimit1 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    break;
                // dwLimit1 becomes the cycle step ID (bit 1024) and dwLimit2 the cycle count (bit
                // 2048); the time multiplication does not apply here.
                case StepType.type.cycle:
                    if (step.dwLimit1 > 0u)
                    {
                        result.nCycleStepID = step.dwLimit1;
                        result.dwBitMap1 |= 1024u;
                    }
                    if (step.dwLimit2 > 0u)
                    {
                        result.dwCycleCount = step.dwLimit2;
                        result.dwBitMap1 |= 2048u;
                    }
                    break;
                // Same mapping as cc_chg, except dwLimit5 becomes the stop current under bit 128
                // instead of the voltage change.
                case StepType.type.cccv_chg:
                    if (step.dwLimit2 > 0u)
                    {
                        result.nConditionTime = step.dwLimit2 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    if (step.dwLimit3 > 0u)
                    {
                        result.dwConditionVoltage = (int)step.dwLimit3;
                        result.dwBitMap1 |= 2u;
                    }
                    if (step.dwLimit1 > 0u)
                    {
                        result.dwConditionCurrent = (int)step.dwLimit1;
                        result.dwBitMap1 |= 1u;
                    }
                    if (step.dwLimit4 > 0u)
                    {
                        result.nConditionCapacity = step.dwLimit4;
                        result.dwBitMap1 |= 8u;
                    }
                    if (step.dwLimit5 > 0u)
                    {
                        result.dwConditionStopCur = (int)step.dwLimit5;
                        result.dwBitMap1 |= 128u;
                    }
                    break;
                // The charge and discharge CP types share one branch, so both read their power
                // from the following record.
                case StepType.type.cp_dchg:
                case StepType.type.cp_chg:
                    if (step.dwLimit2 > 0u)
                    {
                        result.nConditionTime = step.dwLimit2 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    if (step.dwLimit3 > 0u)
                    {
                        result.dwConditionVoltage = (int)step.dwLimit3;
                        result.dwBitMap1 |= 2u;
                    }
                    if (step.dwLimit1 > 0u)
                    {
                        result.dwConditionCurrent = (int)step.dwLimit1;
                        result.dwBitMap1 |= 1u;
                    }
                    if (step.dwLimit4 > 0u)
                    {
                        result.nConditionCapacity = step.dwLimit4;
                        result.dwBitMap1 |= 8u;
                    }
                    // In a CP step the following record's dwLimit1 becomes the condition power
                    // under bit 32. This holds only when a next record exists and its value is
                    // nonzero.
                    if (stepNext != null && stepNext.Value.dwLimit1 > 0u)
                    {
                        result.dwConditionPower = (int)stepNext.Value.dwLimit1;
                        result.dwBitMap1 |= 32u;
                    }
                    break;
                // Same as the CP branch, except the following record's dwLimit1 becomes
                // dwConditionResistance under bit 64.
                case StepType.type.cr_dchg:
                case StepType.type.cr_chg:
                    if (step.dwLimit2 > 0u)
                    {
                        result.nConditionTime = step.dwLimit2 * 1000u;
                        result.dwBitMap1 |= 4u;
                    }
                    if (step.dwLimit3 > 0u)
                    {
                        result.dwConditionVoltage = (int)step.dwLimit3;
                        result.dwBitMap1 |= 2u;
                    }
                    if (step.dwLimit1 > 0u)
                    {
                        result.dwConditionCurrent = (int)step.dwLimit1;
                        result.dwBitMap1 |= 1u;
                    }
                    if (step.dwLimit4 > 0u)
                    {
                        result.nConditionCapacity = step.dwLimit4;
                        result.dwBitMap1 |= 8u;
                    }
                    if (stepNext != null && stepNext.Value.dwLimit1 > 0u)
                    {
                        result.dwConditionResistance = (int)stepNext.Value.dwLimit1;
                        result.dwBitMap1 |= 64u;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Produces one output per input record, in order, with no filtering.
        /// </summary>
        public List<weltaren_step_N29_9> ChangeStep(List<weltaren_step_N9> listStep)
        {
            List<weltaren_step_N29_9> list = new List<weltaren_step_N29_9>();
            foreach (weltaren_step_N9 step in listStep)
            {
                list.Add(this.ChangeStep(step));
            }
            return list;
        }

        /// <summary>
        /// Copies the same fields as the N7 conversion, with the same ×1000 on IntervalTime and
        /// dwConditionTime. It also copies dwBitmapInfoNext into dwBitMap2 and the aux condition,
        /// limit and interval fields, with nAuxIntervalTime multiplied by 1000 as well.
        /// </summary>
        public weltaren_step_N29_9 ChangeStep(weltaren_step_N9 step)
        {
            weltaren_step_N29_9 result = new weltaren_step_N29_9
            {
                nCurStepID = step.btCurStepID,
                dwBitMap1 = step.dwBitmapInfo,
                nCycleStepID = step.btCycleStepID,
                dwCycleCount = step.dwCycleCount,
                dwJumpLine = step.JumpLine,
                nType = step.type,
                nSize = step.nSize,
                nVersion = step.version,
                nIntervalTime = step.IntervalTime * 1000U,
                dwIntervalV = step.IntervalV,
                dwIntervalI = step.IntervalI,
                dwIntervalT = step.IntervalT,
                dwIntervalR = step.IntervalR,
                dwLimitLowerV = step.LimitLowerV,
                dwLimitUpperV = step.LimitUpperV,
                dwLimitLowerI = step.LimitLowerI,
                dwLimitUpperI = step.LimitUpperI,
                dwLimitUpperTemp = step.LimitUpperTemp,
                dwLimitLowerTemp = step.LimitLowerTemp,
                dwProtectDelayTime = step.dwProtectDelayTime,
                dwConditionCurrent = step.dwConditionCurrent,
                nConditionTime = step.dwConditionTime * 1000U,
                dwConditionVoltage = step.dwConditionVoltage,
                nConditionCapacity = step.dwConditionCapacity,
                dwConditionVoltageChange = step.dwConditionVoltageChange,
                dwConditionTempature = step.dwConditionTempature,
                dwConditionPower = step.dwConditionPower,
                dwConditionResistance = step.dwConditionResistance,
                dwConditionStopCur = step.dwConditionStopCur,
                dwConditionStopVol = step.dwConditionStopVol,
                dwProtectDetalVolTime = step.dwProtectDetalVolTime,
                dwProtectDetalVol = step.dwProtectDetalVol,
                dwReservedParam1 = step.dwReservedParam1,
                dwReservedParam2 = step.dwReservedParam2,
                dwPlatVol1 = step.dwPlatVol1,
                dwPlatVol2 = step.dwPlatVol2,
                dwPlatVol3 = step.dwPlatVol3,
                dwBitMap2 = step.dwBitmapInfoNext,
                dwAuxConditionTempH = step.dwAuxConditionTempH,
                dwAuxConditionTempL = step.dwAuxConditionTempL,
                dwAuxConditionVoltH = step.dwAuxConditionVoltH,
                dwAuxConditionVoltL = step.dwAuxConditionVoltL,
                dwAuxConditionCurrH = step.dwAuxConditionCurrH,
                dwAuxConditionCurrL = step.dwAuxConditionCurrL,
                dwAuxLimitUpperTemp = step.dwAuxLimitUpperTemp,
                dwAuxLimitLowerTemp = step.dwAuxLimitLowerTemp,
                dwAuxLimitUpperV = step.dwAuxLimitUpperV,
                dwAuxLimitLowerV = step.dwAuxLimitLowerV,
                dwAuxLimitUpperI = step.dwAuxLimitUpperI,
                dwAuxLimitLowerI = step.dwAuxLimitLowerI,
                nAuxIntervalTime = step.nAuxIntervalTime * 1000U,
                dwAuxIntervalI = step.dwAuxIntervalI,
                dwAuxIntervalV = step.dwAuxIntervalV,
                dwAuxIntervalTemp = step.dwAuxIntervalTemp,
                dwAuxChannelMapBitmap = new UInt32[8],
            };
            // Copies element by element into new 8-element arrays, so the result never shares
            // these arrays with other results built here.
            for (int i = 0; i < 8; i++)
            {
                result.dwAuxChannelMapBitmap[i] = step.AuxChannelMapBitmap[i];
            }
            result.dwAuxChannelBitmap = new UInt32[8];
            for (int j = 0; j < 8; j++)
            {
                result.dwAuxChannelBitmap[j] = step.AuxChannelBitmap[j];
            }
            return result;
        }
    }
}
