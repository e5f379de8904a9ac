/*
 * Decodes one binary data record held as a byte list. The constructor or Reset stores the list and
 * AnalysisParam parses its fixed head into public fields. Any other field is read on demand at the
 * position a DfParam gives, looked up by Curve.AxisType, and the dictionary overloads give a
 * default when the axis is absent. Time helpers join seconds and nanoseconds into milliseconds or
 * a local DateTime, and GetValueFloatBase picks a decoder from the declared value type before
 * converting by unit. ListVarData is the shared state, so it must hold a record before any getter
 * runs.
 */
using System;
using System.Collections.Generic;
using Common.Ndc;

namespace Common.Weltaren
{
    public partial class WeltarenFile
    {
        [Serializable]
        public partial class WeltarenDATA_9022
        {
            /// <summary>
            /// Fixed head of a 9-series variable-length data record. The other fields are read at
            /// offsets given by DfParam.DfPos.
            /// </summary>
            public byte btDataFlag;
            /// <summary>
            /// Decoded in AnalysisParam so that the cursor moves past byte 1 and btStepID lands on
            /// byte 2.
            /// </summary>
            byte btReserved;
            public byte btStepID;
            public byte btStepType;
            public uint dwTestID;
            public uint dwTestDataSN;
            /// <summary>
            /// Occupies bytes 12 to 19 of the head: four bytes of seconds, then four bytes of
            /// nanoseconds.
            /// </summary>
            public Time64 u64StepTime;
            public float fCurr;
            public float fVolt;
            public float fCapacitance;
            public float fEnergy;
            /// <summary>
            /// Defaults to an empty list, so a record built with the parameterless constructor has
            /// no bytes to read until Reset supplies some.
            /// </summary>
            public List<byte> ListVarData { get; set; } = new List<byte>();

            /// <summary>
            /// Leaves every head field at its default and parses nothing; call Reset before using
            /// any getter.
            /// </summary>
            public WeltarenDATA_9022()
            {
            }

            /// <summary>
            /// Parses the head at once, so a later change to listData alters what the on-demand
            /// getters return but not the head fields already decoded.
            /// </summary>
            public WeltarenDATA_9022(List<byte> listData)
            {
                // Must be assigned before AnalysisParam runs, because AnalysisParam reads
                // ListVarData and not the parameter.
                ListVarData = listData;
                AnalysisParam();
            }

            /// <summary>
            /// Reuses the object for another record. The list is kept by reference, not copied.
            /// </summary>
            public void Reset(List<byte> listData)
            {
                ListVarData = listData;
                AnalysisParam();
            }

            /// <summary>
            /// The copy comes from Serializer.CloneObject and keeps both the parsed head fields and
            /// ListVarData.
            /// </summary>
            public WeltarenDATA_9022 Clone()
            {
                return Serializer.CloneObject(this);
            }

            /// <summary>
            /// The head is laid out as 4 single bytes, two uint32 values, one Time64 (uint32
            /// seconds and uint32 nanoseconds) and four floats. That is 40 bytes, read in that
            /// exact order. A buffer shorter than this throws, or fails as EncodeDecodeBase does on
            /// short input.
            /// </summary>
            void AnalysisParam()
            {
                // The cursor starts at 0 and each decode advances it by the size of the value it
                // reads. The four bytes take offsets 0 to 3, the two uint32 values 4 to 11, Time64
                // 12 to 19, and the floats 20 to 35.
                var npos = 0;
                btDataFlag = EncodeDecodeBase.DecodeByte(ListVarData, ref npos);
                btReserved = EncodeDecodeBase.DecodeByte(ListVarData, ref npos);
                btStepID = EncodeDecodeBase.DecodeByte(ListVarData, ref npos);
                btStepType = EncodeDecodeBase.DecodeByte(ListVarData, ref npos);
                dwTestID = EncodeDecodeBase.DecodeUInt32(ListVarData, ref npos);
                dwTestDataSN = EncodeDecodeBase.DecodeUInt32(ListVarData, ref npos);
                u64StepTime = new Time64
                {
                    dwS = EncodeDecodeBase.DecodeUInt32(ListVarData, ref npos),
                    dwNS = EncodeDecodeBase.DecodeUInt32(ListVarData, ref npos)
                };
                fCurr = EncodeDecodeBase.DecodeFloat(ListVarData, ref npos);
                fVolt = EncodeDecodeBase.DecodeFloat(ListVarData, ref npos);
                fCapacitance = EncodeDecodeBase.DecodeFloat(ListVarData, ref npos);
                fEnergy = EncodeDecodeBase.DecodeFloat(ListVarData, ref npos);
            }

