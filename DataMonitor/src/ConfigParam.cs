using System;
using System.Collections.Generic;

namespace DataMonitor
{
    /// <summary>
    /// 监控软件配置, 以 BinaryFormatter 保存在 BTS.ExePath()\MonitorConfig.cfg
    /// </summary>
    [Serializable]
    public class ConfigParam
    {
        /// <summary>
        /// 监控的服务器IP
        /// </summary>
        public List<string> ListSvrIP { get; set; } = new List<string>();

        /// <summary>
        /// 服务器备注, 键为服务器IP
        /// </summary>
        public Dictionary<string, string> DicRemark { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// 检查间隔(分钟)
        /// </summary>
        public int Interval { get; set; } = 30;

        /// <summary>
        /// 每组同时获取实时信息的服务器数量
        /// </summary>
        public int SvrCount { get; set; } = 10;

        /// <summary>
        /// 数据未上传超过该时间(分钟)视为异常
        /// </summary>
        public int ErrTime { get; set; } = 30;

        /// <summary>
        /// 导出目录, 为空时导出到软件目录
        /// </summary>
        public string ExportDir { get; set; } = string.Empty;

        /// <summary>
        /// 是否提醒离线设备
        /// </summary>
        public bool WarningOfflineDev { get; set; } = false;

        /// <summary>
        /// 上一次检查的时间
        /// </summary>
        public DateTime DtLast { get; set; } = DateTime.MinValue;

        //加载后初始化: 旧配置文件中没有的成员给默认值
        public void Init()
        {
            if (ListSvrIP == null)
            {
                ListSvrIP = new List<string>();
            }
            if (DicRemark == null)
            {
                DicRemark = new Dictionary<string, string>();
            }
            if (ExportDir == null)
            {
                ExportDir = string.Empty;
            }
        }
    }
}
