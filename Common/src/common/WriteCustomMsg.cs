/*
 * Wraps one AdapterWriteCustomItem and maps a custom-frame write request between it and the
 * external CustomWriteInfoGroup structure. Its properties read and write straight through to the
 * wrapped item, so the item is where the data lives. OtherConvertThis fills this object from an
 * external group, turning byte lists into hex strings and numbers into strings. ThisConvertOther
 * goes the other way and also builds the request buffer and the response head and tail from the
 * item. The remaining methods hand size, buffer and range work to the item and fall back to 0, an
 * empty list or false when the item is null.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class WriteCustomMsg
    {
        #region 工况数据包对应数据项

        /// <summary>
        /// Every property below reads and writes through this item, so setting CustomItem to null
        /// makes those accessors throw, while the methods further down check for null first.
        /// </summary>
        private AdapterWriteCustomItem _customItem = new AdapterWriteCustomItem();
        public AdapterWriteCustomItem CustomItem
        {
            get { return _customItem; }
            set { _customItem = value; }
        }

        /// <summary>
        /// 工况名称
        /// </summary>
        public string Name
        {
            get { return _customItem.Name; }
            set { _customItem.Name = value; }
        }

        /// <summary>
        /// 工况层级
        /// </summary>
        public string LevelIndex
        {
            get { return _customItem.LevelIndex; }
            set { _customItem.LevelIndex = value; }
        }

        /// <summary>
        /// 全局编号
        /// </summary>
        public int GloIndex
        {
            get { return _customItem.GloIndex; }
            set { _customItem.GloIndex = value; }
        }

        /// <summary>
        /// 工况初始数据
        /// </summary>
        public List<string> ListInitValue
        {
            get { return _customItem.ListInitValue; }
            set { _customItem.ListInitValue = value; }
        }

        /// <summary>
        /// 工况数据--->这个数递归结构，一个也为List<SingleDataWrite>对象
        /// 一个工况这个对象中的一个用来构造写请求
        /// </summary>
        public List<SingleDataWrite> ListValue
        {
            get { return _customItem.ListValue; }
            set { _customItem.ListValue = value; }
        }

        /// <summary>
        /// 请求头
        /// </summary>
        public string ReqHeadData
        {
            get { return _customItem.ReqHeadData; }
            set { _customItem.ReqHeadData = value; }
        }

        /// <summary>
        /// 请求尾
        /// </summary>
        public string ReqTailData
        {
            get { return _customItem.ReqTailData; }
            set { _customItem.ReqTailData = value; }
        }

        /// <summary>
        /// 响应头
        /// </summary>
        public string RespHeadData
        {
            get { return _customItem.RespHeadData; }
            set { _customItem.RespHeadData = value; }
        }

        /// <summary>
        /// 响应尾
        /// </summary>
        public string RespTailData
        {
            get { return _customItem.RespTailData; }
            set { _customItem.RespTailData = value; }
        }

        /// <summary>
        /// 响应数据长度
        /// </summary>
        public string RespLen
        {
            get { return _customItem.RespLen; }
            set { _customItem.RespLen = value; }
        }

        /// <summary>
        /// 工况数据类型---16进制，ASCII
        /// </summary>
        public AdapterEnum.DataContentTypes DataContentType
        {
            get { return _customItem.DataContentType; }
            set { _customItem.DataContentType = value; }
        }

        /// <summary>
        /// CRC校验
        /// </summary>
        public AdapterCheck CheckInfo
        {
            get { return _customItem.CheckInfo; }
            set { _customItem.CheckInfo = value; }
        }

        /// <summary>
        /// 输入类型
        /// </summary>
        public AdapterEnum.InputTypes InputType
        {
            get { return _customItem.InputType; }
            set { _customItem.InputType = value; }
        }
        #endregion

        /// <summary>
        /// Replaces the item from the field initializer with a fresh one, giving each object its
        /// own item.
        /// </summary>
        public WriteCustomMsg()
        {
            _customItem = new AdapterWriteCustomItem();
        }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public WriteCustomMsg Clone()
        {
            return Serializer.CloneObject<WriteCustomMsg>(this);
        }

        /// <summary>
        /// 从ZWJ，SDU这边的结构转换到转发代理服务内部的结构
        /// </summary>
        public bool OtherConvertThis(Common.ExternalAdapter.CustomWriteInfoGroup writeCustomMsg)
        {
            try
            {
                // A null group returns false before any field is touched, so this object is left
                // unchanged.
                if (writeCustomMsg == null)
                {
                    return false;
                }
                //名称这块没有的话就为空，由外部赋值
                Name = string.Empty;

                GloIndex = writeCustomMsg.index;
                // All four head and tail strings are cleared first, so a field whose byte list is
                // empty ends up as an empty string rather than keeping an older value.
                ReqHeadData = string.Empty;
                ReqTailData = string.Empty;
                RespHeadData = string.Empty;
                RespTailData = string.Empty;
                //请求头和尾为空就为空，不能有默认值的
                if (writeCustomMsg.ReqHeadData.Count > 0)
                {
                    ReqHeadData = AdapterConvert.BytesToHexStr(writeCustomMsg.ReqHeadData, true);
                }
                if (writeCustomMsg.RespHeadBuf.Count > 0)
                {
                    RespHeadData = AdapterConvert.BytesToHexStr(writeCustomMsg.RespHeadBuf, true);
                }
                if (writeCustomMsg.RespTailBuf.Count > 0)
                {
                    RespTailData = AdapterConvert.BytesToHexStr(writeCustomMsg.RespTailBuf, true);
                }
                if (writeCustomMsg.ReqTailData.Count > 0)
                {
                    ReqTailData = AdapterConvert.BytesToHexStr(writeCustomMsg.ReqTailData, true);
                }
                // ListInitValue is replaced only when the group has initial bytes; all of them
                // then become one hex string in a single-item list, which ThisConvertOther reads
                // back from index 0. With no bytes the earlier list stays.
                if (writeCustomMsg.ListInitValue.Count > 0)
                {
                    ListInitValue = new List<string>() { AdapterConvert.BytesToHexStr(writeCustomMsg.ListInitValue, true) };
                }
                RespLen = writeCustomMsg.RespLen.ToString();
                // External levels start at 0 and internal ones at 1, so Level 0 becomes "1".
                LevelIndex = (writeCustomMsg.Level + 1).ToString();
                int nCount = 0;
                // A null ListWriteValueParam is handled like an empty one and gives an empty
                // ListValue.
                if (writeCustomMsg.ListWriteValueParam != null)
                {
                    nCount = writeCustomMsg.ListWriteValueParam.Count;
                }
                ListValue = new List<SingleDataWrite>();
                for (int i = 0; i < nCount; i++)
                {
                    var tmpWrite = writeCustomMsg.ListWriteValueParam[i];
                    SingleDataWrite tmpValue = new SingleDataWrite();
                    // The byte codes are cast straight to the enums, so the numbering on both
                    // sides has to match.
                    tmpValue.InsertFormat.EndianType = (AdapterEnum.EndianTypes)tmpWrite.EndianType;
                    tmpValue.InsertFormat.DataType = (AdapterEnum.DataTypes)tmpWrite.DataType;
                    tmpValue.InsertFormat.SpecifyParseType = (AdapterEnum.SpecialEndianTypes)tmpWrite.SpecifyParseType;
                    // Factor and Offset are stored with six decimals: a factor of 1.5 becomes
                    // "1.500000".
                    tmpValue.Factor = tmpWrite.Factor.ToString("f6");
                    tmpValue.Offset = tmpWrite.Offset.ToString("f6");
                    tmpValue.Pos = tmpWrite.StartBit.ToString();

                    ListValue.Add(tmpValue);
                }

                // A new AdapterCheck replaces any earlier one; CrcFlag 1 turns checking on and any
                // other value turns it off.
                CheckInfo = new AdapterCheck();
                CheckInfo.IsCheck = writeCustomMsg.CrcFlag == 1;
                CheckInfo.CheckType = (AdapterEnum.CheckTypes)writeCustomMsg.CrcType;
                CheckInfo.Start = writeCustomMsg.CrcStart.ToString();
                CheckInfo.Len = writeCustomMsg.CrcLen.ToString();
                CheckInfo.ResultInsertPos = writeCustomMsg.CrcResultInsertPos.ToString();
                return true;
            }
            catch (Exception ex)
            {
                // A failure is logged and reported as false; fields assigned before the exception
                // keep their new values.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 从转发代理服务内部的结构转换到ZWJ，SDU这边的结构
        /// </summary>
        public bool ThisConvertOther(Common.ExternalAdapter.CustomWriteInfoGroup writeCustomMsg, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                writeCustomMsg.index = GloIndex;
                // The request buffer is built first and its length taken from it, so RequestLen
                // equals the count of RequestBuf; the response head and tail follow the same
                // order.
                writeCustomMsg.RequestBuf = CalcReqData(t);
                writeCustomMsg.RequestLen = writeCustomMsg.RequestBuf.Count;
                writeCustomMsg.RespHeadBuf = GetRespHeadData();
                writeCustomMsg.RespHeadLen = writeCustomMsg.RespHeadBuf.Count;
                writeCustomMsg.RespTailBuf = GetRespTailData();
                writeCustomMsg.RespTailLen = writeCustomMsg.RespTailBuf.Count;
                // TryParse sets nValue to 0 when parsing fails, so an empty RespLen sends 0 and an
                // unreadable LevelIndex sends Level -1.
                int nValue;
                int.TryParse(RespLen, out nValue);
                writeCustomMsg.RespLen = nValue;
                int.TryParse(LevelIndex, out nValue);
                writeCustomMsg.Level = nValue - 1;
                // Each byte field is reset to an empty list first, so a blank string sends an
                // empty list instead of the group's old bytes.
                writeCustomMsg.ReqHeadData = new List<byte>();
                if (!string.IsNullOrWhiteSpace(ReqHeadData))
                {
                    //从16进制转换到自定义格式的
                    writeCustomMsg.ReqHeadData = AdapterConvert.HexStrToBytes(ReqHeadData, DataContentType, InputType);
                }
                writeCustomMsg.ListInitValue = new List<byte>();
                // Only the first initial-value string is converted, matching the single string
                // OtherConvertThis produces.
                if (ListInitValue.Count > 0 && !string.IsNullOrWhiteSpace(ListInitValue[0]))
                {
                    writeCustomMsg.ListInitValue = AdapterConvert.HexStrToBytes(ListInitValue[0], DataContentType, InputType);
                }
                writeCustomMsg.ReqTailData = new List<byte>();
                if (!string.IsNullOrWhiteSpace(ReqTailData))
                {
                    writeCustomMsg.ReqTailData = AdapterConvert.HexStrToBytes(ReqTailData, DataContentType, InputType);
                }
                // Each SingleDataWrite becomes one SingleDataWriteParam in the same order; enums
                // go back to bytes, and Factor, Offset and Pos are parsed, each becoming 0 when
                // its string cannot be read.
                writeCustomMsg.ListWriteValueParam = new List<Common.ExternalAdapter.SingleDataWriteParam>();
                int nCount = ListValue.Count;
                for (int i = 0; i < nCount; i++)
                {
                    var tmpWrite = ListValue[i];
                    ExternalAdapter.SingleDataWriteParam tmpValue = new ExternalAdapter.SingleDataWriteParam();
                    tmpValue.EndianType = (byte)tmpWrite.InsertFormat.EndianType;
                    tmpValue.DataType = (byte)tmpWrite.InsertFormat.DataType;
                    tmpValue.SpecifyParseType = (byte)tmpWrite.InsertFormat.SpecifyParseType;
                    double fValue;
                    double.TryParse(tmpWrite.Factor, out fValue);
                    tmpValue.Factor = fValue;
                    double.TryParse(tmpWrite.Offset, out fValue);
                    tmpValue.Offset = fValue;
                    UInt32 nFirstBitPos;
                    UInt32.TryParse(tmpWrite.Pos, out nFirstBitPos);
                    tmpValue.StartBit = nFirstBitPos;
                    writeCustomMsg.ListWriteValueParam.Add(tmpValue);
                }
                // With no CheckInfo the group's CRC fields are left as they were.
                if (CheckInfo != null)
                {
                    // IsCheck maps to 1 or 0, the reverse of the CrcFlag == 1 test in
                    // OtherConvertThis.
                    writeCustomMsg.CrcFlag = CheckInfo.IsCheck ? 1 : 0;
                    writeCustomMsg.CrcType = (byte)CheckInfo.CheckType;
                    int.TryParse(CheckInfo.Start, out nValue);
                    writeCustomMsg.CrcStart = nValue;
                    int.TryParse(CheckInfo.Len, out nValue);
                    writeCustomMsg.CrcLen = nValue;
                    int.TryParse(CheckInfo.ResultInsertPos, out nValue);
                    writeCustomMsg.CrcResultInsertPos = nValue;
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
        /// 是否有新增的值
        /// </summary>
        public bool HaveNewAddValue()
        {
            // False when there is no item, otherwise the item's own answer.
            return _customItem != null && _customItem.HaveNewAddValue();
        }

        /// <summary>
        /// 获取请求头长度
        /// </summary>
        public int GetReqHeadSize()
        {
            if (_customItem != null)
            {
                return _customItem.GetReqHeadSize();
            }
            return 0;
        }

        /// <summary>
        /// 获取数据包数据部分长度
        /// </summary>
        public int GetDataSize()
        {
            if (_customItem != null)
            {
                return _customItem.GetDataSize();
            }
            return 0;
        }

        /// <summary>
        /// 获取请求尾长度
        /// </summary>
        public int GetReqTailSize()
        {
            if (_customItem != null)
            {
                return _customItem.GetReqTailSize();
            }
            return 0;
        }

        /// <summary>
        /// 获取请求包总长
        /// </summary>
        public int GetReqSize()
        {
            // Total request size is head plus data plus tail, and each part counts as 0 when there
            // is no item.
            return GetReqHeadSize() + GetDataSize() + GetReqTailSize();
        }

        /// <summary>
        /// 计算请求数据--实际写请求包
        /// </summary>
        /// <param name="t">协议类型</param>
        public List<byte> CalcReqData(AdapterEnum.ProtocolTypes t)
        {
            // An error while building the frame is logged and gives an empty list, so
            // ThisConvertOther then sends a RequestLen of 0.
            try
            {
                List<byte> writeData = new List<byte>();
                if (_customItem != null)
                {
                    //t --->需要写入的外层协议类型，如工况外层协议类型为tcp，那最终写入报文时会加TCP层，CRC，长度等
                    writeData = _customItem.CalcReqData(new List<string>(), t, true);
                }
                return writeData;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }

        /// <summary>
        /// 获取应答头
        /// </summary>
        public List<byte> GetRespHeadData()
        {
            // As with CalcReqData, a missing item or an exception gives an empty list.
            try
            {
                List<byte> respHead = new List<byte>();
                if (_customItem != null)
                {
                    respHead = _customItem.GetRespHeadData();
                }
                return respHead;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }

        /// <summary>
        /// 获取应答尾
        /// </summary>
        public List<byte> GetRespTailData()
        {
            // Same fallback as GetRespHeadData: no item or an exception gives an empty list.
            try
            {
                List<byte> respTail = new List<byte>();
                if (_customItem != null)
                {
                    respTail = _customItem.GetRespTailData();
                }
                return respTail;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<byte>();
            }
        }

        /// <summary>
        /// 得到实际写位置范围
        /// </summary>
        public List<Tuple<uint, uint>> GetWriteDataPosRange()
        {
            if (_customItem != null)
            {
                // Sizes each entry by the item's own DataContentType, where WriteSpecifyMsg always
                // uses Hex.
                return _customItem.GetWriteDataPosRange(_customItem.DataContentType);
            }
            return new List<Tuple<uint, uint>>();
        }

        /// <summary>
        /// 检查是否有相交，用数值比较
        /// </summary>
        /// <param name="listRange">实际数据位置区间List</param>
        /// <param name="nCurrIndex">比较对象在listRange中的索引位置</param>
        /// <param name="listIntersect">相交的索引List--->此List索引从0开始，包括本身比较数据，为相交的数据</param>
        public bool IsIntersect(List<Tuple<uint, uint>> listRange, int nCurrIndex, out List<int> listIntersect)
        {
            // The item's index list is copied into a fresh list, so the caller gets a non-null
            // listIntersect even with no item or a null result from the item.
            bool bFlag = false;
            listIntersect = new List<int>();
            if (_customItem != null)
            {
                List<int> listIntersectIndex;
                bFlag = _customItem.IsIntersect(listRange, nCurrIndex, out listIntersectIndex);
                if (listIntersectIndex != null && listIntersectIndex.Count > 0)
                {
                    listIntersect.AddRange(listIntersectIndex);
                }
            }
            return bFlag;
        }
    }
}