            /// <summary>
            /// Looks up the position for nGloID and nAuxID. An nAuxID of 0 reads the inner key 0
            /// directly, and that lookup throws if the key is missing instead of returning false.
            /// </summary>
            public static bool GetDataPos(Dictionary<uint, Dictionary<uint, uint>> dicDataPos, uint nGloID,
                uint nAuxID, out uint nPos)
            {
                nPos = 0;
                // A missing outer key returns false with nPos left at 0.
                if (!dicDataPos.ContainsKey(nGloID))
                {
                    return false;
                }

                // Only a nonzero nAuxID gets the ContainsKey guard.
                if (nAuxID > 0)
                {
                    if (!dicDataPos[nGloID].ContainsKey(nAuxID))
                    {
                        return false;
                    }

                    nPos = dicDataPos[nGloID][nAuxID];
                }
                else
                {
                    nPos = dicDataPos[nGloID][0];
                }

                return true;
            }

            /// <summary>
            /// absTime is seconds and nanoseconds since 1970-01-01, converted to local time. For
            /// example, dwS 1, dwNS 500000000 gives 1500 ms. Without an absTime field the result is
            /// the 1970 epoch in local time.
            /// </summary>
            public DateTime GetLocalTime(Dictionary<Curve.AxisType, DfParam> dicDfParam9)
            {
                // An absent absTime gives a zero Time64, which leads to the epoch result the
                // summary above mentions.
                var time = GetValueTime64(dicDfParam9, Curve.AxisType.absTime);

                // The epoch is built without a DateTimeKind, and TimeZone.ToLocalTime treats such
                // a value as UTC before it shifts it to local time.
                return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)
                    .AddMilliseconds(time.dwS * 1000d + (time.dwNS) / 1e6));
            }

            /// <summary>
            /// Time in milliseconds, with nanoseconds truncated. For example, 2 s and 1999999 ns
            /// gives 2001.
            /// </summary>
            public ulong GetTotalTime()
            {
                // The first product is done in ulong, so a large second count does not wrap. For
                // example, dwS 5000000 gives 5000000000 ms, which is more than uint32 can hold.
                return u64StepTime.dwS * 1000ul + u64StepTime.dwNS / 1000000;
            }

            /// <summary>
            /// Step time in ms. It uses the StepTime field when the record has one. Otherwise it
            /// takes the total time minus the previous steps' total. The subtraction is unsigned,
            /// so a larger previous total wraps around. With neither source the result is 0.
            /// </summary>
            public ulong GetTestTime(Dictionary<Curve.AxisType, DfParam> dicDfParam9,
                Common.Ndc.NdcDefine.StepInfo? step)
            {
                ulong time = 0;
                // A StepTime field in the record wins over the value derived from the head time.
                if (dicDfParam9.ContainsKey(Curve.AxisType.StepTime))
                {
                    var nPos = dicDfParam9[Curve.AxisType.StepTime].DfPos;
                    // nPos is a local copy of DfPos. The two reads take seconds and then
                    // nanoseconds from consecutive four-byte slots without changing the DfParam.
                    var ss = EncodeDecodeBase.DecodeUInt32(ListVarData, ref nPos);
                    var nss = EncodeDecodeBase.DecodeUInt32(ListVarData, ref nPos);
                    // For example, ss 3 and nss 250000000 gives 3000 + 250 = 3250 ms.
                    time = ss * 1000ul + nss / 1000000;
                }
                else
                {
                    // With no StepTime field and a null step, time stays 0.
                    if (step != null)
                    {
                        var tmpTotalTime = Common.Ndc.NdcDefine.ToUnit64(step.Value.LastStepTotalTime);
                        // For example, a head time of 10 s with 0 ns gives 10000 ms. If the
                        // previous steps total 4000 ms, the result is 6000.
                        time = u64StepTime.dwS * 1000ul + u64StepTime.dwNS / 1000000 - tmpTotalTime;
                    }
                }

                return time;
            }

