/*
 * Describes a user-defined request/response message for CAN or RS485. A BmsElement supplies the
 * name, comment and global index, while the remaining fields hold the data type, input type,
 * transmit/receive mode, the request payload, and the response's head, tail and length, all kept
 * as strings. Name, Comment and GloIndex forward to the current Element rather than storing copies
 * of their own. Clone builds the copy through Serializer.CloneObject, which relies on the class
 * being Serializable.
 */
using System;

namespace Common
{
    /// <summary>
    /// CAN/485 通用自定义消息类
    /// </summary>
    [System.Serializable]
    public class CustomMessageBase
    {
        #region 成员变量

        private BmsElement _element = new BmsElement(); // CAN消息元素类
        private BmsEnum.DataTypes _dataType; // 数据类型
        private BmsEnum.InputTypes _inputType; // 输入类型
        private BmsEnum.TxRxModes _tRMode; // 收发模式
        /// <summary>
        /// The request and response fields start as empty strings, not null, so a freshly built
        /// message can be read without null checks; the response length is text like the rest
        /// rather than a number.
        /// </summary>
        private string _reqData = string.Empty; // 请求帧的数据
        private string _respHeadData = string.Empty; // 响应帧的头数据
        private string _respTailData = string.Empty; // 响应帧的尾数据
        private string _respLen = string.Empty; // 响应数据长度

        /// <summary>
        /// 消息元素
        /// </summary>
        public BmsElement Element
        {
            // Setting Element swaps the object that Name, Comment and GloIndex forward to, so
            // those three change together; it must not be null while they are used.
            get { return _element; }
            set { _element = value; }
        }
        /// <summary>
        /// 消息名称(映射到Element.Name项)
        /// </summary>
        public string Name
        {
            // No value is stored here; reads and writes land on the Name of the current Element.
            get { return _element.Name; }
            set { _element.Name = value; }
        }
        /// <summary>
        /// 消息注释(映射到Element.Comment项)
        /// </summary>
        public string Comment
        {
            get { return _element.Comment; }
            set { _element.Comment = value; }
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
        /// 数值类别
        /// </summary>
        public BmsEnum.DataTypes DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        /// <summary>
        /// 输入类别
        /// </summary>
        public BmsEnum.InputTypes InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }
        /// <summary>
        /// 收发模式
        /// </summary>
        public BmsEnum.TxRxModes TRMode
        {
            get { return _tRMode; }
            set { _tRMode = value; }
        }
        /// <summary>
        /// 请求数据
        /// </summary>
        public string ReqData
        {
            get { return _reqData; }
            set { _reqData = value; }
        }
        /// <summary>
        /// 响应头数据
        /// </summary>
        public string RespHeadData
        {
            get { return _respHeadData; }
            set { _respHeadData = value; }
        }
        /// <summary>
        /// 响应尾数据
        /// </summary>
        public string RespTailData
        {
            get { return _respTailData; }
            set { _respTailData = value; }
        }
        /// <summary>
        /// 响应数据长度
        /// </summary>
        public string RespLen
        {
            get { return _respLen; }
            set { _respLen = value; }
        }
        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomMessageBase()
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public CustomMessageBase Clone()
        {
            return Serializer.CloneObject<CustomMessageBase>(this);
        }
    }
}
