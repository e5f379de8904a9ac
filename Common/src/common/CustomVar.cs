/*
 * Describes one calculated unit: its name, unit, calculation type and inputs. The inputs are a
 * list of global signal indexes, a list of reference strings, or a GarravexJoin when the type is
 * Join. The type can be read or written as a byte or as its localized name, and Check and HasValue
 * validate the unit before use. The global indexes are packed into bytes for storage by
 * GetParamArray and unpacked by SetListSignalGlobal. At run time a numeric result is read as 32
 * raw bits at DataPos from the channel whose AuxID matches, while Join results come from
 * GarravexJoin. IsNested walks reference strings between units of one Grouping to find reference
 * cycles.
 */
using Common.Resource;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class CustomVar
    {
        private string _name = string.Empty;
        /// <summary>
        /// Holds a CustomType value as a byte; 0 (Undefine) until a type is set, which makes Check
        /// fail.
        /// </summary>
        private byte _cusType;
        private string _unit = string.Empty;
        /// <summary>
        /// Matched against VirtualAuxChl.AuxID by HasVirtualAuxData and GetValue to pick the
        /// channel a numeric result is read from.
        /// </summary>
        private uint _auxID;
        /// <summary>
        /// Offset handed to BmsEnum.GetValueFromAuxData when the 32-bit result is taken from the
        /// channel data.
        /// </summary>
        private uint _dataPos;
        private uint _globalVar;
        //缓存非连接计算类型的计算单元信号集合
        private List<uint> _listSignalGlobal = new List<uint>();
        //缓存连接计算类型的计算单元信号集合
        private List<string> _listSignalStr = new List<string>();
        //连接类型计算单元解析数据对象
        private GarravexJoin _joinInfo = new GarravexJoin();

        /// <summary>
        /// Every type except Undefine and Count, in enum order.
        /// </summary>
        private static CustomType[] _defaultCustomTypes =
        {
            CustomType.Max,
            CustomType.Min,
            CustomType.Mean,
            CustomType.Range,
            CustomType.Sum,
            CustomType.Join,
        };
        /// <summary>
        /// Returns the shared array itself, so a caller that edits an element changes the defaults
        /// for every later reader.
        /// </summary>
        public static CustomType[] DefaultCustomTypes { get => _defaultCustomTypes; set => _defaultCustomTypes = value; }

        /// <summary>
        /// 计算类型，切换类型时清除另一类计算参数
        /// </summary>
        public byte CusType
        {
            get => _cusType;
            set
            {
                // The clearing runs only when the type actually changes. For example, Max to Join
                // empties both signal lists, while Max to Sum keeps them, since both numeric types
                // use the same inputs.
                if (_cusType != value)
                {
                    if (value == (byte)CustomType.Join)
                    {
                        _listSignalGlobal.Clear();
                        _listSignalStr.Clear();
                    }
                    else if (_cusType == (byte)CustomType.Join && _joinInfo != null)
                    {
                        // Leaving Join clears the join items but keeps the GarravexJoin object.
                        _joinInfo.ListJoinItem.Clear();
                    }
                }
                _cusType = value;
            }
        }
        public string Name { get => _name; set => _name = value; }
        public string Unit { get => _unit; set => _unit = value; }
        public uint AuxID { get => _auxID; set => _auxID = value; }
        public uint DataPos { get => _dataPos; set => _dataPos = value; }
        public uint GlobalVar { get => _globalVar; set => _globalVar = value; }
        /// <summary>
        /// The setter accepts null; HasValue and GetParamArray treat a null list like an empty one.
        /// </summary>
        public List<uint> ListSignalGlobal { get => _listSignalGlobal; set => _listSignalGlobal = value; }
        public List<string> ListSignalStr { get => _listSignalStr; set => _listSignalStr = value; }
        public GarravexJoin JoinInfo { get => _joinInfo; set => _joinInfo = value; }

        /// <summary>
        /// The signal lists come from the field initializers, so a new object starts with empty
        /// lists and an Undefine type.
        /// </summary>
        public CustomVar()
        {
            _name = string.Empty;
            _cusType = 0;
            _unit = string.Empty;
            _auxID = 0;
            _dataPos = 0;
            _globalVar = 0;
            _joinInfo = new GarravexJoin();
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="strName">计算单元名称</param>
        /// <param name="nType">计算类型 <see cref="CustomType"/></param>
        /// <param name="strUnit">计算单元单位</param>
        public CustomVar(string strName, byte nType, string strUnit = "")
        {
            _name = strName;
            // Stored directly rather than through CusType, so no clearing runs; the lists are
            // empty at this point anyway.
            _cusType = nType;
            _auxID = 0;
            _dataPos = 0;
            _globalVar = 0;
            _unit = strUnit;
            _joinInfo = new GarravexJoin();
        }
        /// <summary>
        /// clone
        /// </summary>
        /// <returns></returns>
        public CustomVar Clone()
        {
            // The clone goes through serialization. That is why this class and GarravexJoin carry
            // [Serializable].
            return Serializer.CloneObject<CustomVar>(this);
        }
        /// <summary>
        /// Equal when both objects serialize to the same JSON, so every serialized property, list
        /// order included, must match; a null argument serializes to "null" and never matches. This
        /// is an overload, not an override of object.Equals.
        /// </summary>
        public bool Equals(CustomVar obj)
        {
            var objStr = JsonConvert.SerializeObject(obj);
            return JsonConvert.SerializeObject(this).Equals(objStr);
        }
        /// <summary>
        /// 检查当前设置参数是否有效
        /// </summary>
        /// <returns></returns>
        public bool HasValue()
        {
            // A Join unit needs a non-null GarravexJoin that reports HasValue. Any other byte,
            // Undefine included, only needs one or more global signal indexes; ListSignalStr is
            // not looked at.
            if (this._cusType == (byte)CustomType.Join)
            {
                if (this._joinInfo == null || !this._joinInfo.HasValue())
                {
                    return false;
                }
                return true;
            }
            else
            {
                //非连接类型参数
                if (_listSignalGlobal == null || _listSignalGlobal.Count == 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 获取计算类型名称
        /// </summary>
        /// <returns></returns>
        public string GetCusType()
        {
            // An unknown byte gives an empty string.
            return GetCusType(_cusType); ;
        }
        /// <summary>
        /// 设置计算类型
        /// </summary>
        /// <param name="str"></param>
        public void SetCusType(string str)
        {
            // Writes the field directly, so unlike the CusType setter nothing is cleared. A name
            // that matches no resource string sets Undefine (0).
            _cusType = (byte)GetCusType(str);
        }
        /// <summary>
        /// 根据类型数据获取对应类型字符串
        /// </summary>
        /// <param name="nType"><see cref="CustomType"/></param>
        /// <returns></returns>
        public static string GetCusType(byte nType)
        {
            string str = string.Empty;
            // Unknown bytes, including Undefine and Count, fall to default and return an empty
            // string.
            switch (nType)
            {
                case (byte)CustomType.Max:
                    str = Resource.Resource.maxValue;
                    break;
                case (byte)CustomType.Min:
                    str = Resource.Resource.minValue;
                    break;
                case (byte)CustomType.Mean:
                    str = Resource.Resource.mean;
                    break;
                case (byte)CustomType.Range:
                    str = Resource.Resource.RangeValue;
                    break;
                case (byte)CustomType.Sum:
                    str = Resource.Resource.SumValue;
                    break;
                case (byte)CustomType.Join:
                    str = Resource.Resource.Join;
                    break;
                default:
                    break;
            }
            return str;
        }
        /// <summary>
        /// 根据计算类型名称返回对应计算类型枚举值
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static CustomType GetCusType(string strType)
        {
            // Matching is an exact, case-sensitive compare with the current resource strings, so a
            // name saved under another language gives Undefine. A null strType throws
            // NullReferenceException.
            CustomType nType = CustomType.Undefine;
            if (strType.Equals(Resource.Resource.maxValue))
            {
                nType = CustomType.Max;
            }
            else if (strType.Equals(Resource.Resource.minValue))
            {
                nType = CustomType.Min;
            }
            else if (strType.Equals(Resource.Resource.mean))
            {
                nType = CustomType.Mean;
            }
            else if (strType.Equals(Resource.Resource.RangeValue))
            {
                nType = CustomType.Range;
            }
            else if (strType.Equals(Resource.Resource.SumValue))
            {
                nType = CustomType.Sum;
            }
            else if (strType.Equals(Resource.Resource.Join))
            {
                nType = CustomType.Join;
            }
            else
            {
            }
            return nType;
        }
        /// <summary>
        /// 根据计算类型值判断是否是数值型计算类型
        /// </summary>
        /// <param name="nType"><see cref="CustomType"/></param>
        /// <returns></returns>
        public static bool IsNumType(byte nType)
        {
            CustomType cusType = (CustomType)nType;
            // Max through Sum count as numeric. Join, Undefine, Count and any out-of-range byte
            // return false.
            switch (cusType)
            {
                case CustomType.Max:
                case CustomType.Min:
                case CustomType.Mean:
                case CustomType.Range:
                case CustomType.Sum:
                    return true;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// 设置分组计算对象单项参数值
        /// </summary>
        /// <param name="t">分组对象属性类型 <see cref="Grouping.ColType"/></param>
        /// <param name="obj"></param>
        public void SetParamValue(Grouping.ColType t, object obj)
        {
            try
            {
                string str = string.Empty;
                // A null or whitespace value becomes an empty string. For CalcType this yields
                // Undefine, and for GroupName it makes Check fail later.
                if (obj != null && !String.IsNullOrWhiteSpace(obj.ToString()))
                {
                    str = obj.ToString();
                }
                switch (t)
                {
                    case Grouping.ColType.GroupName:
                        this.Name = str;
                        break;
                    case Grouping.ColType.CalcType:
                        this.SetCusType(str);
                        break;
                    case Grouping.ColType.Unit:
                        this.Unit = str;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the caller gets no signal that the value was not
                // applied.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 计算对象参数有效性检查
        /// </summary>
        /// <param name="strMsg">返回消息</param>
        /// <returns></returns>
        public bool Check(out string strMsg)
        {
            strMsg = string.Empty;
            // Rules checked in order: a non-whitespace name first, then a type byte from 1 to 6.
            // For example, 7 (Count) or 0 fails with the type value put into the message.
            if (String.IsNullOrWhiteSpace(_name))
            {
                strMsg = string.Format(Resource.Resource.CustomNameEmpty);
                return false;
            }
            if (_cusType == (byte)CustomType.Undefine || _cusType >= (byte)CustomType.Count)
            {
                strMsg = string.Format(Resource1.NoCalculateType, _cusType);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取计算对象引用符号
        /// </summary>
        /// <returns></returns>
        public string GetIfStr()
        {
            // Reference symbol of this unit, e.g. Name "T1" gives "Var_T1". IsNested compares
            // ListSignalStr entries against this form.
            return string.Format("Var_{0}", this.Name);
        }
        /// <summary>
        /// 获取数据库存储的计算单元参数信息
        /// </summary>
        /// <param name="listData">存储数据</param>
        /// <returns></returns>
        public bool GetParamArray(ref List<byte> listData)
        {
            try
            {
                // A null or empty list returns true and leaves listData as the caller passed it.
                if (ListSignalGlobal == null || ListSignalGlobal.Count == 0)
                {
                    return true; ;
                }
                // Key is the output byte number and value is its bits. Keys are added in ascending
                // order, one per 8 indexes up to the maximum.
                Dictionary<int, byte> dic = new Dictionary<int, byte>();
                int nByteIndex = 0;
                uint maxValue = ListSignalGlobal.Max();
                // One byte per 8 indexes up to the largest. Example: {0, 3, 9} has maximum 9,
                // giving 2 bytes: byte 0 gets bits 0 and 3 (0x09) and byte 1 gets bit 1 (0x02), so
                // the result is [0x09, 0x02].
                for (int i = 0; i <= maxValue; i++)
                {
                    if (i > 0 && i % 8 == 0)
                    {
                        nByteIndex++;
                    }
                    if (!dic.ContainsKey(nByteIndex))
                    {
                        dic[nByteIndex] = 0;
                    }
                    if (ListSignalGlobal.Contains((uint)i))
                    {
                        // The shift amount equals i % 8, so bit 0 of each byte is the lowest index
                        // that byte covers.
                        dic[nByteIndex] |= (byte)(1 << (i - nByteIndex * 8));
                    }
                }
                listData = dic.Values.ToList();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取数据库存储的计算单元参数信息
        /// </summary>
        /// <param name="bParamGroup">存储数据</param>
        /// <returns></returns>
        public bool SetListSignalGlobal(byte[] bParamGroup)
        {
            // Reverses GetParamArray. Each byte is expanded least significant bit first into eight
            // '0'/'1' characters, and each '1' position becomes an index. Example: [0x09, 0x02]
            // gives "10010000" + "01000000", so the indexes are 0, 3 and 9. An empty array gives
            // an empty list; a null array throws, which is logged and returns false.
            try
            {
                List<uint> listGlobal = new List<uint>();
                string strData = string.Empty;
                foreach (byte item in bParamGroup)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        strData += (((item >> i) & 1).ToString());
                    }
                }
                for (uint i = 0; i < strData.Length; i++)
                {
                    if (strData[(int)i].Equals('1'))
                    {
                        listGlobal.Add(i);
                    }
                }
                // Replaces the list object rather than filling the existing one, so references
                // held to the old list are not updated.
                ListSignalGlobal = listGlobal;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取计算单元关联信号
        /// <para>注:取第一条关联信号代替，后期规则有变化在进行修改</para>
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public bool GetInterfaceID(ref uint nID)
        {
            try
            {
                // Join units look only at Signal-type join items; other types scan ListSignalStr,
                // not ListSignalGlobal. The first string that parses wins, and nID is written only
                // on success.
                if (_cusType == (byte)CustomType.Join)
                {
                    if (_joinInfo == null || !_joinInfo.HasValue())
                    {
                        return false;
                    }
                    foreach (var item in _joinInfo.ListJoinItem)
                    {
                        if (item.JoinType == BmsEnum.JoinTypes.Signal)
                        {
                            int nEndIndex = item.JoinContent.IndexOf('_');
                            // Expects one prefix character, then up to two digits, then '_'. For
                            // example, "R3_x" gives 3 + 8 = 11, "S2_x" gives 2 + 16 = 18, "T12_x"
                            // keeps 12, and "A5_x" keeps 5, because a prefix other than R or S
                            // adds nothing.
                            if (nEndIndex != -1 && nEndIndex <= 3)
                            {
                                string strSub = item.JoinContent.Substring(0, nEndIndex);
                                string strSubTmp = strSub.Substring(1);
                                uint nTmp = 0;
                                if (uint.TryParse(strSubTmp, out nTmp))
                                {
                                    nID = nTmp;
                                    string strPre = strSub.Substring(0, 1);
                                    if (strPre.Equals("R"))
                                    {
                                        nID += 8;
                                    }
                                    else if (strPre.Equals("S"))
                                    {
                                        nID += 16;
                                    }
                                    else { }
                                    return true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (var sigStr in _listSignalStr)
                    {
                        int nEndIndex = sigStr.IndexOf('_');
                        // Same parsing and offsets as the Join branch above.
                        if (nEndIndex != -1 && nEndIndex <= 3)
                        {
                            string strSub = sigStr.Substring(0, nEndIndex);
                            string strSubTmp = strSub.Substring(1);
                            uint nTmp = 0;
                            if (uint.TryParse(strSubTmp, out nTmp))
                            {
                                nID = nTmp;
                                string strPre = strSub.Substring(0, 1);
                                if (strPre.Equals("R"))
                                {
                                    nID += 8;
                                }
                                else if (strPre.Equals("S"))
                                {
                                    nID += 16;
                                }
                                else { }
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取计算值
        /// </summary>
        /// <returns></returns>
        public float GetNumValueFloat(List<byte> listData)
        {
            try
            {
                // Empty data or a non-numeric type returns 0. A null list throws on Count, which
                // is logged and also returns 0.
                if(listData.Count <= 0)
                {
                    return 0;
                }
                if (!CustomVar.IsNumType(this._cusType))
                {
                    return 0;
                }
                byte[] bTmp;
                // The 32 bits are reinterpreted as an IEEE 754 float in machine byte order, not
                // converted numerically. For example, 0x3F800000 gives 1.0f.
                uint uData = (uint)BmsEnum.GetValueFromAuxData(listData, (int)this._dataPos, 32);
                bTmp = BitConverter.GetBytes(uData);
                return BitConverter.ToSingle(bTmp, 0);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public double GetNumValue(List<byte> listData)
        {
            try
            {
                if (listData.Count <= 0)
                {
                    return 0;
                }
                // The checks repeat those in GetNumValueFloat, which returns 0 in the same cases
                // anyway.
                if (!CustomVar.IsNumType(this._cusType))
                {
                    return 0;
                }
                var fTmp = GetNumValueFloat(listData);
                double dTmp;
                // Going through the float's text gives the double the digits the float prints as,
                // rather than its exact binary widening. For example, 0.1f becomes 0.1, not
                // 0.100000001490116. If parsing fails, dTmp stays 0.
                double.TryParse(fTmp.ToString(), out dTmp);
                return dTmp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }
        public string GetNumValueStr(List<byte> listData)
        {
            // No try block is needed here because GetNumValueFloat catches its own errors. Empty
            // data or a non-numeric type therefore gives "0", not an empty string.
            var fTmp = GetNumValueFloat(listData);
            return fTmp.ToString();
        }
        /// <summary>
        /// 检查接口数据是否包含当前计算单元
        /// </summary>
        /// <param name="listAux"></param>
        /// <returns></returns>
        public bool HasVirtualAuxData(List<VirtualAuxChl> listAux)
        {
            try
            {
                if(listAux == null || listAux.Count <= 0)
                {
                    return false;
                }
                string str = string.Empty;
                // Join units defer to GarravexJoin; a null _joinInfo throws there, which is logged
                // and returns false.
                if (_cusType == (byte)CustomType.Join)
                {
                    return this._joinInfo.HasVirtualAuxData(listAux);
                }
                else
                {
                    // Non-join units are present when some channel's AuxID equals _auxID.
                    if(listAux.Find(p=>p.AuxID == this._auxID)!=null)
                    {
                        return true;
                    }
                    else { }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取计算结果
        /// </summary>
        /// <param name="listAux"></param>
        /// <returns></returns>
        public string GetValue(List<VirtualAuxChl> listAux)
        {
            try
            {
                string strTmp = string.Empty;
                // A Join result is text built by GarravexJoin from the channels. A numeric result
                // is the float string from the channel matched by AuxID, or empty if no channel
                // matches. A null list is logged and gives empty for non-join units.
                if (this._cusType == (byte)CustomType.Join)
                {
                    strTmp = this._joinInfo.GetJoinValue(listAux);
                }
                else
                {
                    VirtualAuxChl vAux = listAux.Find(p => p.AuxID == this._auxID);
                    if(vAux == null)
                    {
                        return string.Empty;
                    }
                    strTmp = this.GetNumValueStr(vAux.ListData);
                }
                return strTmp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        public string GetValueAndUnit(List<VirtualAuxChl> listAux)
        {
            try
            {
                // The unit is appended without a space, e.g. "12.5" and "V" give "12.5V". When no
                // value is found, only the unit is returned, e.g. "V".
                return string.Format("{0}{1}", GetValue(listAux), this._unit);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 判断布局单元参与计算最后结果是否为字符串
        /// </summary>
        /// <returns></returns>
        public bool IsStringValue()
        {
            // Only Join results are text; numeric types and Undefine return false.
            if (this._cusType == (byte)CustomType.Join)
            {
                return true;
            }
            return false;
        }
        public string GetCalcColWidthStr()
        {
            try
            {
                string strTmp = string.Empty;
                if (this._cusType == (byte)CustomType.Join)
                {
                    strTmp = this._joinInfo.GetCalcColWidthStr();
                }
                else
                {
                    // Numeric results use a fixed 10-character sample, 3 integer digits and 6
                    // decimals; Join units take theirs from GarravexJoin.
                    strTmp = "000.000000";
                }
                return strTmp;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 判断当前分组计算对象是否引用了指定的计算对象（循环引用检测）
        /// </summary>
        /// <param name="cusVar">循环检测后续的计算对象</param>
        /// <param name="parent">所属父级分组对象</param>
        /// <param name="listStr">记录循环引用的计算名称路径</param>
        /// <returns></returns>
        public bool IsNested(CustomVar cusVar, Grouping parent, List<string> listStr)
        {
            try
            {
                // Depth-first walk over the references of this unit and, through
                // parent.ListCusGroup, the units they name, looking for a reference to cusVar.
                // Example: A refers to "Var_B" and B refers to "Var_C". A.IsNested(C, ...) adds A,
                // finds and recurses into B, which adds B and matches "Var_C", leaving the path
                // [C, A, B] and returning true.
                string str = cusVar.GetIfStr();
                if(this._listSignalStr!=null && this._listSignalStr.Count>0)
                {
                    // Names are added as units are visited, so when the result is false listStr
                    // still holds every name the walk passed through.
                    listStr.Add(this.Name);
                }
                foreach (var sigStr in this._listSignalStr)
                {
                    if (sigStr.Equals(str))
                    {
                        if (!listStr.Contains(cusVar.Name))
                        {
                            listStr.Insert(0, cusVar.Name);
                        }
                        if (!listStr.Contains(this.Name))
                        {
                            listStr.Add(this.Name);
                        }
                        return true;
                    }
                    else
                    {
                        // References are resolved by GetIfStr form; strings naming no unit in the
                        // parent group are skipped. A null parent throws, which is logged and
                        // returns false.
                        var tmpCus = parent.ListCusGroup.Find(p => p.GetIfStr().Equals(sigStr));
                        if (tmpCus != null && !listStr.Contains(tmpCus.Name))
                        {
                            // A unit already recorded in listStr is not followed again, so a loop
                            // that does not pass through cusVar still stops in this method.
                            if(tmpCus.IsNested(cusVar, parent, listStr))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 计算类型
        /// </summary>
        public enum CustomType : byte
        {
            //未定义
            Undefine = 0x00,
            //最大值
            Max = 0x01,
            //最小值
            Min = 0x02,
            //平均值
            Mean = 0x03,
            //范围
            Range = 0x04,
            //总和
            Sum = 0x05,
            //连接操作
            Join = 0x06,
            //类型数量
            Count = 0x07,
        }
    }
    /// <summary>
    /// Pairs a selection flag with a signal string, and is marked Serializable like CustomVar.
    /// </summary>
    [Serializable]
    public class CustomValueView
    {
        public bool bSelect { get; set; }
        public string SignalStr { get; set; }
        public CustomValueView(bool bCheck, string str)
        {
            bSelect = bCheck;
            SignalStr = str;
        }
    }
}
