/*
 * FixType converts the fixture process type between its enum and a display label and resolves a
 * fixture's type from a lookup keyed by fixture ID, falling back to FORM whenever text or an ID is
 * unknown. ResulInfo carries a success flag with a message, and SendStartParam bundles a device
 * type, a step, and barcode and step lists keyed by ushort device ID for passing to a start call.
 */
using Resource = Common.Resource.Resource;

using System.Collections.Generic;
using Proto;
using Common.AutoLinePlusConfig;

namespace Common.AutoLinePlusConfig
{
    public class FixType
    {

        /// <summary>
        /// 治具类型
        /// </summary>
        public enum ProcessType
        {
            /// <summary>
            /// 化成治具
            /// </summary>
            FORM = 0,
            /// <summary>
            /// 容量治具
            /// </summary>
            CAP = 1
        }

        /// <summary>
        /// 治具类型转换为文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string ProcessTypeText(ProcessType t)
        {
            // There is no default branch, so a value other than FORM or CAP leaves str as "" and
            // returns it.
            string str = "";
            switch (t)
            {
                case ProcessType.FORM:
                    str = "化成";
                    break;
                case ProcessType.CAP:
                    str = "容量";
                    break;
            }

            return str;
        }

        /// <summary>
        /// 文本转换为治具类型
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ProcessType TextToProcessType(string str)
        {
            // Text other than the two labels, including null, gives FORM.
            ProcessType t = ProcessType.FORM;
            switch (str)
            {
                case "化成":
                    t = ProcessType.FORM;
                    break;
                case "容量":
                    t = ProcessType.CAP;
                    break;
            }
            return t;
        }

        /// <summary>
        /// 返回工序类型
        /// </summary>
        public static ProcessType GetFixProcessType(int fixID, Dictionary<int, ProcessType> dicFixProcessType)
        {
            // A null dictionary throws NullReferenceException here. A missing ID gives FORM: with
            // {3: CAP}, fixID 3 returns CAP and fixID 5 returns FORM.
            if (dicFixProcessType.ContainsKey(fixID))
                return dicFixProcessType[fixID];

            return ProcessType.FORM;
        }
    }

    /// <summary>
    /// 信息提示
    /// </summary>
    public class ResulInfo
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 错误消息 如果成功 返回成功 失败返回错误原因 
        /// </summary>
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// 发送开始方法相关传递参数
    /// </summary>
    public class SendStartParam
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        public DevType.type devType { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        public Step step { get; set; }

        /// <summary>
        ///设备ID和条码列表 
        /// </summary>
        public Dictionary<ushort, List<BarcodeDefine>> btDevIDAndListBarcode { get; set; }

        /// <summary>
        /// 设备ID和工序列表
        /// </summary>
        public Dictionary<ushort, List<StepDefine>> btDevIDAndStepDefine { get; set; }
    }
     
}
