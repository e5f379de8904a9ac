/*
 * Gives NdcFile its public read accessors for per-record signals and the creation path for a new
 * data file set. There are four signal kinds: GARRAVEX signals, SMBus bit registers, custom
 * variables and adapter items. Each is found by DfDataValueType in its own dictionary, and
 * AxisType overloads turn the axis number into that key. Value reads go through _data and use
 * whatever block is current, so the overloads that take a sequence ID call Seek first. Files for
 * which Is9s() is true use a separate path: the _dicDfParam9 and _dicAuxData9 tables, a cached
 * AuxDataParam9 and max/min/total helpers. CreateFile writes the main header, then optional
 * run-info and step files, then aux data and the log, and errors become a logged 0, null or empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Weltaren;
using static Common.Weltaren.Curve;
using static Common.DataFlag;
using static Common.LogFile;
using static Common.Ndc.NdcDefine;

namespace Common.Ndc
{
    public partial class NdcFile : IDisposable, IBTSFile, IPool
    {
        #region 对外提供的数据

        /// <summary>
        /// Seeks to the GARRAVEX record of the variable's aux channel before reading, so the back index
        /// points at the right file stream and block. Any failure is logged and yields 0.
        /// </summary>
        public double CustomVarValue(Tuple<AxisType, string[], CustomVar> tupleVar, uint nSeqID)
        {
            try
            {
                //填写正确的辅通道id
                var key = AuxKey.GetKey((int)tupleVar.Item3.AuxID, 0, 0, NDC_DATA_TYPE.GARRAVEX);

                //找到正确的文件流以及block ==> 使得back index 更新
                Seek(key, nSeqID);

                string strResult;
                // The text result from the inner overload is discarded, so this entry point gives
                // only the number.
                return CustomVarValue(tupleVar.Item3, nSeqID, out strResult);

            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Looks up the signal in DicDBCsignal and returns null both when the key is absent and
        /// when the lookup throws.
        /// </summary>
        public GARRAVEXSignal GetGarravexSignal(DfDataValueType t)
        {
            try
            {
                if (DicDBCsignal.ContainsKey(t))
                {
                    return DicDBCsignal[t];
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public GARRAVEXSignal GetGarravexSignal(AxisType t)
        {
            try
            {
                // Subtracting and then adding 100001 leaves the number unchanged, so AxisType
                // 100007 becomes DfDataValueType 100007. Axis and data value numbers share one
                // numbering for GARRAVEX signals.
                var d = (DfDataValueType)((int)t - 100001 + 100001);
                return GetGarravexSignal(d);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// src ndcfile garravex value (dfdatavaluetype)
        /// </summary>
        /// <param name="t"></param>
        /// <param name="strResult"></param>
        /// <returns></returns>
        public double GarravexValue(DfDataValueType t, out string strResult)
        {
            strResult = string.Empty;
            try
            {
                // An unknown type returns 0 with strResult left empty, which callers cannot tell
                // apart from a real zero reading.
                var s = GetGarravexSignal(t);
                if (s != null)
                {
                    // The value itself comes from the GarravexValue(GARRAVEXSignal, out string)
                    // overload, which reads from the block that is current at call time.
                    return GarravexValue(s, out strResult);
                }
                else
                {
                    return 0;
                }
                
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src testcondition garravex value (axistype)
        /// </summary>
        /// <param name="t"></param>
        /// <param name="strResult"></param>
        /// <returns></returns>
        public double GarravexValue(AxisType t, out string strResult)
        {
            strResult = string.Empty;
            try
            {
                // Same identity mapping as GetGarravexSignal(AxisType). The numeric value of the axis
                // type is reused as the data value type.
                var d = (DfDataValueType)((int)t - 100001 + 100001);
                return GarravexValue(d, out strResult);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Same lookup pattern as GetGarravexSignal, but over DicCustomVar. It returns null when
        /// the key is missing or the lookup throws.
        /// </summary>
        public CustomVar GetCustomVar(DfDataValueType t)
        {
            try
            {
                if (DicCustomVar.ContainsKey(t))
                {
                    return DicCustomVar[t];
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public CustomVar GetCustomVar(AxisType t)
        {
            try
            {
                // Identity mapping in the custom-variable range: AxisType 300004 becomes
                // DfDataValueType 300004.
                var d = (DfDataValueType)((int)t - 300001 + 300001);
                return GetCustomVar(d);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }


        public double CustomVarValue(DfDataValueType t, uint nSeqID, out string strResult)
        {
            strResult = string.Empty;
            try
            {
                // This overload does not seek, so the caller must already have positioned the file
                // on the wanted record. Only the tuple overload seeks by the variable's aux ID.
                var s = GetCustomVar(t);
                if (s != null)
                {
                    return CustomVarValue(s, nSeqID, out strResult);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src ndcfile CustomVar value (axistype)
        /// </summary>
        /// <param name="t"></param>
        /// <param name="nSeqID"></param>
        /// <param name="strResult"></param>
        /// <returns></returns>
        public double CustomVarValue(AxisType t, uint nSeqID, out string strResult)
        {
            strResult = string.Empty;
            try
            {
                // Same identity mapping as GetCustomVar(AxisType), passing the sequence ID through
                // unchanged.
                var d = (DfDataValueType)((int)t - 300001 + 300001);
                return CustomVarValue(d, nSeqID, out strResult);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Picks the signal table from the numeric range of the axis type and returns that signal's
        /// Unit. Any unmatched range or missing signal yields an empty string.
        /// </summary>
        public string GetSignalUnit(AxisType t)
        {
            var strUnit = string.Empty;
            try
            {
                // All bounds are exclusive. 100001–199998 go to GARRAVEX, 200001–299998 to bit
                // registers, 300001–399998 to custom variables and 1100001–1199998 to adapter
                // items. For example, 200005 is read through GetBitRegister, while exactly 200000
                // matches no branch.
                if ((int)t > 100000 && (int)t < 199999)
                {
                    var signal = GetGarravexSignal(t);
                    if (signal != null)
                    {
                        strUnit = signal.Unit;
                    }
                }
                else if ((int)t > 200000 && (int)t < 299999)
                {
                    var signal = GetBitRegister(t);
                    if (signal != null)
                    {
                        strUnit = signal.Unit;
                    }
                }
                else if ((int)t > 300000 && (int)t < 399999)
                {
                    var signal = GetCustomVar(t);
                    if (signal != null)
                    {
                        strUnit = signal.Unit;
                    }
                }
                else if ((int)t > 1100000 && (int)t < 1199999)
                {
                    var signal = GetAdapterDfItem(t);
                    if (signal != null)
                    {
                        strUnit = signal.Unit;
                    }
                }
                return strUnit;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return strUnit;
            }
        }

        /// <summary>
        /// Uses the same range dispatch as GetSignalUnit, but returns the signal's name. It gives
        /// an empty string when the range or signal is not found.
        /// </summary>
        public string GetSignalName(AxisType t)
        {
            var strName = string.Empty;
            try
            {
                if ((int)t > 100000 && (int)t < 199999)
                {
                    var signal = GetGarravexSignal(t);
                    if (signal != null)
                    {
                        // GARRAVEX signals keep their name in the strName field, while the other
                        // three kinds use Name.
                        strName = signal.strName;
                    }
                }
                else if ((int)t > 200000 && (int)t < 299999)
                {
                    var signal = GetBitRegister(t);
                    if (signal != null)
                    {
                        strName = signal.Name;
                    }
                }
                else if ((int)t > 300000 && (int)t < 399999)
                {
                    var signal = GetCustomVar(t);
                    if (signal != null)
                    {
                        strName = signal.Name;
                    }
                }
                else if ((int)t > 1100000 && (int)t < 1199999)
                {
                    var signal = GetAdapterDfItem(t);
                    if (signal != null)
                    {
                        strName = signal.Name;
                    }
                }
                return strName;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return strName;
            }
        }


        /// <summary>
        /// Returns 0 without touching the data when no GARRAVEX is loaded, or when _data is null.
        /// </summary>
        public double SmbusValue(BitRegister bit)
        {
            try
            {
                // The check runs before _data is touched, so a file without GARRAVEX data returns
                // 0 instead of reading.
                if (!IsGarravexOK())
                {
                    return 0;
                }
                return _data.SmbusValue(bit);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src ndcfile smbus string value (axistype)
        /// </summary>
        /// <param name="tupleBit"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double SmbusValue(Tuple<AxisType, string[], BitRegister> tupleBit, uint nSeqID)
        {
            // The GARRAVEX key is built from the register's aux ID, and the seek must run before the
            // read. The read itself always uses whatever block is current.
            try
            {
                //填写正确的辅通道id
                var key = AuxKey.GetKey((int)tupleBit.Item3.AuxID, 0, 0, NDC_DATA_TYPE.GARRAVEX);

                //找到正确的文件流以及block ==> 使得back index 更新
                Seek(key, nSeqID);
                // SmbusValue(BitRegister) reads whatever block the Seek just above selected.
                // Swapping these two steps would read the previously current record.
                return SmbusValue(tupleBit.Item3);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src ndcfile smbus string value (dfdatavaluetype)
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double SmbusValue(DfDataValueType t)
        {
            try
            {
                // Resolves the register through DicSmbusBit, and an unknown type returns 0. No
                // seek happens here, so the current block is used.
                var s = GetBitRegister(t);
                if (s != null)
                {
                    return SmbusValue(s);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src testcondition smbus string value (axistype)
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double SmbusValue(AxisType t)
        {
            try
            {
                // Identity mapping in the bit-register range: AxisType 200003 becomes
                // DfDataValueType 200003.
                var d = (DfDataValueType)((int)t - 200001 + 200001);
                return SmbusValue(d);

            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Reports false when no data object is loaded. Otherwise the answer comes entirely from
        /// _data.IsGarravexOK().
        /// </summary>
        public bool IsGarravexOK()
        {
            if (_data == null)
            {
                return false;
            }
            return _data.IsGarravexOK();
        }

        /// <summary>
        /// Seeks to the record for the sequence ID with key -1 and concatenates the bytes of CCap,
        /// DCap, CEng and DEng in that order. It then decodes a length-prefixed ASCII string from
        /// them, and returns empty when the seek leaves the file not OK.
        /// </summary>
        public string GetSmbusStingData(uint nSeqID)
        {
            var result = string.Empty;
            try
            {
                Seek(-1, nSeqID);
                if (!IsOK())
                {
                    return result;
                }
                // The order of the four appends fixes the byte layout. The first byte of CCap's
                // bytes is the length, and the text starts at index 1.
                var listByte = new List<byte>();
                listByte.AddRange(BitConverter.GetBytes(CCap()));
                listByte.AddRange(BitConverter.GetBytes(DCap()));
                listByte.AddRange(BitConverter.GetBytes(CEng()));
                listByte.AddRange(BitConverter.GetBytes(DEng()));

                //测试
                var byLen = listByte[0];
                // The loop is bounded by the byte count as well as by the length, so a length byte
                // larger than the available bytes stops early instead of indexing past the list.
                var listStr = new List<string>();
                for (var i = 1; i < Math.Min(byLen + 1, listByte.Count); i++)
                {
                    listStr.Add(listByte[i].ToString("X"));
                }
                // GetRange(1, byLen) needs 1 + byLen bytes, which is what Count > byLen
                // guarantees. If the length byte is 5, bytes 1 to 5 are decoded, and if it claims
                // more than the list holds, the result stays empty.
                if (listByte.Count > byLen)
                {
                    result = System.Convert.ToString(System.Text.Encoding.ASCII.GetString(listByte.GetRange(1, byLen).ToArray()));
                }
                return result;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return result;
            }
        }

        /// <summary>
        /// Works like GetSmbusStingData, but first requires that nLog names an existing SMBus
        /// register. It then prefixes the register name and appends the hex dump of the text bytes.
        /// </summary>
        public string SmbusStingValue(uint nLog, uint nSeqID)
        {
            var result = string.Empty;
            try
            {
                BitRegister bit;
                // When the register is unknown, no seek happens and an empty string is returned.
                if (Smbus.Exists(nLog, out bit))
                {
                    Seek(-1, nSeqID);
                    if (!IsOK())
                    {
                        return result;
                    }
                    var listByte = new List<byte>();
                    listByte.AddRange(BitConverter.GetBytes(CCap()));
                    listByte.AddRange(BitConverter.GetBytes(DCap()));
                    listByte.AddRange(BitConverter.GetBytes(CEng()));
                    listByte.AddRange(BitConverter.GetBytes(DEng()));

                    //测试
                    var byLen = listByte[0];
                    var listStr = new List<string>();
                    for (var i = 1; i < Math.Min(byLen + 1, listByte.Count); i++)
                    {
                        listStr.Add(listByte[i].ToString("X"));
                    }
                    if (listByte.Count > byLen)
                    {
                        // With a length byte of 2 followed by 0x41 and 0x42, the result is "Name:
                        // AB(0x41 42)". ToString("X") does not zero-pad, so a byte of 0x0A prints
                        // as "A".
                        result = $"{bit.Name}: ";
                        result += System.Convert.ToString(System.Text.Encoding.ASCII.GetString(listByte.GetRange(1, byLen).ToArray()));
                        result += $"(0x{string.Join(" ", listStr)})";
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return result;
            }
        }

        /// <summary>
        /// Looks the register up in DicSmbusBit, and returns null when it is absent or the lookup
        /// throws.
        /// </summary>
        public BitRegister GetBitRegister(DfDataValueType t)
        {
            try
            {
                if (DicSmbusBit.ContainsKey(t))
                {
                    return DicSmbusBit[t];
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public BitRegister GetBitRegister(AxisType t)
        {
            try
            {
                // Identity mapping in the 2xxxxx range, as in SmbusValue(AxisType).
                var d = (DfDataValueType)((int)t - 200001 + 200001);
                return GetBitRegister(d);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns _listAuxTypeItem when it is set. Otherwise it walks every aux index and pairs
        /// each key's data flag with the aux ID decoded from that key.
        /// </summary>
        public List<AuxTypeItem> GetAllAuxTypeItem()
        {
            if (_listAuxTypeItem != null)
            {
                return _listAuxTypeItem;
            }
            var listItem = new List<AuxTypeItem>();
            // GetAuxCount() and GetAuxKey(i) are read in index order, so the list follows the
            // order of the aux keys.
            for (var i = 0; i < GetAuxCount(); i++)
            {
                var lAuxKey = GetAuxKey(i);
                var t = AuxDataFlag(lAuxKey);
                var nAuxID = AuxKey.GetAuxID(lAuxKey);
                listItem.Add(new AuxTypeItem(t, nAuxID));
            }
            return listItem;
        }

        /// <summary>
        /// Answers whether detail data can contain the axis type. Files for which Is9s() is true
        /// decide by their param and aux tables, and other files accept everything except the two
        /// totals on old versions.
        /// </summary>
        public bool DetailExistsType(AxisType t)
        {
            try
            {
                if (Is9s())
                {
                    // A type exists in a 9s file only when it is a key of _dicDfParam9 or of
                    // _dicAuxData9. A null table counts as not containing it.
                    if ((_dicDfParam9 != null && _dicDfParam9.ContainsKey(t)) || (_dicAuxData9 != null && _dicAuxData9.ContainsKey(t)))
                    {
                        return true;
                    }
                    return false;
                }

                if (t == AxisType.TotalCapacity || t == AxisType.TotalEnergy)
                {
                    // TotalCapacity and TotalEnergy are rejected only when both the declared and
                    // the real file version are below Ver13. Either one at Ver13 or above is
                    // enough to accept them.
                    if (_ndcVersion < NdcVer.Ver13 && _realNdcVersion < NdcVer.Ver13)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                // On an exception the method reports the type as present, so callers go on to
                // attempt the read.
                return true;
            }
        }

        /// <summary>
        /// Collects the variable parameters of a 9s file. Each comes with a label array of
        /// "VarParam", the global/aux ID string and the parameter name, in the dictionary's
        /// enumeration order.
        /// </summary>
        public List<Tuple<AxisType, string[], DfParam>> GetDfParam9s()
        {
            try
            {
                if (!Is9s())
                {
                    return new List<Tuple<AxisType, string[], DfParam>>();
                }
                var listVarParam = new List<Tuple<AxisType, string[], DfParam>>();
                foreach (var item in _dicDfParam9)
                {
                    // Only keys from 400000 to 499998 inclusive are variable parameters. Other
                    // entries of _dicDfParam9 are skipped.
                    if ((int)item.Key >= 400000 && (int)item.Key <= 499998)
                    {
                        var strTypes = new[] { "VarParam", item.Value.GetGlobalIDAuxIDStr(), item.Value.Name };
                        listVarParam.Add(new Tuple<AxisType, string[], DfParam>(item.Key, strTypes, item.Value));
                    }
                }
                return listVarParam;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return new List<Tuple<AxisType, string[], DfParam>>();
            }
        }

        /// <summary>
        /// Returns the text value of a 9s parameter at the current block. Any failed precondition
        /// gives an empty string.
        /// </summary>
        public string GetDfParamValueStr(AxisType t)
        {
            var strResult = string.Empty;
            try
            {
                if (!Is9s())
                {
                    return string.Empty;
                }
                // The checks run in a fixed order: 9s file, type present, file OK, and finally the
                // key itself. The direct ContainsKey still guards the indexer, because
                // DetailExistsType also accepts keys found only in _dicAuxData9.
                if (!DetailExistsType(t))
                {
                    return string.Empty;
                }
                if (!IsOK())
                {
                    return string.Empty;
                }
                if (!_dicDfParam9.ContainsKey(t))
                {
                    return string.Empty;
                }
                var param = _dicDfParam9[t];
                return _data.GetDfParamValueStr(param);
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns null for files for which Is9s() is false, or for keys missing from _dicDfParam9.
        /// It does not look at the file position.
        /// </summary>
        public DfParam GetDfParam(AxisType t)
        {
            try
            {
                if (!Is9s())
                {
                    return null;
                }
                if (_dicDfParam9.ContainsKey(t))
                {
                    return _dicDfParam9[t];
                }
                return null;
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads a 9s aux value for the axis type from the current block. It passes this NdcFile to
        /// _data, and any failed check leaves the result at 0.
        /// </summary>
        public double GetAuxData9s(AxisType t)
        {
            double dResult = 0;
            try
            {
                //必须是9s文件
                if (!Is9s())
                {
                    return dResult;
                }
                if (!DetailExistsType(t))
                {
                    return dResult;
                }
                if (!IsOK())
                {
                    return dResult;
                }
                return _data.GetAuxData9s(t, this);
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return dResult;
            }
        }

        /// <summary>
        /// Produces the max and min of the 9s aux values of one unit type at a sequence ID.
        /// Dedicated max/min axes are preferred, and the method falls back to scanning every aux
        /// axis of that unit. Only volt and temp are handled, and other unit types leave all three
        /// ref values untouched.
        /// </summary>
        private void MaxMinAuxValue9(uint nSeqID, Unit.type ut, ref double dMax, ref double dMin, ref bool bEnable)
        {
            try
            {
                if (!Is9s())
                {
                    return;
                }

                bool bMax = false;
                bool bMin = false;
                if (ut == Unit.type.volt)
                {
                    //Max
                    if (DetailExistsType(AxisType.AuxMaxVolt))
                    {
                        // GetAuxData9s reads from the current block, so each read is preceded by
                        // its own Seek with key 0 to the sequence ID.
                        Seek(0, nSeqID);
                        if (IsOK())
                        {
                            dMax = GetAuxData9s(AxisType.AuxMaxVolt);
                            bMax = true;
                        }
                    }
                    //Min
                    if (DetailExistsType(AxisType.AuxMinVolt))
                    {
                        Seek(0, nSeqID);
                        if (IsOK())
                        {
                            dMin = GetAuxData9s(AxisType.AuxMinVolt);
                            bMin = true;
                        }
                    }
                    //一种可能性
                    if (bMax && bMin)
                    {
                        // When both dedicated axes were read, their values are final and the
                        // per-channel scan is skipped.
                        bEnable = true;
                        return;
                    }
                }
                else if (ut == Unit.type.temp)
                {
                    //Max
                    if (DetailExistsType(AxisType.AuxMaxTemp))
                    {
                        Seek(0, nSeqID);
                        if (IsOK())
                        {
                            dMax = GetAuxData9s(AxisType.AuxMaxTemp);
                            bMax = true;
                        }
                    }
                    //Min
                    if (DetailExistsType(AxisType.AuxMinTemp))
                    {
                        Seek(0, nSeqID);
                        if (IsOK())
                        {
                            dMin = GetAuxData9s(AxisType.AuxMinTemp);
                            bMin = true;
                        }
                    }
                    //一种可能性
                    if (bMax && bMin)
                    {
                        bEnable = true;
                        return;
                    }
                }
                else
                {
                    return;
                }
                // The scan is reached when at least one dedicated value is missing. It fills in
                // only the side still unknown, so a dedicated max found above is kept while the
                // min comes from the channels.
                var listAxis = GetAuxDataParam9().GetAuxAxisType(ut);
                foreach (var t in listAxis)
                {
                    Seek(0, nSeqID);
                    if (!IsOK())
                    {
                        continue;
                    }
                    //这里调用的时0的状态，所以将值存起来
                    var d = GetAuxData9s(t);
                    // The comparisons start from the caller's dMax and dMin, so those must be
                    // seeded. For example, with dMax at double.MinValue and channel readings of
                    // 3.1, 3.4 and 3.2, dMax ends at 3.4.
                    if (!bMax && d > dMax)
                    {
                        dMax = d;
                    }
                    if (!bMin && d < dMin)
                    {
                        dMin = d;
                    }
                    // bEnable becomes true after any single readable channel, even if no
                    // comparison changed a value.
                    bEnable = true;
                }
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Adds every readable 9s aux value of the unit type at the sequence ID onto the caller's
        /// dTotal and nCount. The caller divides them to get an average.
        /// </summary>
        private void TotalAuxValue9(uint nSeqID, Unit.type ut, ref double dTotal, ref int nCount, ref bool bEnable)
        {
            try
            {
                if (!Is9s())
                {
                    return;
                }

                var listAxis = GetAuxDataParam9().GetAuxAxisType(ut);
                // When no aux axis exists for the unit, the method returns with the ref values
                // untouched and bEnable unchanged.
                if (listAxis.Count <= 0)
                {
                    return;
                }
                foreach (var t in listAxis)
                {
                    Seek(0, nSeqID);
                    if (!IsOK())
                    {
                        continue;
                    }
                    //这里调用的时0的状态，所以将值存起来
                    var d = GetAuxData9s(t);
                    // Values accumulate onto what the caller passes in. Readings of 25 and 27 add
                    // 52 to dTotal and 2 to nCount, and records that are not OK are skipped
                    // without counting.
                    dTotal += d;
                    nCount++;
                    bEnable = true;
                }
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Lists the statistic types available in a 9s file, filtered by data type. The default
        /// undefine takes both the voltage and the temperature groups.
        /// </summary>
        public List<AuxDataType.type> GetStatisticsAuxDataType9(AuxDataType.DataType t = AuxDataType.DataType.undefine)
        {
            var listResult = new List<AuxDataType.type>();
            try
            {
                if (!Is9s())
                {
                    return listResult;
                }
                if (t == AuxDataType.DataType.Volt || t == AuxDataType.DataType.undefine)
                {
                    if (DetailExistsType(AxisType.AuxMaxVolt))
                    {
                        listResult.Add(AuxDataType.type.MaxVolt);
                    }
                    if (DetailExistsType(AxisType.AuxMinVolt))
                    {
                        listResult.Add(AuxDataType.type.MinVolt);
                    }
                    // DiffVolt is offered only when both MaxVolt and MinVolt exist, because a
                    // difference needs both ends. The Contains check keeps it from being added
                    // twice.
                    if (listResult.Contains(AuxDataType.type.MaxVolt)
                        && listResult.Contains(AuxDataType.type.MinVolt)
                        && !listResult.Contains(AuxDataType.type.DiffVolt))
                    {
                        listResult.Add(AuxDataType.type.DiffVolt);
                    }
                }
                if (t == AuxDataType.DataType.Temp || t == AuxDataType.DataType.undefine)
                {
                    if (DetailExistsType(AxisType.AuxMaxTemp))
                    {
                        listResult.Add(AuxDataType.type.MaxTemp);
                    }
                    if (DetailExistsType(AxisType.AuxMinTemp))
                    {
                        listResult.Add(AuxDataType.type.MinTemp);
                    }
                    if (listResult.Contains(AuxDataType.type.MaxVolt)
                        && listResult.Contains(AuxDataType.type.MinVolt)
                        && !listResult.Contains(AuxDataType.type.DiffVolt))
                    {
                        listResult.Add(AuxDataType.type.DiffVolt);
                    }
                }
                return listResult;
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return listResult;
            }
        }

        /// <summary>
        /// Builds the aux layout of a 9s file from _dicAuxData9, grouping the keys by aux ID and by
        /// voltage or temperature. The result is cached in _auxDataParam9, and files for which
        /// Is9s() is false get a fresh empty object.
        /// </summary>
        public AuxDataParam9 GetAuxDataParam9()
        {
            try
            {
                if (!Is9s())
                {
                    return new AuxDataParam9();
                }
                // The cache is reused only when HasValue() is true, so a layout that came out
                // empty is rebuilt on every call.
                if (_auxDataParam9 != null && _auxDataParam9.HasValue())
                {
                    return _auxDataParam9;
                }
                var param = new AuxDataParam9();
                var listAuxDataType = new List<AuxDataType.type>
                {
                    AuxDataType.type.Aux9s_U,
                    AuxDataType.type.Aux9s_T
                };
                var dicAuxTypeItem9 = new Dictionary<int, AuxTypeItem9>();
                var dicAuxItem = new Dictionary<AuxDataType.type, List<Tuple<AxisType, int>>>();
                var listAuxID = new List<int>();
                foreach (var item in _dicAuxData9)
                {
                    var nAuxID = 0;
                    var auxDataType = AuxDataType.type.undefine;
                    // The bounds are exclusive. Keys 500001–509998 are voltage channels with aux
                    // ID key−500000, and 510001–519998 are temperature channels with aux ID
                    // key−510000. For example, key 510012 becomes aux 12 of type Aux9s_T, and keys
                    // outside both ranges are ignored.
                    if ((int)item.Key > 500000 && (int)item.Key < 509999)
                    {
                        nAuxID = (int)item.Key - 500000;
                        auxDataType = AuxDataType.type.Aux9s_U;
                    }
                    else if ((int)item.Key > 510000 && (int)item.Key < 519999)
                    {
                        nAuxID = (int)item.Key - 510000;
                        auxDataType = AuxDataType.type.Aux9s_T;
                    }
                    else
                    {
                        continue;
                    }

                    if (!listAuxID.Contains(nAuxID))
                    {
                        listAuxID.Add(nAuxID);
                    }
                    if (!dicAuxItem.ContainsKey(auxDataType))
                    {
                        dicAuxItem[auxDataType] = new List<Tuple<AxisType, int>>();
                    }
                    dicAuxItem[auxDataType].Add(new Tuple<AxisType, int>(item.Key, nAuxID));
                    AuxTypeItem9 at = null;
                    // The first key seen for an aux ID creates its entry. That entry gets a list
                    // only for the data types whose axis, from TypeToAxisType9, is itself in
                    // _dicAuxData9.
                    if (!dicAuxTypeItem9.ContainsKey(nAuxID))
                    {
                        dicAuxTypeItem9[nAuxID] = new AuxTypeItem9();
                        at = dicAuxTypeItem9[nAuxID];
                        at.AuxID = nAuxID;

                        foreach (var d in listAuxDataType)
                        {
                            var ax = AuxDataType.TypeToAxisType9(d, nAuxID);
                            if (_dicAuxData9.ContainsKey(ax))
                            {
                                at.DicAuxType[d] = new List<AxisType>();
                            }
                        }
                    }
                    else
                    {
                        at = dicAuxTypeItem9[nAuxID];
                    }
                    // A key is recorded under its aux ID only when the matching list was created,
                    // so keys whose type has no registered axis are left out of DicAuxType.
                    if (at.DicAuxType.ContainsKey(auxDataType))
                    {
                        at.DicAuxType[auxDataType].Add(item.Key);
                    }
                }

                // The aux IDs are sorted ascending, so ListAuxParam is in aux ID order whatever
                // the dictionary's enumeration order is.
                listAuxID.Sort();
                foreach (var id in listAuxID)
                {
                    if (dicAuxTypeItem9.ContainsKey(id))
                    {
                        param.ListAuxParam.Add(dicAuxTypeItem9[id]);
                    }
                }

                foreach (var aux in listAuxDataType)
                {
                    if (dicAuxItem.ContainsKey(aux))
                    {
                        var dataType = AuxDataType.TypeToDataType(aux);
                        if (dataType != AuxDataType.DataType.undefine
                            && !param.ListDataType.Contains(dataType))
                        {
                            param.ListDataType.Add(dataType);
                        }
                        if (!param.AuxDataType.Contains(aux))
                        {
                            param.AuxDataType.Add(aux);
                        }
                        // For each type, DicAuxItem holds (axis, aux ID) pairs ordered by aux ID.
                        // Voltage is processed before temperature, so ListDataType and AuxDataType
                        // list them in that order.
                        param.DicAuxItem[aux] = dicAuxItem[aux].OrderBy(p => p.Item2).ToList();
                    }
                }

                // The statistic types, such as max/min, add their data types to ListDataType when
                // those are not listed yet.
                param.StatisticsDataType = GetStatisticsAuxDataType9();
                foreach (var t in param.StatisticsDataType)
                {
                    var dataType = AuxDataType.TypeToDataType(t);
                    if (dataType != AuxDataType.DataType.undefine
                            && !param.ListDataType.Contains(dataType))
                    {
                        param.ListDataType.Add(dataType);
                    }
                }
                // The result is cached only on the success path. An exception returns a new empty
                // object and leaves the cache unchanged.
                _auxDataParam9 = param;
                return param;
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
                return new AuxDataParam9();
            }
        }

        /// <summary>
        /// Returns 0 when no GARRAVEX is loaded. Reads from the current block.
        /// </summary>
        public double AdapterValue(AdapterRtDfItem item)
        {
            // Delegates to _data.AdapterValue only when GARRAVEX data is loaded, and returns 0
            // otherwise.
            try
            {
                if (!IsGarravexOK())
                {
                    return 0;
                }
                return _data.AdapterValue(item);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src ndcfile adapter value (axistype)
        /// </summary>
        /// <param name="tupleAdapter"></param>
        /// <param name="nSeqID"></param>
        /// <returns></returns>
        public double AdapterValue(Tuple<AxisType, string[], AdapterRtDfItem> tupleAdapter, uint nSeqID)
        {
            try
            {
                //填写正确的辅通道id
                var key = AuxKey.GetKey((int)tupleAdapter.Item3.AuxID, 0, 0, NDC_DATA_TYPE.GARRAVEX);

                //找到正确的文件流以及block ==> 使得back index 更新
                Seek(key, nSeqID);
                // Uses the block selected by the seek on the item's aux GARRAVEX key.
                return AdapterValue(tupleAdapter.Item3);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Looks the item up in DicAdapterDfItem, and returns null when it is absent or the lookup
        /// throws.
        /// </summary>
        public AdapterRtDfItem GetAdapterDfItem(DfDataValueType t)
        {
            try
            {
                if (DicAdapterDfItem.ContainsKey(t))
                {
                    return DicAdapterDfItem[t];
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public AdapterRtDfItem GetAdapterDfItem(AxisType t)
        {
            try
            {
                // Adapter axes do not share numbers with their data value types: the number is
                // shifted down by 600000. AxisType 1100005 becomes DfDataValueType 500005.
                var d = (DfDataValueType)((int)t - 1100001 + 500001);
                return GetAdapterDfItem(d);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return null;
            }
        }

        public double AdapterValue(DfDataValueType t)
        {
            try
            {
                // An unknown adapter type returns 0. No seek happens, so the current block is
                // read.
                var s = GetAdapterDfItem(t);
                if (s != null)
                {
                    return AdapterValue(s);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// src testcondition adapter value (axistype)
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double AdapterValue(AxisType t)
        {
            try
            {
                // Same 600000 shift as GetAdapterDfItem(AxisType): 1100001 maps to 500001.
                var d = (DfDataValueType)((int)t - 1100001 + 500001);
                return AdapterValue(d);

            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        public SignalStatVar GetSignalStatVar()
        {
            // Returns the stored _sigStatVar field as it is.
            return _sigStatVar;
        }

#endregion

        /// <summary>
        /// step, channel number list
        /// </summary>
        /// <param name="listAuxChl"></param>
        /// <param name="strVer"></param>
        /// <param name="strTestGuid"></param>
        /// <returns></returns>
        public bool CreateFile(List<AuxChl> listAuxChl, string strVer, string strTestGuid)
        {
            try
            {
                // _errCode is cleared first, so any error text left after this call comes from
                // this attempt.
                _errCode = string.Empty;
                if (!CreateMain(strVer, strTestGuid))
                {
                    return false;
                }
                // The step file exists only for Plus or Extract versions. Its data size must be in
                // _dicDataSize before CreateStep runs.
                if (NdcDefine.IsPlus(_ndcVersion) || IsExtract(_ndcVersion))
                {
                    var key = AuxKey.GetKey(0, 0, 0, NDC_DATA_TYPE.Step);
                    _dicDataSize[key] = NdcDataSize(_ndcVersion, key);
                    if (!CreateStep(strVer, strTestGuid))
                    {
                        return false;
                    }
                }
                // Ver5 and later use CreateAuxData80, which also receives the version and test
                // GUID. Older versions use CreateAuxData with the channel list alone.
                if (_ndcVersion >= NdcVer.Ver5)
                {
                    if (!CreateAuxData80(listAuxChl, strVer, strTestGuid))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!CreateAuxData(listAuxChl))
                    {
                        return false;
                    }
                }
                // The return value of CreateLog is not checked. The file is marked open once the
                // log step finishes.
                CreateLog(strVer, strTestGuid);
                _isOpened = true;
                return true;
            }
            catch (Exception ex)
            {
                CloseFile();
                LogErr(ex.ToString());
                _isOpened = false;
                return false;
            }
            finally
            {
                // When _isOpened is false at exit, the finally block closes the file. This covers
                // early false returns as well as exceptions, so streams opened by earlier steps
                // are released.
                if (!_isOpened)
                {
                    CloseFile();
                }
            }
        }

        /// <summary>
        /// Converts the GUID string with StrChg.Str16ToBuf into a fixed 16-byte field. Shorter
        /// output leaves trailing zeros, and bytes past 16 are dropped.
        /// </summary>
        public void SetTestGuid(ref NdcHeadPlus ndcHead, string strGuid)
        {
            //TestGuid
            var listTestGuid = StrChg.Str16ToBuf(strGuid);
            var tbuf = new byte[16];
            for (var i = 0; i < Math.Min(16, listTestGuid.Count); i++)
            {
                tbuf[i] = listTestGuid[i];
            }
            ndcHead.btTestGuid = tbuf;
        }

        /// <summary>
        /// Opens stream slot 0 on FullFilePathMain and writes the main header. When a stream
        /// already exists for slot 0, it returns true without writing anything.
        /// </summary>
        private bool CreateMain(string strVersion, string strTestGuid)
        {
            MyBinaryReader br = null;
            MyBinaryWriter bw = null;
            if (GetFileStream(0, ref br, ref bw))
            {
                return true;
            }
            CloseFileStream(0);
            // The reader and the writer wrap the same FileStream, so they share one position.
            // FileShare.Read lets other processes read while this process writes.
            _dicFileStream[0] = new FileStream(FullFilePathMain, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            _dicFileReader[0] = new MyBinaryReader(_dicFileStream[0]);
            _dicFileWriter[0] = new MyBinaryWriter(_dicFileStream[0]);
            var ndcHead = new NdcHeadPlus
            {
                wVersion = (ushort)_ndcVersion
            };
            // The time zone values are stored in fields because CreateRunInfo reuses them, so they
            // must be set before CreateRunInfo is called below.
            _timeZone = Common.ValueValidate.GetCurrTimeZone();
            _timeZoneAllMin = Common.ValueValidate.GetCurrTimeZoneMin();
            ndcHead.btTimeZone = _timeZone; //8bit, [-12,+13]
            // Only the minute part within the hour is kept: 330 minutes gives 30. The C# remainder
            // keeps the sign, so -210 gives -30.
            ndcHead.btTimeZoneMin = (sbyte)(_timeZoneAllMin % 60); //8bit, [0-60]
            _mainFileDataFlag = NdcFlag.MAIN_HEAD;
            ndcHead.wFlag = (ushort)_mainFileDataFlag;
            // The main file's data size is registered under key 0 before the header is written.
            _dicDataSize[0] = NdcDataSize(_ndcVersion, 0);
            SetVersion(ref ndcHead, strVersion);
            SetTestGuid(ref ndcHead, strTestGuid);
            WriteNdcHead(_dicFileWriter[0], ndcHead);
            // Run-info is created only for Extract versions, and its failure makes the whole main
            // creation fail.
            if (IsExtract((NdcVer)ndcHead.wVersion))
            {
                if (!CreateRunInfo(strVersion, strTestGuid))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the version string's bytes into the 100-byte btVersion field, padding with zeros.
        /// A string that gives 10 bytes is stored as those 10 bytes followed by 90 zeros.
        /// </summary>
        public void SetVersion(ref NdcHeadPlus ndcHead, string strVersion)
        {
            var tbuf = StrChg.StrToByte(strVersion);
            var listbuf = new List<byte>();
            listbuf.AddRange(tbuf);
            // After this loop the list holds at least 100 bytes, so inputs of up to 100 bytes take
            // the first branch.
            while (listbuf.Count < 100)
            {
                listbuf.Add(0);
            }

            if (listbuf.Count <= 100)
            {
                tbuf = listbuf.ToArray();
            }
            else
            {
                tbuf = new byte[100];
                Array.Copy(listbuf.ToArray(), 0, tbuf, 0, 100);
                listbuf.ToArray().CopyTo(tbuf, 0);
            }
            ndcHead.btVersion = tbuf;
        }

        /// <summary>
        /// Same 100-byte zero-padded encoding as the NdcHeadPlus overload, applied to the older
        /// NdcHead structure.
        /// </summary>
        public void SetVersion(ref NdcHead ndcHead, string strVersion)
        {
            var tbuf = StrChg.StrToByte(strVersion);
            var listbuf = new List<byte>();
            listbuf.AddRange(tbuf);
            while (listbuf.Count < 100)
            {
                listbuf.Add(0);
            }

            if (listbuf.Count <= 100)
            {
                tbuf = listbuf.ToArray();
            }
            else
            {
                tbuf = new byte[100];
                Array.Copy(listbuf.ToArray(), 0, tbuf, 0, 100);
                listbuf.ToArray().CopyTo(tbuf, 0);
            }
            ndcHead.btVersion = tbuf;
        }

        /// <summary>
        /// Opens the run-info stream under AuxKey.GetRunInfoKey() and writes its header. Like
        /// CreateMain, it returns true without writing when a stream for that key already exists.
        /// </summary>
        private bool CreateRunInfo(string strVersion, string strTestGuid)
        {
            MyBinaryReader br = null;
            MyBinaryWriter bw = null;
            var key = AuxKey.GetRunInfoKey();
            if (GetFileStream(key, ref br, ref bw))
            {
                return true;
            }
            CloseFileStream(key);
            // The data size for the run-info key is registered before the stream is opened, as is
            // done for the main file and the step file.
            _dicDataSize[key] = NdcDataSize(_ndcVersion, key);
            _dicFileStream[key] = new FileStream(FullFilePathRunInfo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            _dicFileReader[key] = new MyBinaryReader(_dicFileStream[key]);
            _dicFileWriter[key] = new MyBinaryWriter(_dicFileStream[key]);

            //先创建头部
            var ndcHead = new NdcHeadPlus();
            ndcHead.wVersion = (ushort)_ndcVersion;
            // The time zone comes from the fields CreateMain just set, so the run-info header
            // carries the same zone as the main header.
            ndcHead.btTimeZone = _timeZone;
            ndcHead.btTimeZoneMin = (sbyte)(_timeZoneAllMin % 60);
            // Run-info writes its own flag, RUN_INFO (18), and does not set _mainFileDataFlag.
            ndcHead.wFlag = (ushort)NdcDefine.NdcFlag.RUN_INFO;
            SetVersion(ref ndcHead, strVersion);
            SetTestGuid(ref ndcHead, strTestGuid);
            WriteNdcHead(_dicFileWriter[key], ndcHead);
            return true;
        }
    }
}
