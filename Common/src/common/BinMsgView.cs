/*
 * Holds one message row and its data-increment rows as the grid edits them, with most numeric
 * fields kept as text so partly typed input is not lost. Grid edits arrive through SetValue, keyed
 * by column type, and resource labels such as frame type or send type are turned back into byte
 * codes. The Get methods turn those codes into the labels the grid shows. SetGARRAVEXMessage and
 * SetDataAdd parse the text into the numeric model objects, and text that does not parse becomes
 * 0. The Equals overloads compare by JSON text and first build a fresh view from a model object
 * when given one.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    //UI的二进制号视图
    [Serializable]
    public class BinMsgView
    {
        private bool _Select = false;//复选框是否被选中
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
        public string Name { get; set; }    //名字
        public uint ID { get; set; }        //消息ID
        public byte FrameType { get; set; } //0--Standard,1--External
        public string strData { get; set; } //数据内容
        /// <summary>
        /// Kept as text because it is edited in the grid. SetGARRAVEXMessage parses it, and text that
        /// does not parse becomes 0.
        /// </summary>
        public string Interval { get; set; }//几帧发送一次 =0 每一帧都发送 >0 隔这些帧发送一次该包
        public byte SendType { get; set; }  //发送类型 0--All == 一帧帧发送  1--Cycle == 循环发送
        /// <summary>
        /// Kept as text like Interval. UInt32.TryParse in SetGARRAVEXMessage turns negative or
        /// non-numeric text into a send count of 0.
        /// </summary>
        public string SendNum { get; set; }//发送次数                       
        /// <summary>
        /// Starts as an empty list. The setter stores whatever reference it is given, null
        /// included.
        /// </summary>
        private List<DataAddView> _listDataAdd = new List<DataAddView>(); //addview
        public List<DataAddView> ListDataAdd
        {
            get
            {
                return _listDataAdd;
            }
            set
            {
                _listDataAdd = value;
            }
        }
        /// <summary>
        /// SendNum is not initialised here and stays null until it is set. The TryParse in
        /// SetGARRAVEXMessage then yields 0.
        /// </summary>
        public BinMsgView(bool bSelect = false)
        {
            // SendType is not assigned here, so it keeps the byte default of 0.
            _Select = bSelect;
            Name = string.Empty;
            ID = 0;
            FrameType = 0;
            Interval = string.Empty;
            strData = string.Empty;
        }
        //copy
        public BinMsgView Clone()
        {
            return Serializer.CloneObject<BinMsgView>(this);
        }
        //按照json序列化进行对比
        public bool Equals(BinMsgView obj, bool bEqualsAdd = true)
        {
            try
            {
                // Both sides go through the same Newtonsoft serializer, so equality means every
                // serialized public property matches, Select and the nested ListDataAdd included.
                // A null obj serializes to "null" and never matches.
                string strObj = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string strThis = string.Empty;
                // With bEqualsAdd false, only the clone's ListDataAdd is emptied. This side's JSON
                // then carries an empty list while obj's JSON keeps its own, so the result is true
                // only when obj's list is empty too.
                if (bEqualsAdd == false)
                {
                    BinMsgView copy = this.Clone();
                    copy.ListDataAdd.Clear();
                    strThis = Newtonsoft.Json.JsonConvert.SerializeObject(copy);
                }
                else
                {
                    strThis = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                }
                return strThis.Equals(strObj);
            }
            catch (Exception e)
            {
                // A serialization error is logged and reported as not equal.
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
        //按照json序列化进行对比
        public bool Equals(GARRAVEXMessage obj)
        {
            try
            {
                // A fresh view is filled from the message and compared with bEqualsAdd false, so
                // the increment rows of this view are left out of the comparison.
                BinMsgView binMsgView = new BinMsgView(false);
                obj.SetMessaegView(binMsgView);
                return Equals(binMsgView, false);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
        //转字符
        public string GetFrameType()
        {
            string str = string.Empty;
            // Any code other than 0 is shown as an extended frame. SetFrameType only ever writes 0
            // or 1.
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
        public string GetSendType()
        {
            string str = string.Empty;
            // Only the Many code shows as many-frame sending. Every other byte value, unknown ones
            // included, shows as cyclic, which is the opposite fallback to SetSendType.
            if (SendType == (byte)GARRAVEX.SendMode.Many)
            {
                str = Resource.Resource.ManySend;
            }
            else
            {
                str = Resource.Resource.CycleSend;
            }
            return str;
        }
        //根据类型设置值
        public void SetValue(GarravexView.ColType t, object obj)
        {
            try
            {
                string strObj = string.Empty;
                // A null cell value becomes an empty string, so every setter below receives
                // non-null text.
                if (obj != null)
                {
                    strObj = obj.ToString();
                }
                // The signal-name column and any column type not listed here leave the view
                // unchanged.
                switch (t)
                {
                    case GarravexView.ColType.MsgName://消息名称 
                        {
                            Name = strObj;
                        }
                        break;
                    case GarravexView.ColType.ID:       //ID
                        {
                            SetID(strObj);
                        }
                        break;
                    case GarravexView.ColType.FrameType: //是否扩展帧
                        {
                            SetFrameType(strObj);
                        }
                        break;
                    case GarravexView.ColType.SendType:  //发送类型
                        {
                            SetSendType(strObj);
                        }
                        break;
                    case GarravexView.ColType.FrameSendNum:  //发送帧数
                        {
                            SendNum = strObj;
                        }
                        break;
                    case GarravexView.ColType.FrameInterval:  //发送间隔
                        {
                            Interval = strObj;
                        }
                        break;
                    case GarravexView.ColType.Data:
                        strData = strObj;
                        break;
                    case GarravexView.ColType.SigName:    //信号名 db没有
                        {

                        }
                        break;

                }
            }
            catch (Exception e)
            {
                // An error from a setter is logged, and fields not yet written keep their previous
                // values.
                LogFile.LogErr(e.ToString());
            }
        }
        public void SetID(string str)
        {
            try
            {
                // The text is read as hexadecimal after a 0x prefix is added, so "1A" gives ID 26
                // and "7FF" gives 2047. Blank text resets ID to 0.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    UInt32 u32ID = Convert.ToUInt32("0x" + str, 16);
                    ID = u32ID;
                }
                else
                {
                    ID = 0;
                }
            }
            catch (Exception e)
            {
                // Text that is not hex or does not fit 32 bits throws. The error is logged and ID
                // keeps its previous value.
                LogFile.LogErr(e.ToString());
            }
        }
        public void SetFrameType(string str)
        {
            // Only the exact extended-frame label gives 1. Any other text, empty text included,
            // gives a standard frame.
            if (str.Equals(Resource.Resource.ExtendFrame))
            {
                FrameType = 1;//扩展帧
            }
            else
            {
                FrameType = 0;//标准帧
            }
        }
        public void SetSendType(string str)
        {
            // Only the exact cyclic label selects Cycle. Any other text falls back to Many.
            if (str.Equals(Resource.Resource.CycleSend))
            {
                SendType = (byte)GARRAVEX.SendMode.Cycle;//循环发送
            }
            else
            {
                SendType = (byte)GARRAVEX.SendMode.Many;//多帧发送
            }
        }
        public void SetGARRAVEXMessage(GARRAVEXMessage Msg)
        {
            Msg.Name = Name;
            Msg.nMessage_Id = ID;
            Msg.nFrame = FrameType;
            // The data text is converted by GARRAVEXMessage.GetListData, with both extra arguments
            // passed as 0.
            Msg.ListBinData = GARRAVEXMessage.GetListData(strData, 0, 0);
            uint u32Val = 0;
            // TryParse sets u32Val to 0 when SendNum is null, empty or not an unsigned number, so
            // such text sends a count of 0. The same variable is reused for Interval because
            // TryParse always overwrites it.
            UInt32.TryParse(SendNum, out u32Val);
            Msg.SendNum = u32Val;
            UInt32.TryParse(Interval, out u32Val);
            Msg.Interval = u32Val;
            // The stored byte is cast straight back to SendMode, so the message gets whatever code
            // SetSendType or a caller stored.
            Msg.SendType = (GARRAVEX.SendMode)SendType;
        }
    }

    //数据发送基本属性
    [Serializable]
    public class DataAddView
    {
        /// <summary>
        /// The increment fields are text because the grid edits them. SetDataAdd reads StartByte as
        /// uint, Len as byte, and StepLen and Max as long.
        /// </summary>
        public string StartByte { get; set; } //起始字节数index
        public string Len { get; set; }       //长度
        public string StepLen { get; set; }   //增量
        public string Max { get; set; }       //最大值
        public bool Enable { get; set; }      //是否启用
        public byte Order { get; set; }     //大小端
        public byte DataFormat { get; set; }//数据类型 0:HEX 1:uint 2://int 3: hex(低前高后) 4: hex(切换为小端模式) 5:BCD 6:Ascii

        /// <summary>
        /// A new row starts disabled, with Intel order, format 0 and empty text that SetDataAdd
        /// turns into zeros.
        /// </summary>
        public DataAddView()
        {
            StartByte = String.Empty;
            Len = String.Empty;
            StepLen = String.Empty;
            Max = String.Empty;
            Enable = false;
            Order = (byte)BitRegister.OrderType.Intel;
            DataFormat = 0;
        }
        //copy
        public DataAddView Clone()
        {
            return Serializer.CloneObject<DataAddView>(this);
        }
        //按照json序列化进行对比
        public bool Equals(DataAddView obj)
        {
            try
            {
                // Compares every serialized public property as JSON text. A null obj serializes to
                // "null" and never matches.
                string strObj = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                return Newtonsoft.Json.JsonConvert.SerializeObject(this).Equals(strObj);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
        //按照json序列化进行对比
        public bool Equals(DataAdd obj)
        {
            try
            {
                // The model object fills a fresh view, so the comparison happens on the view's
                // text form of its fields.
                DataAddView dataAddView = new DataAddView();
                obj.SetDataAddView(dataAddView);
                return Equals(dataAddView);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
        //根据类型设置值
        public void SetValue(GarravexView.ColType t, object obj)
        {
            try
            {
                // Null cell values become empty strings before dispatch. Column types not listed
                // below are ignored.
                string strObj = string.Empty;
                if (obj != null)
                {
                    strObj = obj.ToString();
                }
                switch (t)
                {
                    case GarravexView.ColType.IsAdd:      //是否启用
                        {
                            SetEnable(strObj);
                        }
                        break;
                    case GarravexView.ColType.Order:      //字节顺序
                        {
                            SetOrder(strObj);
                        }
                        break;
                    case GarravexView.ColType.AddStart:   //起始字节数
                        {
                            StartByte = strObj;
                        }
                        break;
                    case GarravexView.ColType.AddLen:     //长度
                        {
                            Len = strObj;
                        }
                        break;
                    case GarravexView.ColType.AddValue:   //增量
                        {
                            StepLen = strObj;
                        }
                        break;
                    case GarravexView.ColType.AddMax:      //终止值
                        {
                            Max = strObj;
                        }
                        break;
                    case GarravexView.ColType.DataFormat: //数据类型
                        {
                            SetDataFormat(strObj);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        public void SetEnable(string str)
        {
            // Only the exact yes label enables the row. The no label, empty text or any other text
            // disables it.
            if (str.Equals(Resource.Resource.yes))
            {
                Enable = true;
            }
            else
            {
                Enable = false;
            }
        }
        public string GetEnable()
        {
            string str = string.Empty;
            if (Enable)
            {
                str = Resource.Resource.yes;
            }
            else
            {
                str = Resource.Resource.no;
            }
            return str;
        }
        public string GetOrder()
        {
            string str = string.Empty;
            // Any Order code other than Motorola is shown as Intel.
            if (Order == (byte)BitRegister.OrderType.Motorola)
            {
                str = "Motorola";
            }
            else
            {
                str = "Intel";
            }
            return str;
        }
        public void SetOrder(string str)
        {
            // The match is exact and case-sensitive, so "motorola" selects Intel.
            if (str.Equals("Motorola"))
            {
                Order = (byte)BitRegister.OrderType.Motorola;
            }
            else
            {
                Order = (byte)BitRegister.OrderType.Intel;
            }
        }
        public void SetDataAdd(DataAdd dataAdd)
        {
            uint u32Val = 0;
            // Each TryParse writes 0 on failure, so empty or malformed text becomes 0. Len must
            // fit a byte: "8" stays 8, while "300" or "-1" become 0. StepLen and Max accept
            // negatives such as "-5".
            UInt32.TryParse(StartByte, out u32Val);
            dataAdd.StartByte = u32Val;
            byte u8Val = 0;
            byte.TryParse(Len, out u8Val);
            dataAdd.Len = u8Val;
            long i64Val = 0;
            long.TryParse(StepLen, out i64Val);
            dataAdd.StepLen = i64Val;
            long.TryParse(Max, out i64Val);
            dataAdd.Max = i64Val;
            dataAdd.Enable = this.Enable;
            dataAdd.Order = Order;
            dataAdd.DataFormat = DataFormat;
        }
        public List<UInt32> GetAddIndex()
        {
            // A throwaway DataAdd is filled from the text fields and does the index calculation,
            // so bad text counts as 0 in the result.
            DataAdd dataAdd = new DataAdd();
            SetDataAdd(dataAdd);
            return dataAdd.GetAddIndex();
        }
        public string GetDataFormat()
        {
            return BitRegister.FormatToStr((BitRegister.FormatType)DataFormat);
        }
        public void SetDataFormat(string strFormat)
        {
            try
            {
                // Blank text keeps the current DataFormat instead of resetting it.
                if (string.IsNullOrWhiteSpace(strFormat))
                {
                    return;
                }
                // The string overload of FormatToStr maps the label to a format code. If it
                // throws, the error is logged and DataFormat keeps its value.
                DataFormat = (byte)BitRegister.FormatToStr(strFormat);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
    }
}
