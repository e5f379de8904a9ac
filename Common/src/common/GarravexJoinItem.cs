/*
 * Represents one piece of a joined display string: either literal separator text held in
 * JoinContent, or a signal whose decoding details live in a JoinSignalInfo. The JoinType setter
 * and both constructors create a JoinSignalInfo for Signal items and drop it for the others. The
 * index and value helpers answer 0 or an empty string for non-signal items instead of touching the
 * details. GetSignalValue hands channel bytes to JoinSignalInfo for decoding.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Garravex 拼接项结构
    /// </summary>
    [System.Serializable]
    public class GarravexJoinItem
    {
        #region 成员变量
        private BmsEnum.JoinTypes _joinType = BmsEnum.JoinTypes.Signal; // 拼接项类型
        private string _joinContent = string.Empty; // 拼接项内容
        private JoinSignalInfo _joinSignal = null;  // 拼接的信号内容

        /// <summary>
        /// 拼接类型
        /// </summary>
        public BmsEnum.JoinTypes JoinType
        {
            get { return _joinType; }
            set 
            { 
                _joinType = value;
                // Switching away from Signal discards the signal details, so switching back later
                // yields a fresh JoinSignalInfo with default values, not the earlier one.
                if (_joinType != BmsEnum.JoinTypes.Signal)
                {
                    if (_joinSignal != null)
                    {
                        _joinSignal = null;
                    }
                }
                else
                {
                    if (_joinSignal == null)
                    {
                        _joinSignal = new JoinSignalInfo();
                    }
                }
            }
        }
        /// <summary>
        /// 拼接内容
        /// </summary>
        public string JoinContent
        {
            get { return _joinContent; }
            set { _joinContent = value; }
        }
        /// <summary>
        /// 拼接的信号内容
        /// </summary>
        public JoinSignalInfo JoinSignal
        {
            get { return _joinSignal; }
            // This setter bypasses the type rule, so a Signal item can still hold null here, which
            // the methods below check for.
            set { _joinSignal = value; }
        }
        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public GarravexJoinItem()
        {
            _joinType = BmsEnum.JoinTypes.Signal;
            _joinContent = string.Empty;
            _joinSignal = new JoinSignalInfo();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="t">拼接类型</param>
        /// <param name="strContent">拼接内容, 如果是BmsEnum.JoinTypes.Signal, 传的是信号的Gid</param>
        public GarravexJoinItem(BmsEnum.JoinTypes t, string strContent)
        {
            // For Signal items strContent identifies the signal; the new JoinSignalInfo keeps
            // default values until SetSignalGloIndex or other code fills it in.
            _joinType = t;
            _joinContent = strContent;
            if (t == BmsEnum.JoinTypes.Signal)
            {
                _joinSignal = new JoinSignalInfo();
            }
            else
            {
                _joinSignal = null;
            }
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public GarravexJoinItem Clone()
        {
            return Serializer.CloneObject<GarravexJoinItem>(this);
        }
        /// <summary>
        /// 设置拼接项的信号索引号
        /// </summary>
        /// <param name="nGloIndex">全局索引号</param>
        public void SetSignalGloIndex(uint nGloIndex)
        {
            // 不是信号类型不进行设置
            if (_joinType != BmsEnum.JoinTypes.Signal)
            {
                return;
            }

            if (_joinSignal == null)
            {
                // Recreates missing signal details so that the index is not lost after JoinSignal
                // was set to null.
                _joinSignal = new JoinSignalInfo();
            }

            _joinSignal.GloIndex = nGloIndex;
        }
        /// <summary>
        /// 获取拼接项的信号索引号
        /// </summary>
        /// <returns>拼接项的信号索引号</returns>
        public uint GetSignalGloIndex()
        {
            // 不是信号类型不获取
            if (_joinType != BmsEnum.JoinTypes.Signal)
            {
                // 0 is returned for non-signal items and for signal items without details alike,
                // so callers cannot tell these cases from a real index of 0.
                return 0;
            }

            if (_joinSignal == null)
            {
                return 0;
            }

            return _joinSignal.GloIndex;
        }
        /// <summary>
        /// 获取单个项值的数值字段
        /// </summary>
        /// <param name="listData">虚拟通道数据</param>
        /// <returns>获取的信号值</returns>
        public string GetSignalValue(List<byte> listData)
        {
            // 不是信号类型不获取
            if (_joinType != BmsEnum.JoinTypes.Signal)
            {
                return string.Empty;
            }

            if (_joinSignal == null)
            {
                return string.Empty;
            }
            return _joinSignal.GetSignalValue(listData);
        }
    }
}
