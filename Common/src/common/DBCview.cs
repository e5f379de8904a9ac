/*
 * Reads a signal-definition file through DBCitem into a GARRAVEX object and flattens it into a
 * list of Info rows, one per signal of each message whose ID is not flagged invalid. The loaded
 * object, the row list and the reader live in three public fields that all methods share. Call
 * LoadViewInfo first: FindIndex then filters those rows by message name, ID and signal name, and
 * GetValue turns one row and one column Type into display text. SaveGARRAVEX writes the shared
 * object back out, choosing the format from the target path. The static Type arrays name the
 * column sets that callers show or let users edit.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class DBCview
    {
        /// <summary>   
        /// 加载DBC文件信息.   
        /// </summary>
        /// <param name="strPath"></param>
        public void LoadViewInfo(string strPath)
        {
            try
            {
                if (null == GARRAVEXItem)
                {
                    GARRAVEXItem = new DBCitem();
                }

                if (null == garravexData)
                {
                    garravexData = new GARRAVEX();
                }

                if (System.IO.File.Exists(strPath))
                {
                    using (new FuncTime("读取文件" + strPath, 1000, false))
                    {
                        // garravexData is passed by ref, so the loader may replace the object. The
                        // rows below are built from whatever garravexData holds afterward.
                        GARRAVEXItem.LoadGARRAVEX(strPath, ref garravexData);
                    }
                    listGARRAVEXViewInfo = GetAllGARRAVEXViewInfo(garravexData);

                }
                else
                {
                    // A missing file is only logged, and listGARRAVEXViewInfo and garravexData keep their
                    // previous contents.
                    LogFile.LogErr(string.Format("路径:{0}不存在", strPath));
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the loader, is logged with its full text and
                // swallowed. The row list then keeps the rows it had before the call.
                LogFile.LogErr(string.Format("LoadViewInfo函数异常:{0}", ex.ToString()));
            }
        }

        /// <summary>
        /// Returns false only when an exception is caught. Every other path reports true, even when
        /// nothing was written.
        /// </summary>
        public bool SaveGARRAVEX(string strPath)
        {
            try
            {
                if (null == GARRAVEXItem)
                {
                    GARRAVEXItem = new DBCitem();
                }

                if (null == garravexData)
                {
                    garravexData = new GARRAVEX();
                }

                GARRAVEX.FileTypes fileType = DBCitem.GetFileTypes(strPath);
                // A target path typed as Arxml counts as success without writing anything.
                if (fileType == GARRAVEX.FileTypes.Arxml)
                {
                    return true;
                }

                // The type is stamped onto the shared garravexData, so it stays changed after the
                // call.
                garravexData.FileType = fileType;

                GARRAVEXItem.WriteFile(strPath, garravexData);

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("SaveGARRAVEX()异常:{0}", ex.ToString()));
                return false;
            }
        }

        /// <summary>   
        /// 加载显示信息.   
        /// </summary>
        /// <param name="DBCdata">dbc类</param>   
        public void LoadViewInfo(GARRAVEX DBCdata)
        {
            try
            {
                garravexData = DBCdata; //用一个变量保存对象的引用
                listGARRAVEXViewInfo = GetAllGARRAVEXViewInfo(DBCdata);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("LoadViewInfo(GARRAVEX)函数异常:{0}", ex.Message));
            }
        }

        /// <summary>   
        /// 得到DBC显示对象信息   
        /// </summary>
        /// <param name="DBCdata">dbc类</param>   
        /// <returns>DBC信息类列表</returns>
        public List<Info> GetAllGARRAVEXViewInfo(GARRAVEX DBCdata)
        {
            List<Info> Infos = new List<Info>();

            try
            {
                int count = 0;

                for (int i = 0; i < DBCdata.messages.Count; i++)
                {
                    if (DBCdata.messages[i].IsInvalidID())
                    {
                        continue;
                    }
                    for (int j = 0; j < DBCdata.messages[i].vSignals.Count; j++)
                    {
                        Info Info = new Info();
                        Info = GetSingleGARRAVEXViewInfo(DBCdata.messages[i], DBCdata.messages[i].vSignals[j]);
                        Infos.Add(Info);
                        count++;
                    }
                }
                return Infos;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("GetGARRAVEXViewInfo函数异常:{0}", ex.Message));
                return Infos;
            }
        }

        /// <summary>
        /// Numeric signal fields are stored as preformatted strings so the grid can show them
        /// directly. If a getter throws, the partly filled Info is returned after logging.
        /// </summary>
        private Info GetSingleGARRAVEXViewInfo(GARRAVEXMessage garravexMsg, GARRAVEXSignal SignalInfo)
        {
            Info Info = new Info();

            try
            {
                Info.Select = SignalInfo.Selected;
                Info.MessageList = garravexMsg.Name;
                Info.MessageID = garravexMsg.nMessage_Id;
                Info.SignalName = SignalInfo.strName;
                // Bit 0 of nFrame becomes FrameType and bit 1 becomes FrameFormat. For example,
                // nFrame 2 gives FrameType 0 (standard frame in GetFrameType) and FrameFormat 1
                // (remote frame in GetFrameFormat).
                Info.FrameType = (byte)(garravexMsg.nFrame & 0x01);
                Info.FrameFormat = (byte)((garravexMsg.nFrame >> 1) & 0x01);
                Info.RawValue = SignalInfo.GetRawValue();
                Info.strValue = SignalInfo.GetValue();
                Info.StepLength = SignalInfo.StepLength.ToString();
                Info.CycleTime = SignalInfo.CycleTime.ToString();
                Info.Unit = SignalInfo.Unit;
                // Factor and Offset keep six decimals, so 0.5 becomes "0.500000". The decimal
                // separator follows the current culture.
                Info.Factor = SignalInfo.dFactor.ToString("0.000000");
                Info.Offset = SignalInfo.dOffset.ToString("0.000000");
                Info.StartBit = SignalInfo.iStartBit.ToString();
                Info.BitWidth = SignalInfo.iLength.ToString();
                Info.MinValue = SignalInfo.dMininum.ToString();
                Info.MaxValue = SignalInfo.dMaxinum.ToString();
                Info.Signed = SignalInfo.IsSigned;
                Info.Order = SignalInfo.Order;
                Info.Comment = SignalInfo.strComment;
                Info.strGroup = SignalInfo.GetCustomVarStr();
                Info.ReadWrite = SignalInfo.ReadWrite.ToString();

                Info.DataFormat = SignalInfo.DataFormat;
                Info.CtrlType = SignalInfo.CtrlType;
                Info.DicMultiplexorValue = SignalInfo.DicMultiplexorValue;
                Info.ValueType = SignalInfo.ValueType;
                Info.EndianType = SignalInfo.EndianType;

                return Info;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(string.Format("GetSingleGARRAVEXViewInfo函数异常消息:{0},", ex.Message));
                return Info;
            }
        }
        /// <summary>   
        /// 根据类型得到Dbc信息对象成员变量的值   
        /// </summary>
        /// <param name="t">Dbc类型</param>
        /// <param name="info">Dbc信息类</param>   
        /// <returns>Dbc类型</returns>
        public static string GetValue(Type t, Info info)
        {
            string str = string.Empty;

            try
            {
                switch (t)
                {
                    case Type.MessageList:
                        {
                            str = info.MessageList;
                            break;
                        }

                    case Type.MessageID:
                        {
                            // The ID is shown as uppercase hex with no prefix: 6399 becomes
                            // "18FF". FindIndex expects filter text in this same form.
                            str = info.MessageID.ToString("X");
                            break;
                        }
                    case Type.SignalName:
                        {
                            str = info.SignalName;
                            break;
                        }
                    case Type.FrameType:
                        {
                            str = info.GetFrameType();
                            break;
                        }
                    case Type.FrameFormat:
                        {
                            str = info.GetFrameFormat();
                            break;
                        }
                    case Type.RawValue:
                        {
                            str = info.RawValue;
                            break;
                        }
                    case Type.Value:
                        {
                            str = info.strValue;
                            break;
                        }

                    case Type.StepLength:
                        {
                            str = info.StepLength;
                            break;
                        }

                    case Type.CycleTime:
                        {
                            str = info.CycleTime;
                            break;
                        }
                    case Type.Unit:
                        {
                            str = info.Unit;
                            break;
                        }
                    case Type.Factor:
                        {
                            str = info.Factor;
                            break;
                        }
                    case Type.Offset:
                        {
                            str = info.Offset;
                            break;
                        }
                    case Type.StartBit:
                        {
                            str = info.StartBit;
                            break;
                        }
                    case Type.Length:
                        {
                            str = info.BitWidth;
                            break;
                        }

                    case Type.Min:
                        {
                            str = info.MinValue;
                            break;
                        }
                    case Type.Max:
                        {
                            str = info.MaxValue;
                            break;
                        }

                    case Type.Signed:
                        {
                            str = info.GetSigned();
                            break;
                        }
                    case Type.Order:
                        {
                            str = info.GetOrder();
                            break;
                        }

                    case Type.Comment:
                        {
                            str = info.Comment;
                            break;
                        }

                    case Type.Groups:
                        {
                            str = info.strGroup;
                            break;
                        }
                    case Type.ReadWrite:
                        {
                            str = info.ReadWrite.ToString();
                            break;
                        }
                    case Type.CtrlSigType:
                        {
                            str = GARRAVEX.CtrlSignalTypeStr(info.CtrlType);
                            break;
                        }
                    case Type.MultiplexorValue:
                        {
                            // Multiplexor values are shown in hex here; see GetMultiplexorValue.
                            str = info.GetMultiplexorValue(true);
                            break;
                        }
                    case Type.DataFormat:
                        {
                            str = info.GetDataFormat();
                            break;
                        }
                    case Type.ValueTypes:
                        {
                            str = BmsEnum.Text(info.ValueType);
                            break;
                        }
                    case Type.EndianTypes:
                        {
                            str = BmsEnum.Text(info.EndianType);
                            break;
                        }
                }
                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return str;
            }
        }

        /// <summary>   
        /// 给主窗体列表区查找控件    
        /// </summary>
        /// <param name="dicFind"></param>   
        public List<int> FindIndex(Dictionary<int, string> dicFind)
        {
            List<int> find = new List<int>();

            try
            {
                // A row is kept only if every filter present in dicFind matches, and an empty
                // dictionary returns every index. Results are positions in listGARRAVEXViewInfo.
                for (int i = 0; i < listGARRAVEXViewInfo.Count; i++)
                {
                    if (dicFind.ContainsKey((int)Type.MessageList)
                        && (-1 == listGARRAVEXViewInfo[i].MessageList.IndexOf(dicFind[(int)Type.MessageList]))
                        )
                    {
                        continue;
                    }

                    // "0x" is prepended and the text is parsed as hex, so "18FF" matches ID 6399.
                    // Text that is not hex throws, and the catch returns only the indices gathered
                    // before that row.
                    if (dicFind.ContainsKey((int)Type.MessageID)
                        && (listGARRAVEXViewInfo[i].MessageID != Convert.ToUInt32("0x" + dicFind[(int)Type.MessageID], 16))
                        )
                    {
                        continue;
                    }

                    if (dicFind.ContainsKey((int)Type.SignalName)
                        && (-1 == listGARRAVEXViewInfo[i].SignalName.IndexOf(dicFind[(int)Type.SignalName])))
                    {
                        continue;
                    }
                    find.Add(i);
                }

                return find;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return find;
            }
        }

        /// <summary>
        /// Replaced wholesale on every load, so indices returned by FindIndex refer to the current
        /// list only.
        /// </summary>
        public List<Info> listGARRAVEXViewInfo = new List<Info>();

        /// <summary>
        /// Performs the reads and writes, and is recreated on demand if a caller has nulled it.
        /// </summary>
        public DBCitem GARRAVEXItem = new DBCitem();

        /// <summary>
        /// Holds the loaded data. LoadViewInfo(GARRAVEX) can make this the caller's own object.
        /// </summary>
        public GARRAVEX garravexData = new GARRAVEX();

        //默认显示列
        public static Type[] Default = { Type.Index, Type.Check, Type.MessageList, Type.MessageID, Type.SignalName,
            Type.FrameType, Type.FrameFormat, Type.Factor, Type.Offset, Type.StartBit, Type.Length, Type.ValueTypes,
            Type.Order, Type.CtrlSigType, Type.MultiplexorValue, Type.Groups, Type.ReadWrite, Type.Min, Type.Max,
            Type.Unit, Type.RawValue, Type.Value, Type.StepLength, Type.CycleTime, Type.Comment,  };
        //允许上下移动的列小于等于该值  
        public static Type[] AllowReOrderType = { Type.Check, Type.MessageList, Type.MessageID, Type.SignalName, };

        //允许编辑的列类型，步骤里面的信号信息
        public static DBCview.Type[] StepEditColType = { DBCview.Type.MessageList, DBCview.Type.MessageID,
            DBCview.Type.SignalName, DBCview.Type.Comment, DBCview.Type.Groups
            };

        //普通信号发送允许显示的列
        public static DBCview.Type[] GeneralSendColType =
            {
                DBCview.Type.Index,
                DBCview.Type.Check,
                DBCview.Type.MessageList,
                DBCview.Type.MessageID,
                DBCview.Type.Data,
                DBCview.Type.AutoAdd,
                DBCview.Type.FrameType,
                DBCview.Type.FrameInterval,
                DBCview.Type.FrameSendNum,
            };

        /// <summary>
        /// Members take implicit values from 0 upward: Index is 0, MessageList 2, MessageID 3,
        /// SignalName 4. FindIndex keys its filters by these integers, so inserting or reordering
        /// members changes the keys callers must use.
        /// </summary>
        public enum Type
        {
            Index,
            Check,
            MessageList,
            MessageID,
            SignalName,
            FrameType,
            FrameFormat,
            RawValue,
            Value,
            Unit,
            Factor,
            Offset,
            StartBit,
            Length,
            Min,
            Max,
            Signed,
            Order,
            Groups,
            ReadWrite,
            Comment,
            StepLength,
            CycleTime,

            //GARRAVEXTreeView视图数据类型
            Data,//数据段
            FrameSendNum,
            FrameInterval,
            AutoAdd,
            DataFormat,
            CtrlSigType,
            MultiplexorValue,
            ValueTypes,
            EndianTypes,
        }

        /// <summary>   
        /// Dbc信息类   
        /// </summary>   
        [Serializable]
        public class Info
        {

            /// <summary>
            /// DBC文件中报文和信号显示类
            /// </summary>
            ///
            private bool _Select;
            public bool Select
            {
                get { return _Select; }
                set { _Select = value; }
            }

            public string MessageList { get; set; }

            public uint MessageID { get; set; }

            public string SignalName { get; set; }

            public byte FrameType { get; set; }

            public byte FrameFormat { get; set; }

            public string RawValue { get; set; }

            public string strValue { get; set; }

            public string Unit { get; set; }

            public string Factor { get; set; }

            public string Offset { get; set; }

            public string StartBit { get; set; }

            public string BitWidth { get; set; }

            public string MinValue { get; set; }

            public string MaxValue { get; set; }

            public bool Signed { get; set; }

            public byte Order { get; set; }

            public string Comment { get; set; }

            public string strGroup { get; set; }

            public string ReadWrite { get; set; }

            //信号自增间隔
            public string StepLength { get; set; }

            //信号发送间隔
            public string CycleTime { get; set; }

            //数据段格式
            public byte DataFormat { get; set; }

            //值类型
            public BmsEnum.ValueTypes ValueType { get; set; }

            //大端，小端
            public BmsEnum.EndianTypes EndianType { get; set; }

            //信号发送标志
            public GARRAVEX.CtrlSignalType CtrlType { get; set; }

            public Dictionary<string, string> DicMultiplexorValue { get; set; }

            /// <summary>   
            /// json序列化比较对象是否相同  
            /// </summary>
            /// <param name="obj">Info对象</param>
            /// <returns>bool</returns> 
            public bool Equals(Info obj)
            {
                string strjson = Newtonsoft.Json.JsonConvert.SerializeObject(obj);

                return Newtonsoft.Json.JsonConvert.SerializeObject(this).Equals(strjson);
            }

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

            /// <summary>
            /// 0 maps to "Motorola" and every other value to "Intel".
            /// </summary>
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

            /// <summary>
            /// 0 maps to the standard-frame resource text and any other value to extended.
            /// </summary>
            public string GetFrameType()
            {
                string str = string.Empty;

                if (FrameType == 0)
                {
                    str = Resource.Resource.StandardFrame;
                }
                else
                {
                    str = Resource.Resource.ExtendFrame;
                }

                return str;
            }

            /// <summary>
            /// 0 maps to the data-frame resource text and any other value to remote.
            /// </summary>
            public string GetFrameFormat()
            {
                string str = string.Empty;

                if (FrameFormat == 0)
                {
                    str = Resource.Resource.DataFrame;
                }
                else
                {
                    str = Resource.Resource.RemoteFrame;
                }

                return str;
            }

            /// <summary>
            /// Flattens pairs into "key,value,key,value". With bHex, each value is parsed as a
            /// decimal uint and shown as 0x-prefixed uppercase hex, so {"M":"26"} becomes "M,0x1A".
            /// A null or empty dictionary gives an empty string.
            /// </summary>
            public string GetMultiplexorValue(bool bHex = false)
            {
                string str = string.Empty;

                if (DicMultiplexorValue != null && DicMultiplexorValue.Count > 0)
                {
                    List<string> list = new List<string>();
                    foreach (KeyValuePair<string, string> info in DicMultiplexorValue)
                    {
                        list.Add(info.Key);

                        if (bHex)
                        {
                            uint nNoHex = 0;
                            // A failed parse, for example a negative or non-numeric value, leaves
                            // 0, so that value is shown as "0x0".
                            uint.TryParse(info.Value, out nNoHex);
                            list.Add(string.Format("0x{0}", nNoHex.ToString("X")));
                        }
                        else
                        {
                            list.Add(info.Value);
                        }
                    }

                    str = string.Join(",", list);

                }

                return str;
            }

            /// <summary>
            /// The stored byte is cast straight to BitRegister.FormatType, so stored values must
            /// match that enum's values.
            /// </summary>
            public string GetDataFormat()
            {
                return BitRegister.FormatToStr((BitRegister.FormatType)DataFormat);
            }

        }
    }
}
