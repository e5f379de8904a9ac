using System;

namespace Common
{
    /// <summary>
    /// CAN 消息类
    /// </summary>
    [System.Serializable]
    public class CanMessage : CanMessageBase
    {
        #region 成员变量

        /// <summary>
        /// Message data is kept as text, not bytes; it is never parsed here.
        /// </summary>
        private string _data = string.Empty; // 数据

        /// <summary>
        /// 消息数据
        /// </summary>
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public CanMessage()
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public CanMessage Clone()
        {
            // Hides the base Clone so the copy keeps Data.
            return Serializer.CloneObject<CanMessage>(this);
        }
    }
}
