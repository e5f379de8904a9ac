/*
 * A set of write-function items is kept here, each pairing a configured write function with its
 * setting values and the bytes computed for each of its write actions. SetWriteFunCollection or
 * RefreshWriteFunCollection binds each item to the adapter's function by index or by name.
 * CalcEncodeData then fills ListResultData, and Encode writes a version, a reserved word and an
 * item count, followed by length-prefixed items. Decode skips the first two header fields and
 * restores each item's function Index, set values and results, and the other function data comes
 * from binding again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 外设功能参数(写函数)控制内容
    /// </summary>
    [Serializable]
    public class AdapterCtrlWriteFunParam
    {
        private List<AdapterCtrlFunItem> _listCtrlFunItem = new List<AdapterCtrlFunItem>();
        /// <summary>
        /// 写函数项集合
        /// </summary>
        public List<AdapterCtrlFunItem> ListCtrlFunItem { get => _listCtrlFunItem; set => _listCtrlFunItem = value; }

        public AdapterCtrlWriteFunParam Clone() { return Serializer.CloneObject(this); }

        /// <summary>
        /// 计算各写函数下发的数据
        /// </summary>
        /// <param name="tipTitle">出错提示标题</param>
        public bool CalcEncodeData(string tipTitle)
        {
            try
            {
                // Each item's results are rebuilt from scratch. The first failure returns false at
                // once, so earlier items keep new results and the current item keeps only the
                // results added so far.
                foreach (AdapterCtrlFunItem item in _listCtrlFunItem)
                {
                    item.ListResultData = new List<List<byte>>();
                    foreach (AdapterWriteActionElement action in item.WriteFun.ListWriteItem)
                    {
                        if (action.WriteItem == null)
                        {
                            return false;
                        }
                        // Each write action computes its bytes from the item's setting values. A
                        // null or empty result counts as a failure.
                        List<byte> data = action.WriteItem.GetCalcValue(item.ListSetValue, tipTitle);
                        if (data == null || data.Count <= 0)
                        {
                            return false;
                        }
                        item.ListResultData.Add(data);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged with tipTitle as a prefix and reported as false instead
                // of being thrown.
                LogFile.LogErr(tipTitle + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 打成二进制码流格式:版本、保留、项数,每项为长度、函数序号、设置值与计算结果
        /// </summary>
        public void Encode(List<byte> listBuf, string remark)
        {
            List<byte> listTmpBuf = new List<byte>();
            // The header is version 1, then reserved 0, then the item count. Decode skips the
            // first two fields by moving forward 4 bytes.
            EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)1);
            EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)0);
            EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)_listCtrlFunItem.Count);
            foreach (AdapterCtrlFunItem item in _listCtrlFunItem)
            {
                // Each item is first encoded into its own buffer so that its length can be written
                // in front of it.
                List<byte> listItem = new List<byte>();
                item.Encode(listItem);
                // The length counts its own 2-byte field. For example, a 10-byte item is written
                // with length 12.
                EncodeDecodeBase.EncodeValue(listTmpBuf, (UInt16)(listItem.Count + 2));
                EncodeDecodeBase.EncodeValue(listTmpBuf, listItem);
            }
            // Items without computed results are still encoded with a result count of 0, and the
            // only effect is a debug log entry.
            if (_listCtrlFunItem.Exists(p => p.ListResultData == null || p.ListResultData.Count <= 0))
            {
                LogFile.LogDebug(string.Format("{0}:外设功能参数未计算下发数据", remark));
            }
            listBuf.AddRange(listTmpBuf);
        }

        /// <summary>
        /// 解析二进制码流
        /// </summary>
        public void Decode(List<byte> listBuf, ref int iPos)
        {
            // The version and reserved fields are skipped without being checked.
            iPos += 4;
            int iCnt = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            for (int i = 0; i < iCnt; i++)
            {
                int iBegin = iPos;
                int iLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                AdapterCtrlFunItem item = new AdapterCtrlFunItem();
                item.Decode(listBuf, ref iPos);
                // The cursor jumps to the start of the length field plus the length. For example,
                // with iBegin 6 and iLen 12 the next item starts at 18, so any bytes the item did
                // not read are skipped.
                iPos = iBegin + iLen;
                // Decoded items are added after any items already in the list.
                _listCtrlFunItem.Add(item);
            }
        }

        /// <summary>
        /// 按外设配置的写函数(按序号)设置各项的写函数
        /// </summary>
        public void SetWriteFunCollection(AdapterConfigInfo adapter)
        {
            try
            {
                foreach (AdapterCtrlFunItem item in _listCtrlFunItem)
                {
                    // Matching is by function Index. Unmatched items keep their current function,
                    // and an exception ends the loop and is only logged.
                    WriteFunItems fun = adapter.WriteFuns.ListWriteFunItem.Find(p => p.Index == item.WriteFun.Index);
                    if (fun != null)
                    {
                        item.WriteFun = fun;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 按外设配置的写函数(按名称)刷新各项的写函数
        /// </summary>
        public void RefreshWriteFunCollection(AdapterConfigInfo adapter)
        {
            try
            {
                foreach (AdapterCtrlFunItem item in _listCtrlFunItem)
                {
                    // Matching is by exact FunName. Unmatched items keep their current function,
                    // and an exception ends the loop and is only logged.
                    WriteFunItems fun = adapter.WriteFuns.ListWriteFunItem.Find(p => p.FunName.Equals(item.WriteFun.FunName));
                    if (fun != null)
                    {
                        item.WriteFun = fun;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public string ToString(bool bShowValue)
        {
            // The output looks like "FunA(1,2);FunB(3)" with values shown, or "FunA;FunB" without
            // them.
            return string.Join(";", _listCtrlFunItem.Select(p => bShowValue ? string.Format("{0}({1})", p.WriteFun.FunName, p.GetSetValueStr()) : p.WriteFun.FunName));
        }

        public override string ToString()
        {
            return ToString(true);
        }
    }

    /// <summary>
    /// 外设功能参数项:写函数与其设置值
    /// </summary>
    [Serializable]
    public class AdapterCtrlFunItem
    {
        private WriteFunItems _writeFun = new WriteFunItems();
        private List<string> _listSetValue = new List<string>();
        private List<List<byte>> _listResultData = new List<List<byte>>();
        /// <summary>
        /// 写函数
        /// </summary>
        public WriteFunItems WriteFun { get => _writeFun; set => _writeFun = value; }
        /// <summary>
        /// 设置值
        /// </summary>
        public List<string> ListSetValue { get => _listSetValue; set => _listSetValue = value; }
        /// <summary>
        /// 计算后下发的数据,每个写指令一项
        /// </summary>
        public List<List<byte>> ListResultData { get => _listResultData; set => _listResultData = value; }

        public string GetSetValueStr()
        {
            return _listSetValue == null ? string.Empty : string.Join(",", _listSetValue);
        }

        public string GetResultDataStr()
        {
            return _listResultData == null ? string.Empty : string.Join(",", _listResultData.Select(p => AdapterConvert.ListByteToHexStr(p)));
        }

        public void Encode(List<byte> listBuf)
        {
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)_writeFun.Index);
            AdapterCtrlCustomMsg.EncodeStr(listBuf, GetSetValueStr());
            // A null result list is written as a count of 0. Each result is written as a UInt16
            // byte count followed by its bytes.
            int iCnt = _listResultData == null ? 0 : _listResultData.Count;
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)iCnt);
            for (int i = 0; i < iCnt; i++)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (UInt16)_listResultData[i].Count);
                EncodeDecodeBase.EncodeValue(listBuf, _listResultData[i]);
            }
        }

        public void Decode(List<byte> listBuf, ref int iPos)
        {
            // Only the Index of the current WriteFun object is set from the stream.
            _writeFun.Index = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            // Set values use the same comma split as ListData, so empty values are lost.
            _listSetValue = AdapterCtrlCustomMsg.DecodeStr(listBuf, ref iPos).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
            _listResultData = new List<List<byte>>();
            int iCnt = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            for (int i = 0; i < iCnt; i++)
            {
                int iLen = EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
                _listResultData.Add(listBuf.GetRange(iPos, iLen));
                iPos += iLen;
            }
        }
    }
}
