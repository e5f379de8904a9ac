/*
 * Wraps one AdapterWriteSpecifyItem and maps a write to given registers between it and the
 * external SpecifyWriteInfoGroup structure. Properties pass straight through to the wrapped item.
 * The protocol constructor picks a default function code. OtherConvertThis fills the object from
 * an external group and ThisConvertOther writes it back, with register addresses and data words
 * kept as decimal strings on this side and as integers on the other. Range and overlap work goes
 * to the item, with positions always sized as Hex data.
 */
using Common.ExternalAdapter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 指定参数数据包定义
    /// </summary>
    [Serializable]
    public class WriteSpecifyMsg
    {
        #region 指定参数写数据项

        /// <summary>
        /// Every property below reads and writes through this item.
        /// </summary>
        private AdapterWriteSpecifyItem _specifyItem = new AdapterWriteSpecifyItem();
        public AdapterWriteSpecifyItem SpecifyItem
        {
            get { return _specifyItem; }
            set { _specifyItem = value; }
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string Name
        {
            get { return _specifyItem.Name; }
            set { _specifyItem.Name = value; }
        }

        /// <summary>
        /// 工况层级
        /// </summary>
        public string LevelIndex
        {
            get { return _specifyItem.LevelIndex; }
            set { _specifyItem.LevelIndex = value; }
        }

        /// <summary>
        /// 全局编号
        /// </summary>
        public int GloIndex
        {
            get { return _specifyItem.GloIndex; }
            set { _specifyItem.GloIndex = value; }
        }

        /// <summary>
        /// 功能码
        /// </summary>
        public AdapterEnum.FunTypes FunType
        {
            get { return _specifyItem.FunType; }
            set { _specifyItem.FunType = value; }
        }

        /// <summary>
        /// 起始寄存器地址-16进制字符串
        /// </summary>
        public string RegAddr
        {
            get { return _specifyItem.RegAddr; }
            set { _specifyItem.RegAddr = value; }
        }

        /// <summary>
        /// 起始寄存器地址对应位地址-16进制字符串
        /// </summary>
        public string RegBitAddr
        {
            get { return _specifyItem.RegBitAddr; }
            set { _specifyItem.RegBitAddr = value; }
        }

        /// <summary>
        /// 写寄存器数量
        /// </summary>
        public string WriteRegLen
        {
            get { return _specifyItem.WriteRegLen; }
            set { _specifyItem.WriteRegLen = value; }
        }

        /// <summary>
        /// 参数初始值
        /// </summary>
        public List<string> ListInitValue
        {
            get { return _specifyItem.ListInitValue; }
            set { _specifyItem.ListInitValue = value; }
        }

        /// <summary>
        /// 参数数据  当调节类型为播值或贴值时时是实际参数，当为偏置调节时是放大缩小的倍数（缩小到倍数小于1时相当与缩小，放大到倍数大于1时就是放大，
        /// 注意当倍数为1时就没有调节了，所以传进来的参数前面要做提示）
        /// </summary>
        public List<SingleDataWrite> ListValue
        {
            get { return _specifyItem.ListValue; }
            set { _specifyItem.ListValue = value; }
        }

        #endregion

        public WriteSpecifyMsg()
        {
            _specifyItem = new AdapterWriteSpecifyItem();
        }

        /// <summary>
        /// Keeps the item from the field initializer and takes the first function code
        /// GetAllFunTypes gives for the protocol; when that list is null or empty it uses
        /// ModbusTcpFunType for reads and ModbusTcpFunType5 otherwise.
        /// </summary>
        public WriteSpecifyMsg(AdapterEnum.ProtocolTypes t, bool bRead = true)
        {
            List<AdapterEnum.FunTypes> listFunType = AdapterEnum.GetAllFunTypes(t, bRead);
            if (listFunType != null && listFunType.Count > 0)
            {
                FunType = listFunType[0];
            }
            else if (bRead)
            {
                FunType = AdapterEnum.FunTypes.ModbusTcpFunType;
            }
            else
            {
                FunType = AdapterEnum.FunTypes.ModbusTcpFunType5;
            }

            // Addresses start empty; WriteRegLen is not set here.
            RegAddr = string.Empty;
            RegBitAddr = string.Empty;
            ListInitValue = new List<string>();
            ListValue = new List<SingleDataWrite>();
        }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public WriteSpecifyMsg Clone()
        {
            return Serializer.CloneObject<WriteSpecifyMsg>(this);
        }

        /// <summary>
        /// 从ZWJ，SDU这边的结构转换到转发代理服务内部的结构
        /// </summary>
        public bool OtherConvertThis(SpecifyWriteInfoGroup writeSpcMsg, AdapterEnum.ProtocolTypes t)
        {
            try
            {
                if (writeSpcMsg == null)
                {
                    return false;
                }
                //名称这块没有的话就为空，由外部赋值
                Name = string.Empty;
                GloIndex = writeSpcMsg.index;
                // The numeric function code is turned into its string and looked up for protocol
                // t.
                FunType = AdapterEnum.GetFunTypes(writeSpcMsg.FunType.ToString(), t);
                // Addresses come in as numbers and are stored as decimal strings, which
                // ThisConvertOther reads back with int.TryParse.
                RegAddr = writeSpcMsg.RegAddr.ToString();
                RegBitAddr = writeSpcMsg.RegBitAddr.ToString();
                // Both lists are emptied before refilling, so no values from an earlier conversion
                // remain.
                ListInitValue.Clear();
                ListValue.Clear();

                int nCount = writeSpcMsg.DataBuf.Count;
                if(nCount > 0)
                {
                    for(int i = 0; i < nCount; i++)
                    {
                        // Each data word becomes its own string: DataBuf [10, 20] gives
                        // ListInitValue ["10", "20"].
                        ListInitValue.Add(writeSpcMsg.DataBuf[i].ToString());
                    }
                }
                // Level 0 becomes "1"; ThisConvertOther subtracts the 1 again.
                LevelIndex = (writeSpcMsg.Level + 1).ToString();
                nCount = 0;
                if (writeSpcMsg.ListWriteValueParam != null)
                {
                    nCount = writeSpcMsg.ListWriteValueParam.Count;
                }
                ListValue = new List<SingleDataWrite>();
                for (int i = 0; i < nCount; i++)
                {
                    var tmpWrite = writeSpcMsg.ListWriteValueParam[i];
                    // Entries are built for protocol t with Hex content, unlike WriteCustomMsg,
                    // which uses the parameterless SingleDataWrite constructor.
                    SingleDataWrite tmpValue = new SingleDataWrite(t, AdapterEnum.DataContentTypes.Hex);
                    tmpValue.InsertFormat.EndianType = (AdapterEnum.EndianTypes)tmpWrite.EndianType;
                    tmpValue.InsertFormat.DataType = (AdapterEnum.DataTypes)tmpWrite.DataType;
                    tmpValue.InsertFormat.SpecifyParseType = (AdapterEnum.SpecialEndianTypes)tmpWrite.SpecifyParseType;
                    // Six decimals, as in WriteCustomMsg: 0.1 becomes "0.100000".
                    tmpValue.Factor = tmpWrite.Factor.ToString("f6");
                    tmpValue.Offset = tmpWrite.Offset.ToString("f6");
                    tmpValue.Pos = tmpWrite.StartBit.ToString();

                    ListValue.Add(tmpValue);
                }

                // WriteRegLen is not read from the group, so it keeps whatever value the item
                // already had.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 从转发代理服务内部的结构转换到ZWJ，SDU这边的结构
        /// </summary>
        public bool ThisConvertOther(SpecifyWriteInfoGroup writeSpcMsg)
        {
            try
            {
                writeSpcMsg.index = GloIndex;
                // The function code for the external side comes from the item.
                writeSpcMsg.FunType = _specifyItem.GetGarvimexFunType();
                int nValue = 0;
                // A blank address leaves the group's own RegAddr or RegBitAddr untouched, while a
                // non-numeric one sets it to 0.
                if (!string.IsNullOrWhiteSpace(RegAddr))
                {
                    int.TryParse(RegAddr, out nValue);
                    writeSpcMsg.RegAddr = nValue;
                }
                if (!string.IsNullOrWhiteSpace(RegBitAddr))
                {
                    int.TryParse(RegBitAddr, out nValue);
                    writeSpcMsg.RegBitAddr = nValue;
                }
                writeSpcMsg.DataBuf = new List<int>();
                int nCount = ListInitValue.Count;
                // Each string is parsed as a decimal int, an unreadable one adding 0, and DataLen
                // is taken from the finished list: ["10", "x"] gives DataBuf [10, 0] and DataLen
                // 2.
                for (int i = 0; i < nCount; i++)
                {
                    int.TryParse(ListInitValue[i], out nValue);
                    writeSpcMsg.DataBuf.Add(nValue);
                }
                writeSpcMsg.DataLen = writeSpcMsg.DataBuf.Count;
                // A LevelIndex of "1" gives Level 0; an unreadable one gives -1.
                int.TryParse(LevelIndex, out nValue);
                writeSpcMsg.Level = nValue - 1;
                // A blank or unreadable WriteRegLen sends 0.
                int.TryParse(WriteRegLen, out nValue);
                writeSpcMsg.WriteRegLen = nValue;
                writeSpcMsg.ListWriteValueParam = new List<ExternalAdapter.SingleDataWriteParam>();
                nCount = ListValue.Count;
                // Same field-by-field mapping as WriteCustomMsg.ThisConvertOther, with unreadable
                // numbers becoming 0.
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
                    writeSpcMsg.ListWriteValueParam.Add(tmpValue);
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
        /// 获取写参数的初始值
        /// </summary>
        public string GetInitDataStr()
        {
            // Joins the values with commas, so ["10", "20"] gives "10,20"; a null or empty list
            // gives an empty string.
            if (ListInitValue != null && ListInitValue.Count > 0)
            {
                return string.Join(",", ListInitValue);
            }
            return string.Empty;
        }

        /// <summary>
        /// 得到实际写位置范围
        /// </summary>
        public List<Tuple<uint, uint>> GetWriteDataPosRange()
        {
            if (_specifyItem != null)
            {
                // Positions are always sized as Hex data here, whatever the entries hold.
                return _specifyItem.GetWriteDataPosRange(AdapterEnum.DataContentTypes.Hex);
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
            // Copies the item's result into a new list, so listIntersect is a non-null list even
            // when there is no item.
            bool bFlag = false;
            listIntersect = new List<int>();
            if (_specifyItem != null)
            {
                List<int> listIntersectIndex;
                bFlag = _specifyItem.IsIntersect(listRange, nCurrIndex, out listIntersectIndex);
                if (listIntersectIndex != null && listIntersectIndex.Count > 0)
                {
                    listIntersect.AddRange(listIntersectIndex);
                }
            }
            return bFlag;
        }
    }
}
