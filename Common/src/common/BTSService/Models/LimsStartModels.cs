namespace Common.BTSService.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;

    /// <summary>
    /// lims启动时的参数
    /// </summary>
    public class LimsStartInfo
    {
        /// <summary>
        /// 服务器Http地址,不带http头,LIMS实验发送时不填
        /// </summary>
        public string  Host {set; get;}

        /// <summary>
        /// Token,LIMS系统用户登录凭据
        /// </summary>
        public string Token { set; get; }
        
        /// <summary>
        /// 实验工步文件电流量程
        /// </summary>
        public List<float> RangeC { set; get; }

        /// <summary>
        /// 实验工步文件电压量程
        /// </summary>
        public List<float> RangeV { set; get; }

        /// <summary>
        /// 实验工步文件base64标识的内容
        /// </summary>
        public string StepXmlBase64Content { set; get; }

        /// <summary>
        /// 起始工步
        /// </summary>
        public int CurrentStepID { set; get; }

        /// <summary>
        /// 设备信息
        /// </summary>
        public List<LimsDevice> Device { set; get; }

        /// <summary>
        /// 版本信息
        /// </summary>
        public LimsVerInfo VerInfos { get; set; }

        /// <summary>
        /// 续单时非空，包含已开始实验信息
        /// </summary>
        public List<LimsTestInfo> TestInfoList { get; set; }
    }

    /// <summary>
    /// 发送LIMS开始实验请求
    /// </summary>
    public class LimsStartTestInfo
    {
        /// <summary>
        /// 任务内容
        /// </summary>
        public LimsTask Task { set; get; }

        /// <summary>
        /// 设备信息
        /// </summary>
        public List<LimsDevice> Devices { set; get; }
    }

    /// <summary>
    /// 实验任务内容参数
    /// </summary>
    public class LimsTask
    {
        /// <summary>
        /// 工步文件名称
        /// </summary>
        public string StepFileName { set; get; }

        /// <summary>
        /// 工步文件base64编码内容
        /// </summary>
        public string StepXmlBase64Content { set; get; }

        /// <summary>
        /// 从哪个工步文件开始
        /// </summary>
        public int StartStepID { set; get; }
        
        /// <summary>
        /// 充电实验工步文件电流量程
        /// </summary>
        public List<float> RangeC { set; get; }

        /// <summary>
        /// 放电实验工步文件电压量程
        /// </summary>
        public List<float> RangeV { set; get; }
        
        /// <summary>
        /// 测试名称，可选字段，给客户提供单个通道名称不明确问题处理
        /// </summary>
        [MaxLength(60)]
        public string TestName { set; get; }

        /// <summary>
        /// 根据该参数，LIMS系统判断工步文件是否兼容，建议默认为1
        /// </summary>
        public int Scale { set; get; } = 1;
    }

    /// <summary>
    /// 提交实验请求的设备参数
    /// </summary>
    public class LimsDevice
    {
        /// <summary>
        /// 通道EdgeGUID
        /// </summary>
        public string EdgeGuid { set; get; }

        /// <summary>
        /// 设备服务器IP
        /// </summary>
        public string SrvIp { set; get; }

        /// <summary>
        /// 设备服务器GUID
        /// </summary>
        public string SrvGuid { set; get; }

        /// <summary>
        /// 设备中间件GUID
        /// </summary>
        public string MidGuid { set; get; }
        
        /// <summary>
        /// 设备序列号
        /// </summary>
        public uint DevUid { set; get; }

        /// <summary>
        /// 已经绑定的通道从1-8
        /// </summary>
        public List<LimsUnit> Units { set; get; }
    }
    /// <summary>
    /// One unit of a device. Unit numbers start at 1.
    /// </summary>
    public class LimsUnit
    {
        /// <summary>
        /// 单元4柜从1开始
        /// </summary>
        public int Unit { set; get; }
        /// <summary>
        /// The channels in this unit that take part in the test.
        /// </summary>
        public List<LimsChannel> Channels { set; get; }
    }
    /// <summary>
    /// Per-channel start data. When BarCode is empty, BatchNo and BatteryMass must be set.
    /// </summary>
    public class LimsChannel
    {
        /// <summary>
        /// 通道号
        /// </summary>
        public int Chl { set; get; }

        /// <summary>
        /// 通道电池条码,为空需要提供批次号,批次质量.系统自动产生条码和电池编号,试验开始时需要检查条码的唯一性
        /// </summary>
        [MaxLength(100)]
        public string BarCode { set; get; }

        /// <summary>
        /// 电池批次号，如果条码为空系统则需要批次号
        /// </summary>
        [MaxLength(60)]
        public string BatchNo { set; get; }

        /// <summary>
        /// 电池质量mg,如果条码为空系统则需要质量参数
        /// </summary>
        public int BatteryMass { set; get; }

        /// <summary>
        /// 操作员备注
        /// </summary>
        [MaxLength(90)]
        public string Remarks { set; get; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        [MaxLength(32)]
        public string Creator { set; get; }

        /// <summary>
        /// 工艺数据集展示,key为字段中文描述，value为字段取值，电池容量，额定容量.....
        /// </summary>
        public Dictionary<string, string> MetaData { set; get; }
    }
    


    /// <summary>
    /// lims中在工步之间跳转需要的参数
    /// </summary>
    public  class LimsJumpInfo
    {
        /// <summary>
        /// The channel EdgeGUID that the jump applies to.
        /// </summary>
        public string EdgeGuid { set; get; }

        /// <summary>
        /// Jump target and the channels to move.
        /// </summary>
        public LimsJumpParam Parameter { set; get; }
    }
    /// <summary>
    /// Jump request: the server IP, the step to jump to, and the affected channels.
    /// </summary>
    public class LimsJumpParam
    {
        /// <summary>
        /// 设备服务器IP
        /// </summary>
        public string SrvIP { set; get; }

        /// <summary>
        /// 跳转到工步
        /// </summary>
        public int TargetStepId { set; get; }

        /// <summary>
        /// 跳转的通道
        /// </summary>
        public List<LimsChl> Chls { set; get; }
    }
    /// <summary>
    /// Identifies one channel by device, unit and channel number, plus its barcode/log name.
    /// </summary>
    public class LimsChl
    {
        /// <summary>
        /// 注意：这个值需要客户端启动时，lims系统服务端返回的值.
        /// </summary>
        public int DevUid { set; get; }

        /// <summary>
        /// 单元：4柜，从1开始
        /// </summary>
        public int Unit { set; get; }

        /// <summary>
        /// 通道，注意不要和屏幕显示混了，这个是设备真实的通道值
        /// </summary>
        public int Chl { set; get; }

        /// <summary>
        /// 测试用生成的日志文件名称，为启动时由服务器下发的名称
        /// </summary>
        public string BarCode { set; get; }
    }

    /// <summary>
    /// lims中工步重置需要的参数
    /// </summary>
    public class LimsResetInfo
    {
        /// <summary>
        /// The channel EdgeGUID that the reset applies to.
        /// </summary>
        public string EdgeGuid { set; get; }

        /// <summary>
        /// Reset details, including the replacement step file.
        /// </summary>
        public LimsResetParam Parameter { set; get; }
    }
    /// <summary>
    /// Reset request: channels, step file, target step and battery data.
    /// </summary>
    public class LimsResetParam
    {
        /// <summary>
        /// 设备服务器IP
        /// </summary>
        public string SrvIP { set; get; }

        /// <summary>
        /// 重置的通道
        /// </summary>
        public List<LimsChl> Chls { set; get; }

        /// <summary>
        /// Name of the step file loaded on reset.
        /// </summary>
        public string StepFileName { set; get; }
        
        /// <summary>
        /// Step file contents, base64 encoded.
        /// </summary>
        public string StepXmlBase64Content { set; get; }
        
        /// <summary>
        /// The step to start from after the reset.
        /// </summary>
        public int TargetStepID { set; get; }

        /// <summary>
        /// 电池批次号，如果条码为空系统则需要批次号
        /// </summary>
        public string BatchNo { set; get; }

        /// <summary>
        /// 电池质量mg,如果条码为空系统则需要质量参数
        /// </summary>
        public int BatteryMass { set; get; }

        /// <summary>
        /// 操作员备注
        /// </summary>
        public string Remarks { set; get; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string Creator { set; get; }

        /// <summary>
        /// 根据该参数，LIMS系统判断工步文件是否兼容，建议默认为1
        /// </summary>
        public int Scale { set; get; } = 1;
    }

    /// <summary>
    /// 版本信息
    /// </summary>
    public class LimsVerInfo
    {
        /// <summary>
        /// 客户端本机版本
        /// </summary>
        public string ClientVer { set; get; }

        /// <summary>
        /// 服务端在线版本
        /// </summary>
        public string ServerVer { set; get; }

        /// <summary>
        /// 主证书版本
        /// </summary>
        public LimsGarvimexVer GarvimexVer { set; get; }

        /// <summary>
        /// 小证书版本，可能有多个
        /// </summary>
        public List<LimsZaldemexVer> ZaldemexVer { set; get; }
    }

    /// <summary>
    /// 主证书版本
    /// </summary>
    public class LimsGarvimexVer
    {
        /// <summary>
        /// Main certificate version string.
        /// </summary>
        public string GarvimexVer { set; get; }

        /// <summary>
        /// GUID of the main certificate.
        /// </summary>
        public string GarvimexGuid { set; get; }

        /// <summary>
        /// Main certificate creation time, kept as a string.
        /// </summary>
        public string garvimexGuidCreateTime { set; get; }

        /// <summary>
        /// Main certificate serial number.
        /// </summary>
        public string garvimexSn { set; get; }
    }

    /// <summary>
    /// 小证书版本信息
    /// </summary>
    public class LimsZaldemexVer
    {
        /// <summary>
        /// True when this is the main auxiliary certificate.
        /// </summary>
        public bool IsMainAux { set; get; }

        /// <summary>
        /// Numeric ID of the small certificate.
        /// </summary>
        public int ZaldemexID { set; get; }

        /// <summary>
        /// The same GUID kind that is passed to CaliReportService.GetCaliReportList.
        /// </summary>
        public string ZaldemexGUID { set; get; }

        /// <summary>
        /// Version string of the small certificate.
        /// </summary>
        public string ZaldemexVer { set; get; }

        /// <summary>
        /// Creation time, kept as a string.
        /// </summary>
        public string ZaldemexCreateTime { set; get; }

        /// <summary>
        /// The function covered by this certificate.
        /// </summary>
        public string ZaldemexFunction { set; get; }
    }

    /// <summary>
    /// 续单时返回的之前设备的已经开始实验的参数
    /// </summary>
    public class LimsTestInfo
    {
        /// <summary>
        /// The step file of the test already running, base64 encoded.
        /// </summary>
        public string StepXmlBase64Content { set; get; }

        /// <summary>
        /// Name of the test already running.
        /// </summary>
        public string TestName { set; get; }

        /// <summary>
        /// Name of the step file in use.
        /// </summary>
        public string StepName { set; get; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { set; get; }

        /// <summary>
        /// 条码信息，缺省值s
        /// </summary>
        public string BarCode { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { set; get; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string Creator { set; get; }
    }
}
