/*
 * Holds the two kinds of condition that gate a protocol conversion: one tests a set of read
 * signals, the other tests a read function, each with an And/Or operator and a compare value.
 * Decode fills only the operator and the signal or function indices from a byte buffer.
 * SetElementValue then looks those indices up in an AdapterConfigInfo to fill in names and other
 * details. Encode writes a fixed-length record back out, and the ToString overloads build display
 * text from the current state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    ///<summary>
    ///协议转换的条件
    /// </summary>
    [Serializable()]
    public class AdapterCondition
    {
        private AdapterEnum.OperatorTypes _operatorType;     //运算方式

        public AdapterEnum.OperatorTypes OperatorType
        {
            get { return _operatorType; }
            set { _operatorType = value; }
        }
        private List<AdapterReadElement> _listSignal = new List<AdapterReadElement>();      //信号列表，目前最多9个
        public List<AdapterReadElement> ListSignal
        {
            get { return _listSignal; }
            set { _listSignal = value; }
        }
        private string _compareValue = string.Empty;             //比较的数值
        public string CompareValue
        {
            get { return _compareValue; }
            set { _compareValue = value; }
        }
        public AdapterCondition()
        {
        }
        public AdapterCondition Clone() //克隆
        {
            return Serializer.CloneObject(this);
        }
        /// <summary>
        /// With bShowValue true this returns the full ToString text, including CompareValue; with
        /// false it formats only the comma-joined signal names and the operator text. A null or
        /// empty signal list gives an empty string in both cases.
        /// </summary>
        public string ToString(bool bShowValue)
        {
            if (_listSignal != null && _listSignal.Count > 0)
            {
                if (bShowValue)
                {
                    return ToString();
                }
                else
                {
                    return string.Format(Resource.Resource2.AdapterSig, string.Join(",", _listSignal.Select(p => p.Name)), AdapterEnum.Text(_operatorType));
                }
            }
            return string.Empty;
        }
        public override string ToString()
        {
            if (_listSignal != null && _listSignal.Count() > 0)
            {
                return string.Format(Resource.ResourceN.AdapterSigCmp, string.Join(",", _listSignal.Select(p => p.Name)), AdapterEnum.Text(_operatorType), _compareValue);
            }
            return string.Empty;
        }
        /// <summary>
        /// Uses each signal's GloIndex as a position in the adapter's ListReadElement and copies
        /// PlcIndex, LevelIndex, Name, Unit and ProtoType from that entry; GloIndex itself is kept.
        /// Signals whose index is past the end of the adapter's list keep their current values. Any
        /// exception is logged and swallowed, so signals handled before it stay updated and the
        /// rest do not.
        /// </summary>
        public void SetElementValue(AdapterConfigInfo adapter)
        {
            try
            {
                int LoopTime = _listSignal.Count;
                for (int i = 0; i < LoopTime; i++)
                {
                    AdapterReadElement element = _listSignal[i];        //引用适配器读单位
                    if (adapter.ListReadElement.Count > element.GloIndex)
                    {
                        AdapterReadElement readElement = adapter.ListReadElement[element.GloIndex];     //引用用户界面读值单位
                        element.PlcIndex = readElement.PlcIndex;
                        element.LevelIndex = readElement.LevelIndex;
                        element.Name = readElement.Name;
                        element.Unit = readElement.Unit;
                        element.ProtoType = readElement.ProtoType;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        ///解码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="nBeginPos">条件开始位置</param>
        public void Decode(List<byte> listBuf, int nBeginPos)
        {
            int pos = nBeginPos;          //该循环中解码的起始位置

            // Reads a signal count byte, an operator byte, then that many 16-bit global indices.
            // The padding slots and the trailing byte that Encode writes are not read, and pos is
            // not returned, so the caller must step over the fixed-length record itself.
            int wSignalCnt = EncodeDecodeBase.DecodeByte(listBuf, ref pos);
            int byOperator = EncodeDecodeBase.DecodeByte(listBuf, ref pos);
            // Only 1 means And; every other byte, including 0, decodes as Or. This matches Encode,
            // which writes 1 for And and 0 otherwise.
            if (1 == byOperator)
            {
                _operatorType = AdapterEnum.OperatorTypes.And;
            }
            else
            {
                _operatorType = AdapterEnum.OperatorTypes.Or;
            }
            // The list is replaced rather than appended to, and each new element carries only
            // GloIndex until SetElementValue fills in the rest. CompareValue is not part of the
            // record and keeps its previous value.
            _listSignal = new List<AdapterReadElement>();
            for (int i = 0; i < wSignalCnt; i++)
            {
                AdapterReadElement element = new AdapterReadElement();
                element.GloIndex = EncodeDecodeBase.DecodeUInt16(listBuf, ref pos);
                _listSignal.Add(element);
            }
        }
        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <returns></returns>
        public int Encode(List<byte> listBuf)
        {
            // The return value is the number of bytes appended, measured from the buffer length
            // before writing, so the buffer may already hold earlier data.
            int nInitCnt = listBuf.Count;
            int wCnt = _listSignal.Count;
            // The count is capped at 9 to match the nine index slots below. With 12 signals the
            // record says 9 and carries only the first nine indices.
            EncodeDecodeBase.EncodeValue(listBuf, (byte)Math.Min(wCnt, 9));
            if (_operatorType == AdapterEnum.OperatorTypes.And)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)1);
            }
            else
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
            }
            // Nine 16-bit slots are written whatever the count, padded with 0, so every record has
            // the same length. With 3 signals, slots 4 to 9 are zero.
            for (int i = 0; i < 9; i++)
            {
                if (_listSignal.Count > i)
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (UInt16)_listSignal[i].GloIndex);
                }
                else
                {
                    EncodeDecodeBase.EncodeValue(listBuf, (UInt16)0);
                }
            }
            //预留1字节
            EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
            return listBuf.Count - nInitCnt;
        }
    }

    [Serializable()]
    public class ConvertFunCondition
    {
        private AdapterEnum.OperatorTypes _operatorType;    //运算方式

        public AdapterEnum.OperatorTypes OperatorType
        {
            get { return _operatorType; }
            set { _operatorType = value; }
        }
        private ReadFunItems _readFun = new ReadFunItems(); //函数信号
        public ReadFunItems ReadFun
        {
            get { return _readFun; }
            set { _readFun = value; }
        }
        private string _compareValue = string.Empty;            //比较的数值
        public string CompareValue
        {
            get { return _compareValue; }
            set { _compareValue = value; }
        }
        public ConvertFunCondition()
        {
        }
        public ConvertFunCondition Clone() //克隆
        {
            return Serializer.CloneObject(this);           
        }
        /// <summary>
        /// Works like AdapterCondition: true gives FunName, CompareValue and the operator text;
        /// false gives FunName and the operator text only. Only a null ReadFun yields an empty
        /// string.
        /// </summary>
        public string ToString(bool bShowValue)
        {
            if (_readFun != null)
            {
                if (bShowValue)
                {
                    return ToString();
                }
                else
                {
                    return string.Format("{0},{1}", _readFun.FunName, AdapterEnum.Text(_operatorType));
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Gives the name and compare value without the operator; for example, FunName F1 and
        /// CompareValue 5 give "F1,5".
        /// </summary>
        public string ToNameValueStr()
        {
            if (_readFun != null)
            {
                return string.Format("{0},{1}", _readFun.FunName, _compareValue);
            }
            return string.Empty;
        }
        public override string ToString()
        {
            if (_readFun != null)
            {
                return string.Format("{0},{1},{2}", _readFun.FunName, _compareValue, AdapterEnum.Text(_operatorType));
            }
            return string.Empty;
        }
        /// <summary>
        /// Uses the Index that Decode stored in the placeholder to swap in the adapter's
        /// ReadFunItems at that position, which brings FunName and the other fields. An index
        /// beyond the list leaves the placeholder in place, and exceptions are logged and
        /// swallowed.
        /// </summary>
        public void SetElementValue(AdapterConfigInfo adapter)
        {
            try
            {
                if (adapter.ReadFuns.ListReadFunItem.Count > _readFun.Index)
                {
                    ReadFunItems readFun = adapter.ReadFuns.ListReadFunItem[_readFun.Index];        //读函数引用
                    _readFun = readFun;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="nBeginPos">条件开始位置</param>
        public void Decode(List<byte> listBuf, int nBeginPos)
        {
            int pos = nBeginPos;          //该循环中解码的起始位置

            // This leading byte is read only to move pos past it; Encode always writes 1 there.
            int nCmpType = EncodeDecodeBase.DecodeByte(listBuf, ref pos);   //ConditionCompareType
            int nConditionOper = EncodeDecodeBase.DecodeByte(listBuf, ref pos);
            if (1 == nConditionOper)
            {
                _operatorType = AdapterEnum.OperatorTypes.And;
            }
            else
            {
                _operatorType = AdapterEnum.OperatorTypes.Or;
            }
            _readFun = new ReadFunItems();
            _readFun.Index = EncodeDecodeBase.DecodeUInt16(listBuf, ref pos);   //函数索引
        }
        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <returns></returns>
        public int Encode(List<byte> listBuf)
        {
            int nInitCnt = listBuf.Count;
            // Laid out like AdapterCondition's record: two bytes, nine 16-bit slots (the function
            // index plus eight zeros) and a reserved byte, so both kinds of condition encode to
            // the same length.
            EncodeDecodeBase.EncodeValue(listBuf, (byte)1);

            if (_operatorType == AdapterEnum.OperatorTypes.And)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)1);
            }
            else
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
            }
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)_readFun.Index);          //读函数
            for (int i = 0; i < 8; i++)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (UInt16)0);
            }
            //预留1字节
            EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
            return listBuf.Count - nInitCnt;
        }
    }
}
