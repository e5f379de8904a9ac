/*
 * Converts between a GARRAVEX message and signal model and the rows that editing grids show, and
 * turns single grid cells into text and back. GetGarravexShow, GetMsgView, GetBinMsgView and
 * GetRs485BinMsgView read a GARRAVEX and build new view lists. Each list holds either one row per
 * message–signal pair, or one row per message with its signals or data-add entries nested inside.
 * The instance lists on GarravexView hold what the grids edit, and the three *SetGarravex methods
 * walk those lists and append new GARRAVEXMessage objects to a GARRAVEX. The static GetValue
 * overloads and MessaegView.SetValue map a ColType column to one field, and the static ColType
 * arrays name the columns of each grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Holds four separate row lists, one per grid kind, with the conversions between them and a
    /// GARRAVEX. FindIndex and the General path of SelectFromGarravex work on ListInfo, and the
    /// layered path works on ListMsgView. The Get*View methods only return new lists and never
    /// write these properties, so a caller must assign their results itself.
    /// </summary>
    public class GarravexView
    {
        /// <summary>
        /// Column sets for the grids. No GetValue overload has a case for Index or Check, so those
        /// columns always come back as an empty string. Every other column in BinSendMsgCol is
        /// answered by GetValue(ColType, BinMsgView). Every column in BinSendDataAddCol and
        /// RS485BinSendDataAddCol apart from Index is answered by GetValue(ColType, DataAddView).
        /// </summary>
        public static ColType[] StepEditColType = { ColType.MsgName, ColType.SigName, ColType.Comment };
        //发送报文设置界面
        public static ColType[] BinSendMsgCol = { ColType.Index, ColType.Check, ColType.MsgName, ColType.ID, ColType.Data, ColType.FrameType, ColType.SendType,  ColType.FrameSendNum,  ColType.FrameInterval};
        //发送报文累计信号设置界面
        public static ColType[] BinSendDataAddCol = { ColType.Index, ColType.IsAdd, ColType.Order, ColType.AddStart, ColType.AddLen, ColType.AddValue, ColType.AddMax };
        //发送RS485报文累计信号设置界面
        public static ColType[] RS485BinSendDataAddCol = { ColType.Index, ColType.IsAdd, ColType.Order, ColType.DataFormat, ColType.AddStart, ColType.AddLen, ColType.AddValue, ColType.AddMax };

        /// <summary>
        /// Rows of the flat grid, one message paired with one signal each. FindIndex returns
        /// positions into this list, and SelectFromGarravex in General mode sets SigView.Select on
        /// its matching entries.
        /// </summary>
        public List<GarravexViewInfo> ListInfo
        {
            get { return _listInfo; }
            set { _listInfo = value; }
        }

        /// <summary>
        /// Messages with nested signal lists. MessaegViewSetGarravex reads this list, and
        /// SelectFromGarravex in LayerMsg or LayerSig mode marks signals in it.
        /// </summary>
        public List<MessaegView> ListMsgView
        {
            get { return _listMsgView; }
            set { _listMsgView = value; }
        }

        /// <summary>
        /// Read only by BinMsgViewSetGarravex. ListRs485BinMsgView below is likewise read only by
        /// Rs485BinMsgViewSetGarravex.
        /// </summary>
        public List<BinMsgView> ListBinMsgView
        {
            get { return _listBinMsgView; }
            set { _listBinMsgView = value; }
        }

        //RS485报文
        public List<Rs485BinMsgView> ListRs485BinMsgView
        {
            get { return _listRs485BinMsgView; }
            set { _listRs485BinMsgView = value; }
        }
        /// <summary>
        /// Apart from Index and Check, Rs485Msg is read through the MessaegView overload, which
        /// covers MsgName and DataType. Rs485Sig is read through the SignalView overload, where
        /// ValueTypes and EndianTypes become text through BmsEnum.Text.
        /// </summary>
        public static ColType[] Rs485Msg = { ColType.Index, ColType.MsgName, ColType.DataType};
        public static ColType[] Rs485Sig = { ColType.Index, ColType.Check, ColType.SigName,ColType.Start, ColType.Len,  ColType.EndianTypes,  ColType.ValueTypes, ColType.Factor, ColType.Offset,ColType.Unit ,ColType.Groups ,};
        /// <summary>
        /// Message and signal column sets for the file-edit grids. Rs485BinSendMsgCol further down
        /// is read through GetValue(ColType, Rs485BinMsgView), whose Data column shows the request
        /// text strReqData.
        /// </summary>
        public static ColType[] GarravexFileEditMsgColType = { ColType.Index, ColType.MsgName, ColType.ID, ColType.FrameType, ColType.FrameFormat, ColType.DLC, ColType.Transmitter, ColType.Comment};
        public static ColType[] GarravexFileEditSigColType = { ColType.Index, ColType.SigName, ColType.Start, ColType.Len, ColType.EndianTypes, ColType.Factor, ColType.Offset, ColType.Unit, ColType.ValueTypes, ColType.CtrlSigType, ColType.MultiplexorValue, ColType.Min, ColType.Max, ColType.Receiver, ColType.Comment};
        //Rs485报文发送界面
        public static ColType[] Rs485BinSendMsgCol = { ColType.Index, ColType.Check, ColType.MsgName, ColType.Data, ColType.DataType, ColType.InputType, ColType.SendType, ColType.FrameSendNum, ColType.FrameInterval, ColType.ResHead, ColType.ResTail, ColType.ResLen};

        //取出字段值
        public static string GetValue(ColType t, GarravexViewInfo info)
        {
            // Sends message columns to the MessaegView overload and signal columns to the
            // SignalView overload. Any other column gives an empty string here, including ones the
            // SignalView overload supports such as ValueTypes and EndianTypes. In every GetValue
            // overload each case does a single assignment. An exception, such as a null info,
            // therefore happens before strResult changes, and the result after logging is an empty
            // string.
            string strResult = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.MsgName:
                    case ColType.ID:
                    case ColType.FrameType:
                    case ColType.FrameFormat:
                        strResult = GetValue(t, info.MsgView);
                        break;
                    case ColType.SigName:
                    case ColType.RawValue:
                    case ColType.Value:
                    case ColType.Unit:
                    case ColType.Factor:
                    case ColType.Offset:
                    case ColType.Start:
                    case ColType.Len:
                    case ColType.Min:
                    case ColType.Max:
                    case ColType.Signed:
                    case ColType.Order:
                    case ColType.Groups:
                    case ColType.ReadWrite:
                    case ColType.Comment:
                    case ColType.StepLen:
                    case ColType.CycleTime:
                        strResult = GetValue(t, info.SigView);
                        break;
                    default:
                        break;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// ID is written as uppercase hex with no prefix, so 0x1A2 becomes "1A2", the form SetID
        /// reads back. FrameType and FrameFormat codes become resource text through GetFrameType
        /// and GetFrameFormat. SigName is listed but left empty.
        /// </summary>
        public static string GetValue(ColType t, MessaegView info)
        {
            string strResult = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.MsgName:
                        strResult = info.Name;
                        break;
                    case ColType.ID:
                        strResult = info.ID.ToString("X");
                        break;
                    case ColType.FrameType:
                        strResult = info.GetFrameType();
                        break;
                    case ColType.FrameFormat:
                        strResult = info.GetFrameFormat();
                        break;
                    case ColType.DataType:
                        strResult = info.GetDataType();
                        break;
                    case ColType.SigName:
                        break;
                    default:
                        break;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// Uses the same ID hex form as the MessaegView overload. The Data column shows strData,
        /// and FrameInterval goes through Interval.ToString(). SendNum is returned as stored, and
        /// the send type text comes from GetSendType.
        /// </summary>
        public static string GetValue(ColType t, BinMsgView info)
        {
            string strResult = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.MsgName:
                        strResult = info.Name;
                        break;
                    case ColType.ID:
                        strResult = info.ID.ToString("X");
                        break;
                    case ColType.FrameType:
                        strResult = info.GetFrameType();
                        break;
                    case ColType.Data:
                        strResult = info.strData;
                        break;
                    case ColType.FrameInterval:
                        strResult = info.Interval.ToString();
                        break;
                    case ColType.SendType:
                        strResult = info.GetSendType();
                        break;
                    case ColType.FrameSendNum:
                        strResult = info.SendNum;
                        break;                
                    case ColType.SigName:
                        break;
                    default:
                        break;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// The AddStart column reads StartByte and the AddValue column reads StepLen. These, like
        /// Len and Max, are returned as the stored text. IsAdd, Order and DataFormat are built by
        /// helper methods on the view.
        /// </summary>
        public static string GetValue(ColType t, DataAddView info)
        {
            string strResult = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.IsAdd:
                        strResult = info.GetEnable();
                        break;
                    case ColType.Order:
                        strResult = info.GetOrder();
                        break;
                    case ColType.AddStart:
                        strResult = info.StartByte;
                        break;
                    case ColType.AddLen:
                        strResult = info.Len;
                        break;
                    case ColType.AddValue:
                        strResult = info.StepLen;
                        break;
                    case ColType.AddMax:
                        strResult = info.Max;
                        break;
                    case ColType.DataFormat:
                        strResult = info.GetDataFormat();
                        break;
                    default:
                        break;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// Most signal columns are held as text and returned directly. Signed, Order, Groups and
        /// DataFormat come from helper methods. ReadWrite goes through ToString(), and ValueTypes
        /// and EndianTypes are turned into text by BmsEnum.Text.
        /// </summary>
        public static string GetValue(ColType t, SignalView info)
        {
            string strResult = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.SigName:
                        strResult = info.Name;
                        break;
                    case ColType.RawValue:
                        strResult = info.RawValue;
                        break;
                    case ColType.Value:
                        strResult = info.strValue;
                        break;
                    case ColType.StepLen:
                        strResult = info.StepLen;
                        break;
                    case ColType.CycleTime:
                        strResult = info.CycleTime;
                        break;
                    case ColType.Unit:
                        strResult = info.Unit;
                        break;
                    case ColType.Factor:
                        strResult = info.Factor;
                        break;
                    case ColType.Offset:
                        strResult = info.Offset;
                        break;
                    case ColType.Start:
                        strResult = info.Start;
                        break;
                    case ColType.Len:
                        strResult = info.Len;
                        break;
                    case ColType.Min:
                        strResult = info.Min;
                        break;
                    case ColType.Max:
                        strResult = info.Max;
                        break;
                    case ColType.Signed:
                        strResult = info.GetSigned();
                        break;
                    case ColType.Order:
                        strResult = info.GetOrder();
                        break;
                    case ColType.Comment:
                        strResult = info.Comment;
                        break;
                    case ColType.Groups:
                        strResult = info.GetCustomVarStr();
                        break;
                    case ColType.ReadWrite:
                        strResult = info.ReadWrite.ToString();
                        break;
                    case ColType.DataFormat:
                        strResult = info.GetDataFormat();
                        break;
                    case ColType.ValueTypes:
                        strResult = BmsEnum.Text(info.ValueType);
                        break;
                    case ColType.EndianTypes:
                        strResult = BmsEnum.Text(info.EndianType);
                        break;

                    default:
                        break;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        /// <summary>
        /// The Data column shows the request text strReqData. ResHead, ResTail and ResLen show the
        /// response head, tail and length text. Interval is returned as stored text here, unlike
        /// the BinMsgView overload. DataFormat has a case but gives an empty string.
        /// </summary>
        public static string GetValue(ColType t, Rs485BinMsgView info)
        {
            string strResult = string.Empty;
            try
            {
                switch (t)
                {
                    case ColType.MsgName:
                        strResult = info.Name;
                        break;
                    case ColType.Data:
                        strResult = info.strReqData;
                        break;
                    case ColType.ResHead:
                        strResult = info.strResHead;
                        break;
                    case ColType.ResTail:
                        strResult = info.strResTail;
                        break;
                    case ColType.ResLen:
                        strResult = info.strResLen;
                        break;
                    case ColType.FrameInterval:
                        strResult = info.Interval;
                        break;
                    case ColType.SendType:
                        strResult = info.GetSendType();
                        break;
                    case ColType.FrameSendNum:
                        strResult = info.SendNum;
                        break;
                    case ColType.DataType:
                        strResult = info.GetDataType();
                        break;
                    case ColType.InputType:
                        strResult = info.GetInputType();
                        break;
                    case ColType.DataFormat:
                        break;
                    default:
                        break;
                }
                return strResult;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strResult;
            }
        }
        //查找满足条件的索引
        public List<int> FindIndex(Dictionary<int, string> dicFind, ViewType t = ViewType.General)
        {
            // dicFind is keyed by the int value of a ColType, and only the MsgName, ID and SigName
            // keys are read. A row is kept when it passes every criterion present. Names match
            // when they contain the text, and ID matches when it equals the text parsed as hex.
            // For example, {MsgName:"BMS", ID:"100"} keeps rows whose message name contains "BMS"
            // and whose ID is 256. An empty dictionary returns every index, and any view type
            // other than General returns an empty list.
            List<int> lstIndex = new List<int>();
            try
            {
                if (t == ViewType.General)
                {
                    for (int i = 0; i < ListInfo.Count; i++)
                    {
                        if (dicFind.ContainsKey((int)GarravexView.ColType.MsgName))
                        {
                            if (-1 == ListInfo[i].MsgView.Name.IndexOf(dicFind[(int)GarravexView.ColType.MsgName]))
                                continue;
                        }

                        if (dicFind.ContainsKey((int)GarravexView.ColType.ID))
                        {
                            // The ID text must be bare hex digits, because "0x" is added in front.
                            // If it does not parse, the first row that reaches this check throws,
                            // the exception is logged, and the result is empty because no row can
                            // be added before this check.
                            if (ListInfo[i].MsgView.ID != Convert.ToUInt32("0x" + dicFind[(int)GarravexView.ColType.ID], 16))
                                continue;
                        }

                        if (dicFind.ContainsKey((int)GarravexView.ColType.SigName))
                        {
                            if (-1 == ListInfo[i].SigView.Name.IndexOf(dicFind[(int)GarravexView.ColType.SigName]))
                                continue;
                        }
                        lstIndex.Add(i);
                    }
                }
                return lstIndex;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return lstIndex;
            }
        }

        /// <summary>
        /// Members are numbered implicitly from Index = 0, so Check is 1, MsgName 2, ID 3 and
        /// SigName 4. FindIndex keys use these ints, so inserting a member in the middle renumbers
        /// every later one.
        /// </summary>
        public enum ColType
        {
            //常用
            Index = 0,
            Check,
            MsgName,
            ID,
            SigName,
            FrameType,
            FrameFormat,
            RawValue,
            Value,
            Unit,
            Factor,
            Offset,
            Start,
            Len,
            Min,
            Max,
            Signed,
            Order,
            Groups,
            ReadWrite,
            Comment,
            StepLen,
            CycleTime,
            //串口收发用
            Data,
            FrameSendNum,
            FrameInterval,
            IsAdd,
            AddStart,
            AddLen,
            AddValue,
            AddMax,
            //DBC文件编辑界面
            DLC,
            Transmitter,
            Receiver,
            ResHead,
            ResTail,
            ResLen,
            SendType,
            DataType,
            DataFormat,
            InputType,
            CtrlSigType,
            MultiplexorValue,
            SendReviceMode,
            ValueTypes,
            EndianTypes
        }
        /// <summary>
        /// FindIndex acts only on General. SelectFromGarravex acts on General and handles LayerMsg
        /// and LayerSig the same way, so Undefine does nothing in either method.
        /// </summary>
        public enum ViewType
        {
            Undefine,
            General,
            LayerMsg,
            LayerSig,
        }

        //Dbc转换成界面显示
        public List<GarravexViewInfo> GetGarravexShow(GARRAVEX garravex)
        {
            // Flattens the model into one GarravexViewInfo per signal of each message, built by
            // garravex.GetGarravexShowInfo. A message with no signals gives no row, so two
            // messages with three and zero signals give three rows.
            List<GarravexViewInfo> Lst = new List<GarravexViewInfo>();
            try
            {
                // A null GARRAVEX gives an empty list rather than an exception.
                if (garravex == null)
                    return Lst;
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        GarravexViewInfo temp = garravex.GetGarravexShowInfo(msg, sig);
                        Lst.Add(temp);
                    }
                }
                return Lst;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return Lst;
            }
        }
        /// <summary>
        /// Gives one MessaegView per message in model order, each filled by SetMessaegView and
        /// holding one SignalView per signal. Messages without signals still appear. A null
        /// garravex throws at garravex.messages, and the exception is logged and an empty list
        /// returned.
        /// </summary>
        public List<MessaegView> GetMsgView(GARRAVEX garravex)
        {
            List<MessaegView> Lst = new List<MessaegView>();
            try
            {
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    MessaegView msgView = new MessaegView();
                    msg.SetMessaegView(msgView);
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        SignalView sigView = new SignalView(false);
                        sig.SetSignalView(sigView);
                        msgView.ListSigView.Add(sigView);
                    }
                    Lst.Add(msgView);
                }
                return Lst;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return Lst;
            }
        }
        /// <summary>
        /// Builds the same shape as GetMsgView, but the nested items come from each message's
        /// ListDataAdd through SetDataAddView, and vSignals is not read.
        /// </summary>
        public List<BinMsgView> GetBinMsgView(GARRAVEX garravex)
        {
            List<BinMsgView> Lst = new List<BinMsgView>();
            try
            {
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    BinMsgView msgView = new BinMsgView(false);
                    msg.SetMessaegView(msgView);
                    foreach (DataAdd sig in msg.ListDataAdd)
                    {

                        DataAddView dataView = new DataAddView();
                        sig.SetDataAddView(dataView);
                        msgView.ListDataAdd.Add(dataView);
                    }
                    Lst.Add(msgView);
                }
                return Lst;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return Lst;
            }
        }
        /// <summary>
        /// Same as GetBinMsgView but builds Rs485BinMsgView rows, again nesting one DataAddView per
        /// ListDataAdd entry.
        /// </summary>
        public List<Rs485BinMsgView> GetRs485BinMsgView(GARRAVEX garravex)
        {
            List<Rs485BinMsgView> Lst = new List<Rs485BinMsgView>();
            try
            {
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    Rs485BinMsgView msgView = new Rs485BinMsgView(false);
                    msg.SetMessaegView(msgView);
                    foreach (DataAdd sig in msg.ListDataAdd)
                    {

                        DataAddView dataView = new DataAddView();
                        sig.SetDataAddView(dataView);
                        msgView.ListDataAdd.Add(dataView);
                    }
                    Lst.Add(msgView);
                }
                return Lst;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return Lst;
            }
        }

        /// <summary>
        /// Only ever sets Select to true and never clears it, so selections made before this call
        /// remain. In General mode rows are matched with GarravexViewInfo.Equals. In layered mode a
        /// message is matched by exact Name, and only the first ListMsgView entry with that name is
        /// marked. Its signals are then matched with the SignalView Equals overload called with
        /// true.
        /// </summary>
        public void SelectFromGarravex(GARRAVEX garravex, ViewType t = ViewType.General)
        {
            try
            {
                if (t == ViewType.General)
                {
                    foreach (GarravexViewInfo ViewInfo in GetGarravexShow(garravex))
                    {
                        int res = ListInfo.FindIndex(temp => temp.Equals(ViewInfo));
                        if (res != -1)
                        {
                            ListInfo[res].SigView.Select = true;
                        }
                    }
                }
                else if (t == ViewType.LayerMsg || t == ViewType.LayerSig)
                {
                    foreach (MessaegView msp in GetMsgView(garravex))
                    {
                        int index = ListMsgView.FindIndex(p => p.Name.Equals(msp.Name));
                        if (index != -1)
                        {
                            foreach (SignalView sv in msp.ListSigView)
                            {
                                int indexSig = ListMsgView[index].ListSigView.FindIndex(p => p.Equals(sv, true));
                                if (indexSig != -1)
                                {
                                    ListMsgView[index].ListSigView[indexSig].Select = true;
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return;
            }
        }

        //GARRAVEXView转换成DBC
        public bool MessaegViewSetGarravex(GARRAVEX garravex, BmsEnum.TxRxModes srMode, bool bOnlySelect = false)
        {
            // bOnlySelect filters signals only. A message whose signals are all unselected is
            // still appended, with an empty vSignals, and every appended message gets srMode as
            // its SendReceiveMode.
            try
            {
                foreach (MessaegView msgView in ListMsgView)
                {
                    // Rows with a blank name are treated as empty grid rows and skipped. Messages
                    // are appended to garravex.messages, and existing entries are kept.
                    if (string.IsNullOrWhiteSpace(msgView.Name))
                        continue;
                    GARRAVEXMessage msg = new GARRAVEXMessage();
                    msgView.SetGARRAVEXMessage(msg);
                    msg.SendReceiveMode = srMode;
                    foreach (SignalView sigView in msgView.ListSigView)
                    {
                        if (string.IsNullOrWhiteSpace(sigView.Name))
                            continue;
                        if (!sigView.Select && bOnlySelect)
                            continue;
                        GARRAVEXSignal sig = new GARRAVEXSignal();
                        sigView.SetGARRAVEXSignal(sig);
                        // The signal's data type is copied from the message after SetGARRAVEXMessage
                        // has filled it, so it follows the view's DataType.
                        sig.DataType = msg.DataType;
                        msg.vSignals.Add(sig);
                    }
                    garravex.messages.Add(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                // If an exception occurs, the messages already appended stay in garravex, and false is
                // returned.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// A row with ID 0 counts as empty and is skipped. With bOnlySelect, messages need Select
        /// and data-add rows need Enable, and every data-add row needs both StartByte and Len text.
        /// As in MessaegViewSetGarravex, messages appended before an exception stay in garravex and
        /// false is returned.
        /// </summary>
        public bool BinMsgViewSetGarravex(GARRAVEX garravex, bool bOnlySelect = false)
        {
            try
            {
                foreach (BinMsgView msgView in ListBinMsgView)
                {
                    if (msgView.ID == 0)
                        continue;
                    if (!msgView.Select && bOnlySelect)
                        continue;
                    GARRAVEXMessage msg = new GARRAVEXMessage();
                    msgView.SetGARRAVEXMessage(msg);
                    foreach (DataAddView dataView in msgView.ListDataAdd)
                    {
                        if (string.IsNullOrWhiteSpace(dataView.StartByte) || string.IsNullOrWhiteSpace(dataView.Len))
                            continue;
                        if (!dataView.Enable && bOnlySelect)
                            continue;
                        DataAdd data = new DataAdd();
                        dataView.SetDataAdd(data);
                        msg.ListDataAdd.Add(data);
                    }
                    garravex.messages.Add(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Here a message row counts as empty when its request text strReqData is blank, not when
        /// its ID is 0. The selection and data-add filters are the same as in
        /// BinMsgViewSetGarravex.
        /// </summary>
        public bool Rs485BinMsgViewSetGarravex(GARRAVEX garravex, bool bOnlySelect = false)
        {
            try
            {
                foreach (Rs485BinMsgView msgView in ListRs485BinMsgView)
                {
                    if (string.IsNullOrWhiteSpace(msgView.strReqData))
                        continue;
                    if (!msgView.Select && bOnlySelect)
                        continue;
                    GARRAVEXMessage msg = new GARRAVEXMessage();
                    msgView.SetGARRAVEXMessage(msg);
                    foreach (DataAddView dataView in msgView.ListDataAdd)
                    {
                        if (string.IsNullOrWhiteSpace(dataView.StartByte) || string.IsNullOrWhiteSpace(dataView.Len))
                            continue;
                        if (!dataView.Enable && bOnlySelect)
                            continue;
                        DataAdd data = new DataAdd();
                        dataView.SetDataAdd(data);
                        msg.ListDataAdd.Add(data);
                    }
                    garravex.messages.Add(msg);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Backing fields start as empty lists, so a new GarravexView can be filled, searched or
        /// converted without first assigning the properties.
        /// </summary>
        private List<GarravexViewInfo> _listInfo = new List<GarravexViewInfo>();
        private List<MessaegView> _listMsgView = new List<MessaegView>();
        private List<BinMsgView> _listBinMsgView = new List<BinMsgView>();
        private List<Rs485BinMsgView> _listRs485BinMsgView = new List<Rs485BinMsgView>();
    }

    /// <summary>
    /// One row of the flat grid, pairing one message view with one of its signal views. Both fields
    /// start as new empty views, so the Get* pass-throughs work on a fresh instance.
    /// </summary>
    [Serializable]
    public class GarravexViewInfo
    {
        public MessaegView MsgView
        {
            get { return _msgView; }
            set { _msgView = value; }
        }
        public SignalView SigView
        {
            get { return _sigView; }
            set { _sigView = value; }
        }


        public GarravexViewInfo Clone()
        {
            return Serializer.CloneObject<GarravexViewInfo>(this);
        }


        /// <summary>
        /// This is an overload, not an override, and the class declares no IEquatable, so
        /// List.Contains or IndexOf would still compare by reference. SelectFromGarravex calls this
        /// method explicitly through a lambda. The message is compared with its signal list
        /// included. Any exception, such as a null obj or a null view, is logged and gives false.
        /// </summary>
        public bool Equals(GarravexViewInfo obj)
        {
            try
            {
                if (!MsgView.Equals(obj.MsgView, true))
                    return false;
                if (!SigView.Equals(obj.SigView, true))
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// These four methods pass straight through to the held signal or message view.
        /// </summary>
        public string GetSigned()
        {
            return _sigView.GetSigned();
        }
        public string GetOrder()
        {
            return _sigView.GetOrder();
        }
        public string GetFrameType()
        {
            return _msgView.GetFrameType();
        }
        public string GetFrameFormat()
        {
            return _msgView.GetFrameFormat();
        }

        private MessaegView _msgView = new MessaegView();
        private SignalView _sigView = new SignalView(false);
    }

    /// <summary>
    /// This is the editable form of a GARRAVEX message. Numeric fields hold the codes that GetFrameType,
    /// GetFrameFormat and GetDataType turn into display text.
    /// </summary>
    [Serializable]
    public class MessaegView
    {
        public string Name { get; set; }
        public UInt32 ID { get; set; }
        public byte FrameType { get; set; }
        public byte FrameFormat { get; set; }
        /// <summary>
        /// These text fields are turned into lists only in SetGARRAVEXMessage, using DataType and
        /// InputType, and strResLen is parsed there as a decimal UInt32.
        /// </summary>
        public string strBinData { get; set; }
        public string strResHead { get; set; }
        public string strResTail { get; set; }
        public string strResLen { get; set; }
        public byte DataType { get; set; }
        public byte InputType { get; set; }
        

        public List<SignalView> ListSigView
        {
            get { return _listSigView; }
            set { _listSigView = value; }
        }
        private List<SignalView> _listSigView = new List<SignalView>();
        /// <summary>
        /// The string fields other than Name are left null. SetGARRAVEXMessage then passes them to
        /// GetListData as they are, and a null strResLen fails TryParse, so ResLen becomes 0.
        /// </summary>
        public MessaegView()
        {
            Name = string.Empty;
            ID = 0;
            FrameType = 0;
            FrameFormat = 0;
            DataType = 0;
            InputType = 0;
            
        }
        public MessaegView Clone()
        {
            return Serializer.CloneObject<MessaegView>(this);
        }
        /// <summary>
        /// Compares the two views by their Newtonsoft JSON text, so every serialized property must
        /// match. With false, only this view's clone has its signals cleared and obj is serialized
        /// with its own list, so the two match only when obj's signal list is also empty. A null
        /// obj serializes as "null" and never matches.
        /// </summary>
        public bool Equals(MessaegView obj, bool bEqualsSigView = true)
        {
            try
            {
                string srcStr = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                string dstStr = string.Empty;
                if (!bEqualsSigView)
                {
                    MessaegView temp = Clone();
                    temp.ListSigView.Clear();
                    dstStr = Newtonsoft.Json.JsonConvert.SerializeObject(temp);
                }
                else
                {
                    dstStr = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                }

                return dstStr.Equals(srcStr);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }
        /// <summary>
        /// Builds a temporary view from the GARRAVEX message so both sides are compared in view
        /// form. A null argument throws inside the try, and false is returned.
        /// </summary>
        public bool Equals(GARRAVEXMessage obj)
        {
            try
            {
                MessaegView temp = new MessaegView();
                obj.SetMessaegView(temp);
                // Passing false leaves this view's signals out of the comparison. The temporary
                // view holds only what SetMessaegView copies from the GARRAVEX message.
                return Equals(temp, false);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }
        /// <summary>
        /// Any nonzero FrameType reads as extended, while SetFrameType only ever writes 0 or 1.
        /// </summary>
        public string GetFrameType()
        {
            string str = string.Empty;
            if (FrameType == 0)
                str = Common.Resource.Resource.StandardFrame;
            else
                str = Common.Resource.Resource.ExtendFrame;
            return str;
        }
        /// <summary>
        /// Any nonzero FrameFormat reads as remote, while SetFrameFormat only ever writes 0 or 1.
        /// </summary>
        public string GetFrameFormat()
        {
            string str = string.Empty;
            if (FrameFormat == 0)
                str = Common.Resource.Resource.DataFrame;
            else
                str = Common.Resource.Resource.RemoteFrame;
            return str;
        }


        /// <summary>
        /// The byte is cast to GARRAVEX.SignalDataType, and SignalDataTypeStr supplies the text.
        /// </summary>
        public string GetDataType()
        {
            return GARRAVEX.SignalDataTypeStr((GARRAVEX.SignalDataType)DataType);
        }

        /// <summary>
        /// Reverses GetValue(ColType, MessaegView) for the MsgName, ID, FrameType, FrameFormat and
        /// DataType columns, and ignores all others. A null obj becomes an empty string before the
        /// switch, so the setters never receive null from here.
        /// </summary>
        public void SetValue(GarravexView.ColType t, object obj)
        {
            try
            {
                string str = string.Empty;
                if (obj != null)
                    str = obj.ToString();
                switch (t)
                {
                    case GarravexView.ColType.MsgName:
                        Name = str;
                        break;
                    case GarravexView.ColType.ID:
                        SetID(str);
                        break;
                    case GarravexView.ColType.FrameType:
                        SetFrameType(str);
                        break;
                    case GarravexView.ColType.FrameFormat:
                        SetFrameFormat(str);
                        break;
                    case GarravexView.ColType.DataType:
                        SetDataType(str);
                        break;
                    case GarravexView.ColType.SigName:
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Expects bare hex digits, so "1A2" becomes "0x1A2" and then 418. Text that already has a
        /// prefix or does not parse throws. The exception is logged and ID keeps its earlier value.
        /// </summary>
        public void SetID(string str)
        {
            try
            {
                uint nID = Convert.ToUInt32("0x" + str, 16);
                ID = nID;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// The text must equal the extended-frame resource text exactly. Anything else, including
        /// an empty string, gives 0, which is standard.
        /// </summary>
        public void SetFrameType(string str)
        {
            if (str.Equals(Common.Resource.Resource.ExtendFrame))
                FrameType = 1;
            else
                FrameType = 0;
        }
        /// <summary>
        /// The text must equal the remote-frame resource text exactly. Anything else gives 0, which
        /// is a data frame.
        /// </summary>
        public void SetFrameFormat(string str)
        {
            if (str.Equals(Common.Resource.Resource.RemoteFrame))
                FrameFormat = 1;
            else
                FrameFormat = 0;
        }
        public void SetDataType(string str)
        {
            // The text is mapped back through GARRAVEX.StrToSignalDataType, the counterpart of the
            // mapping used by GetDataType.
            DataType = (byte)GARRAVEX.StrToSignalDataType(str);
        }

        /// <summary>
        /// Copies the view into an existing GARRAVEXMessage and overwrites its name, ID, frame
        /// bits, data lists, response length, DataType and InputType. MessaegViewSetGarravex relies
        /// on DataType being set here before it copies it to each signal.
        /// </summary>
        public void SetGARRAVEXMessage(GARRAVEXMessage Msg)
        {
            Msg.Name = Name;
            Msg.nMessage_Id = ID;
            Msg.nFrame = FrameType;
            // Packs FrameType into bit 0 and FrameFormat into bit 1. For example, an extended
            // remote frame with FrameType 1 and FrameFormat 1 gives 1 | 2 = 3.
            Msg.nFrame |= (byte)(FrameFormat << 1);
            // The data, head and tail text are each converted by GARRAVEXMessage.GetListData with
            // the same DataType and InputType.
            Msg.ListBinData = GARRAVEXMessage.GetListData(strBinData, DataType, InputType);
            Msg.ListResHead = GARRAVEXMessage.GetListData(strResHead, DataType, InputType);
            Msg.ListResTail = GARRAVEXMessage.GetListData(strResTail, DataType, InputType);
            UInt32 resLen = 0;
            // When strResLen is empty, null or not a decimal number, TryParse fails and leaves
            // resLen at 0, so "16" gives 16 and "abc" gives 0.
            UInt32.TryParse(strResLen, out resLen);
            Msg.ResLen = resLen;
            Msg.DataType = DataType;
            Msg.InputType = InputType;
        }
    }
}
