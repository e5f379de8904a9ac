/*
 * Holds one signal row of a message as edited in the grid, with numeric fields kept as text until
 * SetGARRAVEXSignal parses them into a GARRAVEXSignal. Grid edits come through SetValue by column
 * type. The value-type and endian columns also keep DataFormat and Order in step, so the order of
 * those two edits matters. The Get methods produce the labels the grid shows, and Equals compares
 * by JSON text with an option to ignore the custom variables. GetGrouping picks out the custom
 * groups that this signal names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Common
{
    //用于显示的信号视图
    [Serializable]
    public class SignalView
    {
        #region 变量

        private bool _Select = false;            //复选框是否被选中
        public bool Select
        {
            get
            {
                return _Select;
            }
            set
            {
                _Select = value;
            }
        }
        public string Name { get; set; }        //信号名
        public string RawValue { get; set; }    //原始值 十六进制
        public string strValue { get; set; }    //信号值 
        public string Unit { get; set; }        //单位
        public string Factor { get; set; }      //因子
        public string Offset { get; set; }      //偏移
        public string Start { get; set; }       //起始位
        public string Len { get; set; }         //长度
        public string Min { get; set; }         //最小值
        public string Max { get; set; }         //最大值
        public bool Signed { get; set; }        //是否有符号
        public byte Order { get; set; }         //MotoloraOrIntel 0--Motorola 1--Intel
        public string Comment { get; set; }     //描述
        /// <summary>
        /// Names of custom groups. GetGrouping looks each one up by name, and GetCustomVarStr joins
        /// them for display.
        /// </summary>
        public List<String> ListCustomVar { get; set; }     //扩展
        public string ReadWrite { get; set; }   //读写权限
        public string StepLen { get; set; }    //步进
        public string CycleTime { get; set; }    //周期
        public byte DataFormat { get; set; }    //数据类型 0:HEX 1:uint 2://int 3: hex(低前高后) 4: hex(切换为小端模式) 5:BCD 6:Ascii
        public BmsEnum.EndianTypes EndianType { get; set; }    //大小端类型
        public BmsEnum.ValueTypes ValueType { get; set; }    //数据解析类型
        #endregion
        /// <summary>
        /// All text fields start as empty strings rather than null, so SetGARRAVEXSignal's TryParse
        /// calls fall back to zero instead of meeting null. Factor "1.000000" and Offset "0.000000"
        /// make a new signal map raw to physical values unchanged.
        /// </summary>
        public SignalView(bool bSelect = false)
        {
            _Select = bSelect;
            RawValue = String.Empty;
            strValue = String.Empty;
            Unit = String.Empty;
            Factor = "1.000000";
            Offset = "0.000000";
            Start = String.Empty;
            Len = String.Empty;
            Min = String.Empty;
            Max = String.Empty;
            // Order 1 agrees with the Intel endian type below, matching the mapping SetValue
            // applies for the endian column.
            Order = 1;
            DataFormat = 0;
            ListCustomVar = new List<string>();
            Comment = String.Empty;
            ValueType = BmsEnum.ValueTypes.Undefined;
            EndianType = BmsEnum.EndianTypes.Intel;
        }
        //copy
        public SignalView Clone()
        {
            return Serializer.CloneObject<SignalView>(this);
        }
        //按照json序列化进行对比
        public bool Equals(SignalView obj, bool bEqualsCusVar = true)
        {
            try
            {
                if (bEqualsCusVar)
                {
                    // Compares every serialized public property, custom variables included. A null
                    // obj never matches.
                    string strObj = JsonConvert.SerializeObject(obj);
                    return JsonConvert.SerializeObject(this).Equals(strObj);
                }
                else
                {
                    // Both lists are copied, emptied for serialization and then refilled. The
                    // comparison therefore ignores custom variables, and each object ends with its
                    // original entries in their original order. Both ListCustomVar lists must be
                    // non-null.
                    List<string> listObjCusVar = new List<string>();
                    listObjCusVar.AddRange(obj.ListCustomVar);
                    List<string> listThisCusVar = new List<string>();
                    listThisCusVar.AddRange(this.ListCustomVar);
                    obj.ListCustomVar.Clear();
                    this.ListCustomVar.Clear();
                    string strObj = JsonConvert.SerializeObject(obj);
                    bool bEquals= JsonConvert.SerializeObject(this).Equals(strObj);
                    obj.ListCustomVar.AddRange(listObjCusVar);
                    this.ListCustomVar.AddRange(listThisCusVar);
                    return bEquals;
                }
            }
            catch(Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
        public bool Equals(GARRAVEXSignal obj, bool bEqualsCusVar = true)
        {
            try
            {
                // A fresh view filled from the model signal is compared in view form. The text
                // SetSignalView writes must therefore match this view's text exactly for equality.
                SignalView signalView = new SignalView(false);
                obj.SetSignalView(signalView);
                return Equals(signalView, bEqualsCusVar);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
        //转换成列表控件要显示的字符
        public string GetSigned()
        {
            string str = string.Empty;
            if (Signed)
            {
                str = "Signed";
            }
            else
            {
                str = "Unsigned";
            }
            return str;
        }
        public string GetOrder()
        {
            string str = string.Empty;
            if (Order == 0)
            {
                str = "Motorola";
            }
            else
            {
                str = "Intel";
            }
            return str;
        }
        public string GetDataFormat()
        {
            return BitRegister.FormatToStr((BitRegister.FormatType)DataFormat);
        }
        public string GetCustomVarStr()
        {
            string str = string.Empty;
            try
            {
                // A null or empty list gives an empty string. Otherwise the names are joined with
                // commas, so ["A","B"] gives "A,B".
                if (ListCustomVar == null || ListCustomVar.Count <= 0)
                {
                    return str;
                }
                str = string.Join(",", ListCustomVar);
                return str;
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return str;
        }
        //根据类型设置值
        public void SetValue(GarravexView.ColType t, object obj)
        {
            try
            {
                string strObj = string.Empty;
                // Unlike the message view, whitespace-only cells also become empty strings here,
                // so "  " clears the field.
                if (obj != null && !string.IsNullOrWhiteSpace(obj.ToString()))
                {
                    strObj = obj.ToString();
                }
                switch (t)
                {
                    case GarravexView.ColType.SigName://信号名称 
                        {
                            Name = strObj;
                        }
                        break;
                    case GarravexView.ColType.RawValue:   //原始数据
                        {
                            RawValue = strObj;
                        }
                        break;
                    case GarravexView.ColType.Value:   //信号值
                        {
                            strValue = strObj;
                        }
                        break;
                    case GarravexView.ColType.StepLen:  //步进
                        {
                            StepLen = strObj;
                        }
                        break;
                    case GarravexView.ColType.CycleTime:  //周期
                        {
                            CycleTime = strObj;
                        }
                        break;
                    case GarravexView.ColType.Unit:       //单位
                        {
                            Unit = strObj;
                        }
                        break;
                    case GarravexView.ColType.Factor:     //比例因子
                        {
                            Factor = strObj;
                        }
                        break;
                    case GarravexView.ColType.Offset:     //偏移
                        {
                            Offset = strObj;
                        }
                        break;
                    case GarravexView.ColType.Start:      //起始位
                        {
                            Start = strObj;
                        }
                        break;
                    case GarravexView.ColType.Len:        //长度
                        {
                            Len = strObj;
                        }
                        break;
                    case GarravexView.ColType.Min:        //最小值
                        {
                            Min = strObj;
                        }
                        break;
                    case GarravexView.ColType.Max:        //最大值
                        {
                            Max = strObj;
                        }
                        break;
                    case GarravexView.ColType.Signed:     //符号
                        {
                            SetSigned(strObj);
                        }
                        break;
                    case GarravexView.ColType.Order:      //字节顺序
                        {
                            SetOrder(strObj);
                        }
                        break;
                    case GarravexView.ColType.Comment:    //注释
                        {
                            Comment = strObj;
                        }
                        break;
                    case GarravexView.ColType.ReadWrite:  //读写
                        {
                            ReadWrite = strObj;
                        }
                        break;
                    case GarravexView.ColType.DataFormat: //数据类型
                        {
                            SetDataFormat(strObj);
                        }
                        break;
                    case GarravexView.ColType.ValueTypes://数值解析类型
                        {
                            // DataFormat is rebuilt from the new value type and the current
                            // EndianType, so the endian column should be set first when both
                            // change.
                            ValueType = BmsEnum.GetValueTypes(strObj);
                            DataFormat = (byte)BmsEnum.ConvertFormatType(ValueType, EndianType);
                        }
                        break;
                    case GarravexView.ColType.EndianTypes:   //大小端类型
                        {
                            // Intel maps to Order 1 and any other endian type to 0. DataFormat is
                            // not recomputed here, so it follows the new endianness only on the
                            // next value-type edit.
                            EndianType = BmsEnum.GetEndianTypes(strObj);
                            Order = (byte)(EndianType == BmsEnum.EndianTypes.Intel ? 1 : 0);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        //设置符号
        public void SetSigned(string str)
        {
            // Only the exact text "Unsigned" clears the flag. Empty text from a blank cell, or any
            // other text, makes the signal signed.
            if (str.Equals("Unsigned"))
            {
                Signed = false;
            }
            else
            {
                Signed = true;
            }
        }
        public void SetOrder(string str)
        {
            // The match is exact and case-sensitive. Any other text, empty text included, selects
            // Intel (1).
            if (str.Equals("Motorola"))
            {
                Order = 0;
            }
            else
            {
                Order = 1;
            }
        }
        public void SetDataFormat(string strFormat)
        {
            try
            {
                // Blank text keeps the current DataFormat.
                if (string.IsNullOrWhiteSpace(strFormat))
                {
                    return;
                }
                DataFormat = (byte)BitRegister.FormatToStr(strFormat);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        //生成DBC信号
        public bool SetGARRAVEXSignal(GARRAVEXSignal item)
        {
            UInt64 u64Val = 0;
            GARRAVEX.ReadWrite rw = GARRAVEX.ReadWrite.Read_Only;
            try
            {
                // RawValue is read as hex with a 0x prefix added, so "1F" gives 31. If it is empty
                // or invalid, the catch resets the raw value to 0 and ReadWrite to Read_Only.
                // ListCustomVar is then not passed on, because the rest of the try block is
                // skipped.
                u64Val = Convert.ToUInt64("0x" + RawValue, 16);
                // ReadWrite must hold an exact GARRAVEX.ReadWrite member name. Null or unknown
                // text throws and falls back to Read_Only.
                rw = (GARRAVEX.ReadWrite)Enum.Parse(typeof(GARRAVEX.ReadWrite), ReadWrite);
                item.ListCustomVar = this.ListCustomVar;
            }
            catch (Exception)
            {
                u64Val = 0;
                rw = GARRAVEX.ReadWrite.Read_Only;
            }
            double dVal = 0;
            // Each TryParse writes 0 on failure, so empty or malformed text becomes 0. For Factor
            // this means an empty cell gives a factor of 0, not the constructor's 1.
            double.TryParse(strValue, out dVal);
            item.strName = Name;
            item.nRawValue = u64Val;
            item.dValue = dVal;
            // StepLen is parsed as UInt64 and then cast to int, so negative text fails to parse
            // and becomes 0.
            UInt64.TryParse(StepLen, out u64Val);
            item.StepLength = (int)u64Val;
            UInt64.TryParse(CycleTime, out u64Val);
            item.CycleTime = (UInt32)u64Val;
            item.Unit = Unit;
            double.TryParse(Factor, out dVal);
            item.dFactor = dVal;
            double.TryParse(Offset, out dVal);
            item.dOffset = dVal;
            UInt64.TryParse(Start, out u64Val);
            item.iStartBit = (UInt32)u64Val;
            UInt64.TryParse(Len, out u64Val);
            item.iLength = (UInt32)u64Val;
            double.TryParse(Min, out dVal);
            item.dMininum = dVal;
            double.TryParse(Max, out dVal);
            item.dMaxinum = dVal;
            item.IsSigned = this.Signed;
            item.Order = Order;
            item.strComment = Comment;
            item.DataFormat = DataFormat;
            item.EndianType = EndianType;
            item.ValueType = this.ValueType;
            item.ReadWrite = rw;
            // Always reports true. Parse failures show up only as zeros and defaults in the model.
            return true;
        }
        public Common.Grouping GetGrouping(Common.Grouping gro)
        {
            Grouping groRet = new Grouping();
            try
            {
                // Each custom variable name is looked up by exact name in gro. Names with no group
                // are skipped, and a name listed twice adds two clones.
                foreach (string strCus in this.ListCustomVar)
                {
                    var ret = gro.ListCusGroup.Find(p => p.Name.Equals(strCus));
                    if (ret != null)
                    {
                        groRet.ListCusGroup.Add(ret.Clone());
                    }
                }
                return groRet;
            }
            catch (Exception e)
            {
                // On error, the groups collected so far are returned.
                LogFile.LogErr(e.ToString());
            }
            return groRet;
        }
    }
}