            /// <summary>
            /// All the value readers decode at DfPos without advancing any shared cursor. The
            /// overloads that take a dictionary return a zero or empty value when the field is
            /// absent.
            /// </summary>
            public byte GetValueByte(DfParam dfParam9)
            {
                // The position is copied so that the decoder's ref advance stays local and each
                // call reads at the same DfPos.
                var nPos = dfParam9.DfPos;
                return EncodeDecodeBase.DecodeByte(ListVarData, ref nPos);
            }

            public byte GetValueByte(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                byte value = 0;
                // An absent axis returns 0, which looks the same as a stored zero.
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueByte(dicDfParam9[t]);
                }

                return value;
            }

            public short GetValueInt16(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Reads the field as a signed 16-bit value, so the decoder's result can be
                // negative.
                return EncodeDecodeBase.DecodeInt16(ListVarData, ref nPos);
            }

            public short GetValueInt16(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                short value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueInt16(dicDfParam9[t]);
                }

                return value;
            }

            public ushort GetValueUInt16(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Same pattern as the Int16 reader, but the result is unsigned.
                return EncodeDecodeBase.DecodeUInt16(ListVarData, ref nPos);
            }

            public ushort GetValueUInt16(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                ushort value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueUInt16(dicDfParam9[t]);
                }

                return value;
            }

            public int GetValueInt32(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Reads four bytes at DfPos as a signed value.
                return EncodeDecodeBase.DecodeInt32(ListVarData, ref nPos);
            }

            public int GetValueInt32(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                var value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueInt32(dicDfParam9[t]);
                }

                return value;
            }

            public uint GetValueUInt32(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Reads four bytes at DfPos as an unsigned value.
                return EncodeDecodeBase.DecodeUInt32(ListVarData, ref nPos);
            }

            public uint GetValueUInt32(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                uint value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueUInt32(dicDfParam9[t]);
                }

                return value;
            }

            public ulong GetValueUInt64(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Reads eight bytes at DfPos.
                return EncodeDecodeBase.DecodeUInt64(ListVarData, ref nPos);
            }

            public ulong GetValueUInt64(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                ulong value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueUInt64(dicDfParam9[t]);
                }

                return value;
            }

            public float GetValueFloat(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Reads four bytes at DfPos as a float.
                return EncodeDecodeBase.DecodeFloat(ListVarData, ref nPos);
            }

            public float GetValueFloat(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                float value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueFloat(dicDfParam9[t]);
                }

                return value;
            }

            public double GetValueDouble(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                // Reads eight bytes at DfPos as a double.
                return EncodeDecodeBase.DecodeDouble(ListVarData, ref nPos);
            }

            public double GetValueDouble(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                double value = 0;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueDouble(dicDfParam9[t]);
                }

                return value;
            }

            /// <summary>
            /// Decodes the same seconds-then-nanoseconds pair as the head's u64StepTime, but at an
            /// arbitrary offset.
            /// </summary>
            public Time64 GetValueTime64(DfParam dfParam9)
            {
                var nPos = dfParam9.DfPos;
                return new Time64
                {
                    dwS = EncodeDecodeBase.DecodeUInt32(ListVarData, ref nPos),
                    dwNS = EncodeDecodeBase.DecodeUInt32(ListVarData, ref nPos),
                };
            }

            public Time64 GetValueTime64(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                // An absent axis yields 0 s and 0 ns, which callers such as GetLocalTime turn into
                // the epoch.
                var value = new Time64 {dwS = 0, dwNS = 0};
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueTime64(dicDfParam9[t]);
                }

                return value;
            }

            /// <summary>
            /// Reads nSize bytes as text. It throws when DfPos plus nSize runs past the end of the
            /// record.
            /// </summary>
            public string GetValueChar(DfParam dfParam9, int nSize)
            {
                var nPos = dfParam9.DfPos;
                // GetRange copies exactly nSize bytes, so the text's length and any padding are
                // whatever StrChg.ByteToStr makes of those bytes.
                return StrChg.ByteToStr(ListVarData.GetRange(nPos, nSize).ToArray());
            }

            public string GetValueChar16(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                var value = string.Empty;
                if (dicDfParam9.ContainsKey(t))
                {
                    // The field width is fixed at 16 bytes whatever the DfParam describes;
                    // GetValueChar32 uses 32 the same way.
                    value = GetValueChar(dicDfParam9[t], 16);
                }

                return value;
            }

            public string GetValueChar32(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                var value = string.Empty;
                if (dicDfParam9.ContainsKey(t))
                {
                    value = GetValueChar(dicDfParam9[t], 32);
                }

                return value;
            }

            /// <summary>
            /// 按参数的数据类型读出数值, 由参数的单位换算为基本单位; 没有该参数时为0
            /// </summary>
            public double GetValueFloatBase(Dictionary<Curve.AxisType, DfParam> dicDfParam9, Curve.AxisType t)
            {
                if (!dicDfParam9.ContainsKey(t))
                {
                    return 0;
                }
                return GetValueFloatBase(dicDfParam9[t]);
            }

            public double GetValueFloatBase(DfParam dfParam9)
            {
                double value = 0;
                // A ValueType with no case here, such as a text type, leaves value at 0, and that
                // 0 is still passed through the unit conversion.
                switch (dfParam9.ValueType)
                {
                    case Common.ValueType.Type.UChar: value = GetValueByte(dfParam9); break;
                    case Common.ValueType.Type.Int16: value = GetValueInt16(dfParam9); break;
                    case Common.ValueType.Type.UInt16: value = GetValueUInt16(dfParam9); break;
                    case Common.ValueType.Type.Int32: value = GetValueInt32(dfParam9); break;
                    case Common.ValueType.Type.UInt32: value = GetValueUInt32(dfParam9); break;
                    // Converting ulong to double loses precision above 2^53, so very large
                    // counters come back rounded.
                    case Common.ValueType.Type.UInt64: value = GetValueUInt64(dfParam9); break;
                    case Common.ValueType.Type.Float: value = GetValueFloat(dfParam9); break;
                    case Common.ValueType.Type.Double: value = GetValueDouble(dfParam9); break;
                }
                // Every branch widens the raw number to double first, and the scaling to a base
                // unit then depends only on dfParam9.Unit.
                return SystemUnit.ToBaseValue(value, dfParam9.Unit);
            }

            /// <summary>
            /// RTC参数(7字节: 年2字节, 月日时分秒各1字节)的文本
            /// </summary>
            public string GetValueDateRtcStr(DfParam dfParam9)
            {
                ushort wYear = 0;
                // This overload takes the position by value, so nothing advances. The year is
                // decoded from the two bytes at DfPos.
                EncodeDecodeBase.DecodeValue(ListVarData, dfParam9.DfPos, ref wYear);
                // The five bytes after the year hold month, day, hour, minute and second in that
                // order. GetRange throws when fewer than seven bytes remain from DfPos.
                var bt = ListVarData.GetRange(dfParam9.DfPos + 2, 5);
                // The format pads the year to four digits and the other parts to two, so month 3
                // prints as 03. A byte above 99 prints with three digits and widens its field.
                return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", wYear, bt[0], bt[1], bt[2], bt[3], bt[4]);
            }
        }
    }
}
