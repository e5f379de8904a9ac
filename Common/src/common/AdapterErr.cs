/*
 * Holds one validation error message with two parallel lists, sub-item indexes and error
 * categories, that say where the error was found, and turns them into a readable location path.
 * The constructors start the lists empty, copy given lists, or add a single index and category
 * pair. GetErrType walks both lists in step and renders each pair as a labelled one-based
 * position. The class is marked serializable, and Clone hands the copy to Serializer.CloneObject.
 */
using static Common.AdapterEnum;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    /// <summary>
    /// 适配器参数错误信息类
    /// </summary>
    [Serializable()]
    public class AdapterErr
    {
        /// <summary>
        /// Entry i pairs with entry i of _listSubErrType. GetErrType needs both lists to have the
        /// same length and returns an empty string otherwise.
        /// </summary>
        private List<int> _listSubIndex = new List<int>();                  //所属的子项索引
        private List<ErrTypes> _listSubErrType = new List<ErrTypes>();      //所属的类型:PLC ...        
        private string _err = string.Empty;                                 //异常信息

        /// <summary>
        /// The setter replaces the list reference without checking it against ListSubErrType, so
        /// assigning lists of different lengths makes GetErrType return an empty string.
        /// </summary>
        public List<int> ListSubIndex
        {
            get { return _listSubIndex; }
            set { _listSubIndex = value; }
        }

        public List<ErrTypes> ListSubErrType
        {
            get { return _listSubErrType; }
            set { _listSubErrType = value; }
        }

        public string Err
        {
            get { return _err; }
            set { _err = value; }
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>        
        public AdapterErr()
        {
            _listSubIndex = new List<int>();
            _listSubErrType = new List<ErrTypes>();
            _err = string.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strErr"></param>
        public AdapterErr(string strErr)
        {
            _listSubIndex = new List<int>();
            _listSubErrType = new List<ErrTypes>();
            _err = strErr;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="listIndex"></param>
        /// <param name="listType"></param>
        /// <param name="strErr"></param>
        public AdapterErr(List<int> listIndex, List<ErrTypes> listType, string strErr)
        {
            // The elements are copied with AddRange, so later changes to the caller's lists do not
            // affect this object. A null list argument makes AddRange throw ArgumentNullException.
            _listSubIndex = new List<int>();
            _listSubErrType = new List<ErrTypes>();
            _listSubIndex.AddRange(listIndex);
            _listSubErrType.AddRange(listType);
            _err = strErr;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="t"></param>
        /// <param name="strErr"></param>
        public AdapterErr(int nIndex, ErrTypes t, string strErr)
        {
            _listSubIndex = new List<int>();
            _listSubErrType = new List<ErrTypes>();
            _listSubIndex.Add(nIndex);
            _listSubErrType.Add(t);
            _err = strErr;
        }

        /// <summary>
        /// 类的拷贝
        /// </summary>
        /// <returns></returns>
        public AdapterErr Clone()
        {
            // The copy comes from Serializer.CloneObject, which is why the class carries the
            // Serializable attribute.
            return Serializer.CloneObject<AdapterErr>(this);
        }

        /// <summary>
        /// 取得描述
        /// </summary>
        /// <returns></returns>
        public string GetErrType()
        {
            StringBuilder sbRet = new StringBuilder();

            // Returning early on no pairs or unequal lengths keeps the loop from indexing past the
            // end of the shorter list.
            int nSubIndexCount = _listSubErrType.Count;
            if (nSubIndexCount <= 0 || _listSubErrType.Count != _listSubIndex.Count)
            {
                return string.Empty;
            }

            for (int i = 0; i < nSubIndexCount; i++)
            {
                ErrTypes errType = _listSubErrType[i];
                // The first pair gets no separator because the builder starts empty. Category
                // values with no case below append nothing, so they add no separator either.
                if (!string.IsNullOrWhiteSpace(sbRet.ToString()))
                {
                    sbRet.Append("--");
                }
                // Example: pairs (Plc, 0) and (UploadInfo, 2) give "PLC1--" plus the
                // UploadInfoList resource text plus "--#3". Stored indexes are zero-based and
                // shown one-based.
                switch (errType)
                {
                    case ErrTypes.Plc:
                        sbRet.Append(String.Format("PLC{0}", _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.UploadInfo:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.UploadInfoList, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.PlcWrite:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.Write, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.PlcRead:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.ReadInfo, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.Led:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.Led, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.TempFollow:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.TempFlow, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.Signal:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.signal, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.StrValidateSet:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.StrValidateSet, _listSubIndex[i] + 1));
                        break;
                    // Child categories render only "#n" and rely on an earlier parent pair for the
                    // label. For example, (Led, 1) then (LedChild, 0) gives the Led text,
                    // "--#2--#1".
                    case ErrTypes.LedChild:
                        sbRet.Append(String.Format("#{0}", _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.TempFollowChild:
                        sbRet.Append(String.Format("#{0}", _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.ReadFuns:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.ReadFun, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.WriteFuns:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.WriteFun, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.AssociationPrt:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.ExtAssociationPrt, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.PlcWriteSub:
                        sbRet.Append(String.Format("#{0}", _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.StatVar:
                        sbRet.Append(String.Format("{0}--#{1}", Resource.Resource.exportData, _listSubIndex[i] + 1));
                        break;
                    case ErrTypes.StatVarSub:
                        sbRet.Append(String.Format("#{0}", _listSubIndex[i] + 1));
                        break;
                }
            }

            return sbRet.ToString();
        }
    }
}
