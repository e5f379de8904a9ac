/*
 * Holds one RS-485 request row as grid text and turns it into a GARRAVEXMessage. Grid edits arrive
 * through SetValue, which turns each cell into a string and either stores it or passes it to a
 * setter that maps display text to a byte code. SetGARRAVEXMessage later parses the text fields
 * and converts the request, head and tail with the row's DataType and InputType. Both Equals
 * overloads compare Json text. The overload that takes a GARRAVEXMessage first rebuilds a view
 * from the message with SetMessaegView, then compares with the add list left out.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// RS-485 request message with the expected response's head, tail and length, edited as grid
    /// text.
    /// </summary>
    [Serializable]
    public class Rs485BinMsgView
    {
        /// <summary>
        /// Select is a public property, so it is part of the Json text that Equals compares.
        /// </summary>
        public bool Select { get; set; } = false;   //复选框是否被选中
        public string Name { get; set; }            //名字
        public string strReqData { get; set; }      //请求数据内容
        public string Interval { get; set; }        //几帧发送一次 =0 每一帧都发送 >0 隔这些帧发送一次该包
        public byte SendType { get; set; }          //发送类型 0--All == 一帧帧发送  1--Cycle == 循环发送
        public string SendNum { get; set; }         //发送次数
        public string strResHead { get; set; }      //响应头
        public string strResTail { get; set; }      //响应尾
        public string strResLen { get; set; }       //响应长度
        /// <summary>
        /// DataType and InputType together tell GetListData how to read the request, head and tail
        /// text.
        /// </summary>
        public byte DataType { get; set; }          //数据类型 0:HEX 1:Ascii
        public byte InputType { get; set; }         //输入类型 0:HEX 1:Ascii
        /// <summary>
        /// Equals with bEqualsAdd false clears this list only on a clone, so the caller's entries
        /// stay in place.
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
        /// Every text field starts empty, and TryParse turns empty text into 0 during conversion.
        /// </summary>
        public Rs485BinMsgView(bool bSelect = false)
        {
            Select = bSelect;
            Name = string.Empty;
            strReqData = string.Empty;
            strResHead = string.Empty;
            strResTail = string.Empty;
            strResLen = string.Empty;
            SendNum = string.Empty;
            // Starts as frame-by-frame sending, the same value SetSendType gives for unrecognised
            // text.
            SendType = (byte)GARRAVEX.SendMode.Many;
            Interval = string.Empty;
            DataType = (byte)GARRAVEX.SignalDataType.Hex;
            InputType = 0;
        }
        //copy
        public Rs485BinMsgView Clone()
        {
            return Serializer.CloneObject<Rs485BinMsgView>(this);
        }
        //按照json序列化进行对比
        public bool Equals(Rs485BinMsgView obj, bool bEqualsAdd = true)
        {
            try
            {
                // The argument is serialized with its own ListDataAdd. Only this side's list is
                // emptied when bEqualsAdd is false, so a match then also needs obj's list to be
                // empty.
                string strObj = JsonConvert.SerializeObject(obj);
                string strThis = string.Empty;
                if (bEqualsAdd == false)
                {
                    Rs485BinMsgView copy = this.Clone();
                    copy.ListDataAdd.Clear();
                    strThis = JsonConvert.SerializeObject(copy);
                }
                else
                {
                    strThis = JsonConvert.SerializeObject(this);
                }
                // Both strings come from the same serializer, so equal field values give equal
                // text.
                return strThis.Equals(strObj);
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
            return false;
        }
        //按照json序列化进行对比
        public bool Equals(GARRAVEXMessage obj)
        {
            try
            {
                // A fresh view is filled from the message, so fields the message does not set keep
                // the constructor's defaults on both sides.
                Rs485BinMsgView binMsgView = new Rs485BinMsgView(false);
                obj.SetMessaegView(binMsgView);
                return Equals(binMsgView, false);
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
                // A null cell becomes empty text rather than null, so SetSendType and the other
                // setters get a string they can call Equals on.
                string strObj = string.Empty;
                if (obj != null)
                {
                    strObj = obj.ToString();
                }
                switch (t)
                {
                    case GarravexView.ColType.MsgName://消息名称 
                        {
                            Name = strObj;
                        }
                        break;
                    case GarravexView.ColType.Data:  //请求数据
                        {
                            strReqData = strObj;
                        }
                        break;
                    case GarravexView.ColType.ResHead:  //响应头
                        {
                            strResHead = strObj;
                        }
                        break;
                    case GarravexView.ColType.ResTail:  //响应尾
                        {
                            strResTail = strObj;
                        }
                        break;
                    case GarravexView.ColType.ResLen:  //响应长度
                        {
                            strResLen = strObj;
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
                    case GarravexView.ColType.DataType:     //数据类型
                        {
                            SetDataType(strObj);
                        }
                        break;
                    case GarravexView.ColType.InputType:     //输入类型
                        {
                            SetInputType(strObj);
                        }
                        break;
                    // The data-format column is accepted here but changes nothing on an RS-485
                    // row.
                    case GarravexView.ColType.DataFormat:     //数据解析类型  
                        {
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }
        }
        //生成DBC 
        public void SetGARRAVEXMessage(GARRAVEXMessage Msg)
        {
            try
            {
                Msg.Name = Name;
                // Request, head and tail all use the same DataType and InputType, so all three
                // must be entered in one format.
                Msg.ListBinData = GARRAVEXMessage.GetListData(strReqData, DataType, InputType);
                Msg.ListResHead = GARRAVEXMessage.GetListData(strResHead, DataType, InputType);
                Msg.ListResTail = GARRAVEXMessage.GetListData(strResTail, DataType, InputType);
                // One variable serves every parse. A failed TryParse sets it to 0, so for example
                // strResLen "abc" gives ResLen 0 instead of carrying over an earlier value.
                uint u32Val = 0;
                UInt32.TryParse(strResLen, out u32Val);
                Msg.ResLen = u32Val;
                UInt32.TryParse(SendNum, out u32Val);
                Msg.SendNum = u32Val;
                UInt32.TryParse(Interval, out u32Val);
                Msg.Interval = u32Val;
                // The byte is cast straight to SendMode, so the stored codes must keep matching
                // that enum's values.
                Msg.SendType = (GARRAVEX.SendMode)SendType;
                Msg.DataType=DataType;
                Msg.InputType=InputType;
            }
            catch (Exception e)
            {
                // Fields assigned before an exception stay on Msg, so a failed conversion can
                // leave the message partly updated.
                LogFile.LogErr(e.ToString());
            }
        }
        /// <summary>
        /// Only the exact cyclic-send text gives 1. Anything else means frame-by-frame sending.
        /// </summary>
        public void SetSendType(string str)
        {
            if (str.Equals(Resource.Resource.CycleSend))
            {
                SendType = (byte)GARRAVEX.SendMode.Cycle;//循环发送
            }
            else
            {
                SendType = (byte)GARRAVEX.SendMode.Many;//多帧发送
            }
        }
        public string GetSendType()
        {
            string str = string.Empty;
            // Any SendType other than Many is shown as cyclic sending.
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
        public string GetDataType()
        {
            // The byte is cast back to SignalDataType, the reverse of SetDataType.
            return GARRAVEX.SignalDataTypeStr((GARRAVEX.SignalDataType)this.DataType);
        }
        /// <summary>
        /// Stores the text as a SignalDataType byte; GetDataType reverses it.
        /// </summary>
        public void SetDataType(string str)
        {
            this.DataType=(byte)GARRAVEX.StrToSignalDataType(str);
        }
        public string GetInputType()
        {
            return BmsEnum.Text((BmsEnum.InputTypes)this.InputType);
        }
        public void SetInputType(string str)
        {
            // The text is stored as an InputTypes byte, and GetInputType turns it back into
            // display text.
            this.InputType = (byte)BmsEnum.GetInputTypes(str);
        }
    }
}
