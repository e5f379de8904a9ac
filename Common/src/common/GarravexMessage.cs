/*
 * Extends CanMessageBase with a CAN frame's data length code, a data/remote frame flag, the
 * transmitting node and the list of signals the message carries. Comment reads and writes through
 * the inherited Element, in the same way as Name and GloIndex in the base class.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Garravex CAN 消息类, 针对通用的消息，是CAN消息的子类
    /// </summary>
    [System.Serializable]
    public class GarravexMessage : CanMessageBase
    {
        #region 成员变量

        /// <summary>
        /// DLC is kept as the raw byte that was set, with no range check and no check against the
        /// size of the signals.
        /// </summary>
        private byte _dlc { get; set; } // 数据长度

        /// <summary>
        /// 数据长度DLC
        /// </summary>
        public byte DLC
        {
            get { return _dlc; }
            set { _dlc = value; }
        }
        /// <summary>
        /// False means a remote frame, which under CAN carries no data bytes.
        /// </summary>
        private bool _isDataFrame; // 是否数据帧
        /// <summary>
        /// 是否数据帧, 不是数据帧就是远端帧
        /// </summary>
        public bool IsDataFrame
        {
            get { return _isDataFrame; }
            set { _isDataFrame = value; }
        }
        /// <summary>
        /// 消息注释(映射到Element.Comment项)
        /// </summary>
        public string Comment
        {
            get { return Element.Comment; }
            set { Element.Comment = value; }
        }
        private string _transmitter { get; set; }
        /// <summary>
        /// 发送cell节点
        /// </summary>
        public string Transmitter
        {
            get { return _transmitter; }
            set { _transmitter = value; }
        }
        private List<GarravexSignal> _listSignal = new List<GarravexSignal>(); // 信号列表
        /// <summary>
        /// 信号列表
        /// </summary>
        public List<GarravexSignal> ListSignal
        {
            get { return _listSignal; }
            set { _listSignal = value; }
        }

        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public GarravexMessage()
        {
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public GarravexMessage Clone()
        {
            // This Clone hides CanMessageBase.Clone rather than overriding it, so calling Clone
            // through a CanMessageBase reference runs the base version.
            return Serializer.CloneObject<GarravexMessage>(this);
        }
    }
}
