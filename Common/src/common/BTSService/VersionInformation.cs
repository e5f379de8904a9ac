using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common.BTSService
{
    /// <summary>
    /// Serializable and sent as JSON; renaming properties changes the JSON field names.
    /// </summary>
    [Serializable]
    public class VersionInformation
    {
        /// <summary>
        /// 版本信息备注：目前为客户端专用软件来区分是站点还是宿主机
        /// where：BTS,Server
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// All public properties are serialized, including the user and location fields.
        /// </summary>
        public string ToJsonString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// 登录电脑用户名；
        /// </summary>
        public string User { get; set; } = string.Empty;

        /// <summary>
        /// 用户姓名；
        /// </summary>
        public string UserName { get; set; } = string.Empty;

        /// <summary>
        /// 本机/Server信息，json类型的字符串；
        /// </summary>
        public string PcInfo { get; set; } = string.Empty;

        /// <summary>
        /// 本机登录IP；
        /// </summary>
        public string LocalIP { get; set; } = string.Empty;

        /// <summary>
        /// Bts版本信息；
        /// </summary>
        public VersionBase BtsVer { get; set; } = new VersionBase();

        /// <summary>
        /// Server版本信息；
        /// </summary>
        public VersionBase BtsSvrVer { get; set; } = new VersionBase();

        /// <summary>
        /// 驱动板版本信息
        /// </summary>
        public List<GarvimexVersion> ListGarvimexVer { get; set; } = new List<GarvimexVersion>();

        /// <summary>
        /// 真实地址
        /// </summary>
        public string RealLocation { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public string Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public string Lat { get; set; }
    }

    /// <summary>
    /// 版本信息
    /// </summary>
    [Serializable]
    public class VersionBase
    {
        /// <summary>
        /// Count follows the last real type, so it equals the number of defined entries.
        /// </summary>
        public enum VerTypes
        {
            Undefine = 0,
            Bts,
            BtsSvr,
            Garvimex,
            Zaldemex,
            Count,
        };

        public string Ver { get; set; } = string.Empty;
        /// <summary>
        /// 异常提醒
        /// </summary>
        public string Remarks { get; set; } = string.Empty;

        /// <summary>
        /// Virtual so that subclasses serialize their own extra fields.
        /// </summary>
        public virtual string ToJsonString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// 驱动板版本信息
    /// </summary>
    [Serializable]
    public class GarvimexVersion : VersionBase
    {
        /// <summary>
        /// guid
        /// </summary>
        public string GUID { get; set; } = string.Empty;

        /// <summary>
        /// 设备类型（可选值）：SimBattery/normal/HighVoltage
        /// </summary>
        public string DevType { get; set; } = string.Empty;

        /// <summary>
        /// 子版本
        /// </summary>
        public List<ZaldemexVersion> ListZaldemex { get; set; } = new List<ZaldemexVersion>();

        /// <summary>
        /// Serializes the nested ListZaldemex entries as well.
        /// </summary>
        public override string ToJsonString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// 主版本号 用于E5046升级校验
        /// </summary>
        public int Index { get; set; }

    }

    /// <summary>
    /// 自检定通道版本信息和内阻板版本信息
    /// </summary>
    [Serializable]
    public class ZaldemexVersion : VersionBase
    {
        /// <summary>
        /// guid
        /// </summary>
        public string GUID { get; set; } = string.Empty;

        /// <summary>
        /// Overridden so that the GUID and Index fields are included in the output.
        /// </summary>
        public override string ToJsonString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// 诊断板软件版本索引号 用于E5046升级校验
        /// </summary>
        public int Index { get; set; }
    }

}
