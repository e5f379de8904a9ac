using System;

namespace ObdeTec.Device
{
    /// <summary>
    /// 通知事件参数类
    /// </summary>
    /// <seealso cref="System.EventArgs" />
    public class NoticeEventArgs : EventArgs
    {
        /// <summary>
        /// 获取或设置编码
        /// </summary>
        public NoticeCode Code { get; set; }

        /// <summary>
        /// 获取或设置消息
        /// </summary>
        public object Message { get; set; }
    }

    /// <summary>
    /// 操作结果类
    /// </summary>
    public class OperateResult
    {
        /// <summary>
        /// 获取或设置操作结果编码
        /// </summary>
        public ResultCode Code { get; set; }
        /// <summary>
        /// 获取或设置操作结果消息
        /// </summary>
        public string Message { get; set; }
    }
    /// <summary>
    /// Result that also carries a typed payload; Open uses Data to tell a fresh open from an
    /// already-open link.
    /// </summary>
    public class OperateResult<T> : OperateResult
    {
        /// <summary>
        /// 获取或设置操作结果数据
        /// </summary>
        public T Data { get; set; }
    }
}
