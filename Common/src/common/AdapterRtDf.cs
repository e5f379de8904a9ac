/*
 * Lays out an ordered list of AdapterRtDfItem entries over aux blocks, giving each item an aux ID
 * and a byte offset that start from StartAuxID. The list is built from a map item's signal list by
 * the second constructor, or rebuilt from a byte buffer by Decode, which restores only each item's
 * GloIndex and layout. SetElementValue can then fill the name, PLC and level fields by looking
 * GloIndex up in a config's read element list. Encode writes a length-prefixed block: the distinct
 * PLC indexes, the distinct level indexes, every item's GloIndex, the start aux ID and one level
 * list per PLC. The constructor and Decode compute aux IDs and offsets with the same rule, so both
 * must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class AdapterRtDf
    {
        /// <summary>
        /// First aux ID of the layout. The mapping constructor raises 0 to 1, Decode reads it as a
        /// UInt16, and Encode writes only its low 16 bits.
        /// </summary>
        private uint _startAuxID;
        /// <summary>
        /// 起始辅料ID
        /// </summary>
        public uint StartAuxID
        {
            get { return _startAuxID; }
            set { _startAuxID = value; }
        }

        /// <summary>
        /// Items in layout order. Both constructors and Decode replace the list with a fresh one.
        /// The setter accepts null, which the Get methods and HasValue treat as empty.
        /// </summary>
        private List<AdapterRtDfItem> _listItem = new List<AdapterRtDfItem>();
        /// <summary>
        /// 辅料配置组信息列表
        /// </summary>
        public List<AdapterRtDfItem> ListItem
        {
            get { return _listItem; }
            set { _listItem = value; }
        }

        public AdapterRtDf()
        {
            _listItem = new List<AdapterRtDfItem>();
        }

        /// <summary>
        /// Compares only the item count and each Name at the same index; AuxID, DataPos, GloIndex
        /// and StartAuxID are not compared. A null argument gives false. An exception, such as a
        /// null Name on this side, is logged and also gives false.
        /// </summary>
        public bool SignalEquals(AdapterRtDf compareItem)
        {
            try
            {
                if (compareItem == null)
                {
                    return false;
                }
                else  
                {
                    if (compareItem.ListItem.Count!=_listItem.Count)
                    {
                        return false;
                    }
                    else
                    {
                        int nTotal = _listItem.Count;
                        for (int i = 0; i < nTotal; i++)
                        {
                            if (!_listItem[i].Name.Equals(compareItem.ListItem[i].Name))
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 从辅料配置进行初始化
        /// </summary>
        /// <param name="nAux"></param>
        /// <param name="mapItem"></param>
        public AdapterRtDf(uint nAux, AdapterMapItem mapItem)
        {
            _listItem = new List<AdapterRtDfItem>();
            // Aux IDs start at 1 at least, so an nAux of 0 becomes 1.
            _startAuxID = Math.Max(nAux, 1);
            // With no map item or no signal list, the object keeps only the start aux ID and an
            // empty list.
            if (mapItem == null || mapItem.ListSignalItem == null)
            {
                return;
            }
            uint curAux = _startAuxID;
            uint curPos = 0;
            int nTotal2 = mapItem.ListSignalItem.Count;
            // Each item takes 4 bytes, and an aux block holds offsets 0 to 64, which is 17 items.
            // After offset 64, curPos is 68, and since 68 + 4 >= 70, item 18 moves to the next aux
            // ID at offset 0.
            for (int j = 0; j < nTotal2; j++)
            {
                //70转换的原因是为了兼容PLC的限制(一个数据头至少10个副料顺序号byte的地方剩余至少一个字节的数组,以便进行替换的时候有足够的地方替换,否则要多发送数据)
                if (curPos + 4 >= 70)
                {
                    curAux++;
                    curPos = 0;
                }
                // The copy constructor takes the read-element fields; the aux ID and offset are
                // set right after it.
                AdapterRtDfItem rt = new AdapterRtDfItem(mapItem.ListSignalItem[j]);
                rt.AuxID = curAux;
                rt.DataPos = curPos;
                curPos += 4;

                _listItem.Add(rt);
            }
        }

        /// <summary>
        /// 克隆当前对象的值到新对象
        /// </summary>
        /// <returns></returns>
        public AdapterRtDf Clone()
        {
            return Serializer.CloneObject(this);
        }

        public bool HasValue()
        {
            if (_listItem != null && _listItem.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Distinct PLC indexes of all items. Encode uses this one list both for the PLC index
        /// section and for the per-PLC level sections, so those sections pair up by position. A
        /// null or empty list, or an exception, gives an empty list.
        /// </summary>
        public List<int> GetAllPlcIndex()
        {
            try
            {
                if (_listItem == null || _listItem.Count <= 0)
                {
                    return new List<int>();
                }

                return _listItem.Select(p => p.PlcIndex).Distinct().ToList();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<int>();
            }
        }

        /// <summary>
        /// 获取所有层索引
        /// </summary>
        /// <returns></returns>
        public List<int> GetAllLevelIndex()
        {
            try
            {
                if (_listItem == null || _listItem.Count <= 0)
                {
                    return new List<int>();
                }

                // int.Parse throws on a LevelIndex that is null or not a number. The catch then
                // returns an empty list, so Encode writes a level count of 0.
                return _listItem.Select(p => int.Parse(p.LevelIndex)).Distinct().ToList();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<int>();
            }
        }

        /// <summary>
        /// 获取指定PLC索引的所有层索引
        /// </summary>
        /// <param name="nPlcIndex"></param>
        /// <returns></returns>
        public List<int> GetAllLevelIndex(int nPlcIndex)
        {
            try
            {
                if (_listItem == null || _listItem.Count <= 0)
                {
                    return new List<int>();
                }

                // Same parse rule as the overload above, limited to items whose PlcIndex matches.
                // A PLC with no items gives an empty list.
                return _listItem.Where(p => p.PlcIndex == nPlcIndex).Select(p => int.Parse(p.LevelIndex)).Distinct().ToList();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<int>();
            }
        }

        /// <summary>
        /// 获取指定PLC索引的所有副料顺序号ID
        /// </summary>
        /// <param name="nPlcIndex"></param>
        /// <returns></returns>
        public List<int> GetAllSignalGloIndex(int nPlcIndex)
        {
            try
            {
                if (_listItem == null || _listItem.Count <= 0)
                {
                    return new List<int>();
                }

                // Unlike the index lists, this one has no Distinct: duplicates and item order are
                // kept.
                return _listItem.Where(p => p.PlcIndex == nPlcIndex).Select(p => p.GloIndex).ToList();
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<int>();
            }
        }

        /// <summary>
        /// 从缓冲区中进行解码
        /// </summary>
        /// <param name="listBuf"></param>
        /// <param name="nPos"></param>
        public void Decode(List<byte> listBuf, ref int nPos)
        {
            // Decode starts at the version byte. The UInt16 length that Encode writes in front of
            // it is not read here, so nPos must already point past that length. Only GloIndex,
            // AuxID and DataPos are restored for each item; SetElementValue can fill the rest.
            int nVersion = EncodeDecodeBase.DecodeByte(listBuf, ref nPos);

            //PLC索引列表
            int nPlcCount = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
            // The PLC index and level index lists are skipped at 2 bytes per entry, because Encode
            // derives them from the items.
            nPos = nPos + nPlcCount * 2;

            //层索引列表
            int nTemp = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
            nPos = nPos + nTemp * 2;

            //每个副料
            _listItem = new List<AdapterRtDfItem>();
            nTemp = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
            // The start aux ID sits right after the nTemp GloIndex values, so it is read at that
            // computed offset before the items are read, since the item layout needs it. Example:
            // with nPos at 10 and 3 items, the start aux ID is read at 16.
            int nOldPos = nPos + nTemp * 2;
            _startAuxID = EncodeDecodeBase.DecodeUInt16(listBuf, ref nOldPos, false);
            uint curAux = _startAuxID;
            uint curPos = 0;
            AdapterRtDfItem sig;
            for (int i = 0; i < nTemp; i++)
            {
                int nGloIndex = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                // Same layout as the mapping constructor: 4-byte slots and 17 items per aux ID.
                if (curPos + 4 >= 70)
                {
                    curAux++;
                    curPos = 0;
                }
                sig = new AdapterRtDfItem();
                sig.AuxID = curAux;
                sig.GloIndex = nGloIndex;
                sig.DataPos = curPos;
                curPos += 4;

                _listItem.Add(sig);
            }

            // After the items, nPos points at the start aux ID. Jumping to nOldPos skips past it
            // to the per-PLC level lists, or to the end of a version 0 block.
            nPos = nOldPos;
            //PLC索引对应层索引列表      
            if (nVersion > 0)
            {
                // Version 1, the only version Encode writes, adds one level list per PLC. Each
                // list's count and its 2-byte entries are skipped. Version 0 data ends at nOldPos.
                for (int i = 0; i < nPlcCount; i++)
                {
                    int nTotal2 = EncodeDecodeBase.DecodeUInt16(listBuf, ref nPos, false);
                    nPos = nPos + nTotal2 * 2;
                }
            }
        }

        /// <summary>
        /// 编码到缓冲区
        /// </summary>
        /// <param name="listBuf"></param>
        public void Encode(List<byte> listBuf)
        {
            // The sequence is built in a separate list first so that its length is known for the
            // prefix written at the end. Encode has no try/catch, so exceptions from it reach the
            // caller.
            List<byte> listSequence = new List<byte>();
            // Version 1 tells Decode that the per-PLC level sections follow.
            EncodeDecodeBase.EncodeValue(listSequence, (byte)1);

            //PLC索引列表
            List<int> listPlcIndex = GetAllPlcIndex();
            int nTotal = listPlcIndex.Count;
            EncodeDecodeBase.EncodeValue(listSequence, (UInt16)nTotal, false);
            for (int i = 0; i < nTotal; i++)
            {
                EncodeDecodeBase.EncodeValue(listSequence, (UInt16)listPlcIndex[i], false);
            }

            //层索引列表
            List<int> listLevelIndex = GetAllLevelIndex();
            nTotal = listLevelIndex.Count;
            EncodeDecodeBase.EncodeValue(listSequence, (UInt16)nTotal, false);
            for (int i = 0; i < nTotal; i++)
            {
                // Level indexes are written minus 1, so level 1 is sent as 0. A level of 0 would
                // cast -1 to 65535.
                EncodeDecodeBase.EncodeValue(listSequence, (UInt16)(listLevelIndex[i] - 1), false);
            }

            //每个副料
            nTotal = _listItem.Count;
            EncodeDecodeBase.EncodeValue(listSequence, (UInt16)nTotal, false);
            for (int i = 0; i < nTotal; i++)
            {
                AdapterRtDfItem sig = _listItem[i];
                EncodeDecodeBase.EncodeValue(listSequence, (UInt16)sig.GloIndex, false);
            }
            // Written after the GloIndex list, which is where Decode looks for it before reading
            // the items.
            EncodeDecodeBase.EncodeValue(listSequence, (UInt16)_startAuxID, false);

            //PLC索引对应层索引列表
            nTotal = listPlcIndex.Count;
            for (int i = 0; i < nTotal; i++)
            {
                List<int> list = GetAllLevelIndex(listPlcIndex[i]);
                int nCnt = list.Count;
                EncodeDecodeBase.EncodeValue(listSequence, (UInt16)nCnt, false);

                for (int j = 0; j < nCnt; j++)
                {
                    EncodeDecodeBase.EncodeValue(listSequence, (UInt16)(list[j] - 1), false);
                }
            }

            // The length counts the sequence plus the 2-byte length field itself, so a 20-byte
            // sequence gets the prefix 22.
            EncodeDecodeBase.EncodeValue(listBuf, (UInt16)(listSequence.Count + sizeof(UInt16)), false);
            listBuf.AddRange(listSequence);
        }

        /// <summary>
        /// 给每个副料动态赋值名称等值
        /// </summary>
        public void SetElementValue(AdapterConfigInfo adapter)
        {
            try
            {
                int nTotal = _listItem.Count;
                for (int i = 0; i < nTotal; i++)
                {
                    AdapterRtDfItem sig = _listItem[i];
                    // GloIndex is used as a position in ListReadElement, and an item past the end
                    // of that list keeps its current values. A negative GloIndex throws; the
                    // exception is logged and the remaining items stay unset.
                    if (adapter.ListReadElement.Count > sig.GloIndex)
                    {
                        AdapterReadElement item = adapter.ListReadElement[sig.GloIndex];
                        sig.PlcIndex = item.PlcIndex;
                        sig.LevelIndex = item.LevelIndex;
                        sig.Name = item.Name;
                        sig.Unit = item.Unit;
                        sig.IsHidden = item.IsHidden;
                        sig.ProtoType = item.ProtoType;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 根据所有读取信号信息获取显示的字符串
        /// </summary>
        /// <returns></returns>
        public string GetMapShowStr()
        {
            try
            {
                if (!HasValue())
                {
                    return string.Empty;
                }

                List<string> list = new List<string>();
                int nTotal = _listItem.Count;
                for (int i = 0; i < nTotal; i++)
                {
                    AdapterRtDfItem sig = _listItem[i];
                    list.Add(sig.Name);
                }

                // Names are joined with commas in item order, and a null Name becomes an empty
                // field.
                return string.Join(",", list);
            }

            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
    }
}
