/*
 * Holds one write request (name, level, global number, initial values and a list of
 * SingleDataWrite entries) and works out where those entries land in the data.
 * GetWriteDataPosRange turns each entry into an inclusive start/end position pair. IsIntersect
 * takes that list and finds which later entries overlap a chosen one, so the output of the first
 * method is the input of the second. Clone copies the object through Serializer, which the
 * Serializable mark supports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 写请求结构体
    /// </summary>
    [Serializable]
    public class AdapterWriteBase
    {
        /// <summary>
        /// 工况名称
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 工况层级
        /// </summary>
        private string _levelIndex = "1";
        public string LevelIndex
        {
            get { return _levelIndex; }
            set { _levelIndex = value; }
        }

        /// <summary>
        /// 全局编号
        /// </summary>
        private int _gloIndex = 0;
        public int GloIndex
        {
            get { return _gloIndex; }
            set { _gloIndex = value; }
        }

        /// <summary>
        /// 参数初始值
        /// </summary>
        private List<string> _listInitValue = new List<string>();
        public List<string> ListInitValue
        {
            get { return _listInitValue; }
            set { _listInitValue = value; }
        }

        /// <summary>
        /// 参数数据  当调节类型为播值或贴值时时是实际参数，当为偏置调节时是放大缩小的倍数（缩小到倍数小于1时相当与缩小，放大到倍数大于1时就是放大，
        /// 注意当倍数为1时就没有调节了，所以传进来的参数前面要做提示）
        /// </summary>
        private List<SingleDataWrite> _listValue = new List<SingleDataWrite>();
        public List<SingleDataWrite> ListValue
        {
            get { return _listValue; }
            set { _listValue = value; }
        }

        /// <summary>
        /// Sets every field to the same defaults the field initializers give, so a new object
        /// starts with empty lists, level "1" and number 0.
        /// </summary>
        public AdapterWriteBase()
        {
            _name = string.Empty;
            _levelIndex = "1";
            _gloIndex = 0;
            _listInitValue = new List<string>();
            _listValue = new List<SingleDataWrite>();
        }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public AdapterWriteBase Clone()
        {
            return Serializer.CloneObject<AdapterWriteBase>(this);
        }

        /// <summary>
        /// 得到实际写位置范围
        /// </summary>
        public List<Tuple<uint, uint>> GetWriteDataPosRange(AdapterEnum.DataContentTypes t)
        {
            try
            {
                // A null or empty ListValue gives an empty list rather than null, so callers can
                // loop over the result without a check.
                if (_listValue == null || _listValue.Count <= 0)
                {
                    return new List<Tuple<uint, uint>>();
                }
                List<Tuple<uint, uint>> list = new List<Tuple<uint, uint>>();
                int nCount = _listValue.Count;
                for (int i = 0; i < nCount; i++)
                {
                    SingleDataWrite tmpInfo = _listValue[i];
                    uint nStart;
                    // If Pos is not a valid unsigned number, TryParse leaves nStart at 0 and the
                    // entry is placed at position 0.
                    uint.TryParse(tmpInfo.Pos, out nStart);
                    uint nDataLen = 0;
                    // Length is asked for only when the entry has an InsertFormat and its write
                    // type is not NewAdd; otherwise it stays 0.
                    if(tmpInfo.InsertFormat != null && tmpInfo.InsertFormat.WriteType != AdapterEnum.WriteTypes.NewAdd)
                    {
                        nDataLen = tmpInfo.GetDataBitLen(t);
                    }
                    // Ranges include both ends: Pos 8 with a 16-bit length gives (8, 23), and a
                    // zero length gives the one-point range (8, 8).
                    if (nDataLen > 0)
                    {
                        list.Add(new Tuple<uint, uint>(nStart, nStart + nDataLen - 1));
                    }
                    else
                    {
                        list.Add(new Tuple<uint, uint>(nStart, nStart));
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                // An exception is logged and an empty list is returned instead of a partly built
                // one.
                LogFile.LogErr(ex.ToString());
                return new List<Tuple<uint, uint>>();
            }
        }

        /// <summary>
        /// 检查是否有相交
        /// </summary>
        /// <param name="listRange">实际数据位置区间List</param>
        /// <param name="nCurrIndex">比较对象在listRange中的索引位置</param>
        /// <param name="listIntersect">相交的索引List--->此List索引从0开始，包括本身比较数据，为相交的数据</param>
        public bool IsIntersect(List<Tuple<uint, uint>> listRange, int nCurrIndex, out List<int> listIntersect)
        {
            // Created before any check, so the out value is a non-null list on every return path,
            // the catch included.
            listIntersect = new List<int>();
            try
            {
                if (listRange == null || listRange.Count <= 0)
                {
                    return false;
                }
                if (nCurrIndex < 0 || listRange.Count <= nCurrIndex)
                {
                    return false;
                }
                var info = listRange[nCurrIndex];
                int nCount = listRange.Count;
                // Only entries after nCurrIndex are compared, so calling this for each index in
                // turn checks every pair once.
                for (int i = nCurrIndex + 1; i < nCount; i++)
                {
                    // Two one-point ranges are not counted as overlapping, even when they sit at
                    // the same position.
                    if(listRange[i].Item1 == listRange[i].Item2 && info.Item1 == info.Item2)
                    {
                        continue;
                    }
                    //不相交情况:Item2 < tmp.Item1 || Item1 > tmp.Item2
                    //情参数相同参数相交的清况下情况下在转成的世界数据里面会有相同参数的，因此需要判断
                    if (listRange[i].Item1 <= info.Item2 && listRange[i].Item2 >= info.Item1)
                    {
                        listIntersect.Add(i);
                    }
                }
                if (listIntersect.Count > 0)
                {
                    // With listRange [(0,7),(4,11),(12,15)] and nCurrIndex 0 the result is [0, 1]:
                    // the compared index first, then the later overlapping ones.
                    listIntersect.Insert(0, nCurrIndex); //添加本身
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }
    }
}
