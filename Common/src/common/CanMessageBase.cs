/*
 * Holds the identity of a CAN message: a BmsElement carrying its name and global index, plus the
 * frame ID and an extended-frame flag kept apart from that ID. Name and GloIndex read and write
 * straight through to whatever Element currently holds, so replacing Element changes what they
 * return. Clone copies the object through Serializer.CloneObject, which the Serializable attribute
 * on the class makes possible.
 */
using System;

namespace Common
{
    /// <summary>
    /// CAN 通用消息类
    /// </summary>
    [System.Serializable]
    public class CanMessageBase
    {
        #region 成员变量

        private BmsElement _element = new BmsElement(); // CAN消息元素类

        /// <summary>
        /// 消息元素
        /// </summary>
        public BmsElement Element
        {
            get { return _element; }
            set { _element = value; }
        }
        /// <summary>
        /// 消息名称(映射到Element.Name项)
        /// </summary>
        public string Name
        {
            // Element must be non-null while Name or GloIndex is used, since both go through
            // _element with no check.
            get { return _element.Name; }
            set { _element.Name = value; }
        }
        /// <summary>
        /// 消息索引GloIndex(映射到Element.GloIndex项)
        /// </summary>
        public uint GloIndex
        {
            get { return _element.GloIndex; }
            set { _element.GloIndex = value; }
        }
        /// <summary>
        /// _id is an auto-property rather than a plain field; ID only wraps it and holds the
        /// identifier without the extended-frame bit, which IsExtFrame carries separately.
        /// </summary>
        private uint _id { get; set; } // 消息ID
        /// <summary>
        /// CAN消息ID, 不包括扩展帧标志
        /// </summary>
        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _isExtFrame; // 是否扩展帧标志
        /// <summary>
        /// 消息ID是否扩展帧标志
        /// </summary>
        public bool IsExtFrame
        {
            get { return _isExtFrame; }
            set { _isExtFrame = value; }
        }

        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public CanMessageBase()
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public CanMessageBase Clone()
        {
            return Serializer.CloneObject<CanMessageBase>(this);
        }
    }
}
