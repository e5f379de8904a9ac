/*
 * Declares the request and reply data shapes for logins that yield tokens, version and language
 * lookups, device and work-order binding, asset queries and a calibration task cycle. None of the
 * types has logic; each is a set of auto-properties, and only ListCurrRange and AssetsNo are
 * initialized, so every other reference-typed property starts null. The calibration request types
 * share a long task_id, and their per-item records carry a long task_sub_id of the same type as
 * sub_tasks.sub_task_id. Replies use one of four layouts: code and message, success and message,
 * status and message, or a PascalCase Success, ErrorCode, Total, ErrorMessage and Data wrapper.
 */
using System;
using System.Collections.Generic;

namespace Common.Milavia
{
    /// <summary>
    /// swagger密钥
    /// </summary>
    public class SwaggerLoginType
    {
        /// <summary>
        /// Property names keep the lowercase and snake_case spelling used throughout the file, so
        /// renaming one changes the key that any name-based serializer reads or writes.
        /// </summary>
        public string account { get; set; }
        public string password { get; set; }
        public string systemKey { get; set; }
    }

    /// <summary>
    /// code and count are ints that read 0 when unset, so a 0 cannot be told apart from an absent
    /// value; the token sits one level down in data.token, and data must be checked for null before
    /// it is read.
    /// </summary>
    public class SwaggerLoginRes
    {
        public TokenData data { get; set; }
        public int count { get; set; }
        public string message { get; set; }
        public int code { get; set; }
    }

    public class TokenData
    {
        public string token { get; set; }
    }

    public class SwaggerUploadType
    {
        public string guid { get; set; }
    }

    /// <summary>
    /// Same code, message and count layout as SwaggerLoginRes, but data is a VersionData holding a
    /// version string and a download URL string, both null unless filled.
    /// </summary>
    public class SwaggerUploadRes
    {
        public string message { get; set; }
        public int code { get; set; }
        public int count { get; set; }
        public VersionData data { get; set; }
    }

    public class VersionData
    {
        public string ver { get; set; }
        public string dl_url { get; set; }
    }

    /// <summary>
    /// Scope is an array, so an empty scope is a zero-length array and is distinct from a null one;
    /// Signature is held as text, and this type does not compute it.
    /// </summary>
    public class GUIDLoginType
    {
        public string ClientCode { get; set; }
        public string[] Scope { get; set; }
        public string Signature { get; set; }
    }

    /// <summary>
    /// Unlike SwaggerLoginRes there is no count, and the token is read from data.accessToken rather
    /// than data.token.
    /// </summary>
    public class GUIDLoginRes
    {
        public GUIDTokenData data { get; set; }
        public string message { get; set; }
        public int code { get; set; }
    }

    public class GUIDTokenData
    {
        public string accessToken { get; set; }
    }

    /// <summary>
    /// data is a bool rather than an object, so the outcome is carried by code, message and this
    /// flag; an unset flag reads false.
    /// </summary>
    public class GUIDUploadRes
    {
        public string message { get; set; }
        public int code { get; set; }
        public bool data { get; set; }
    }


    public class ModifyZALDEMEXLanginfo
    {
        /// <summary>
        /// guid
        /// </summary>
        public string guid { get; set; }

        /// <summary>
        /// 计算机名称
        /// </summary>
        public string computerName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string version { get; set; }
    }

    //获取最新语言上传返回参数
    public class SwaggerUploadRes_Language
    {
        /// <summary>
        /// Same layout as SwaggerUploadRes except that data is a Language holding a single lang
        /// string.
        /// </summary>
        public string message { get; set; }
        public int code { get; set; }
        public int count { get; set; }
        public Language data { get; set; }
    }

    public class Language
    {
        public string lang { get; set; }
    }


    /// <summary>
    /// wo and guid are both free strings, and nothing in this type checks their format or that
    /// either is present.
    /// </summary>
    public class RoasterUploadType
    {
        /// <summary>
        /// 暂定上传工作号
        /// </summary>
        public string wo { get; set; }

        public string guid { get; set; }
    }

    /// <summary>
    /// data splits the outcome in two: binding and bakingMachine each carry their own result flag
    /// and message, so the two outcomes are reported separately.
    /// </summary>
    public class RoasterUploadRes
    {
        public string message { get; set; }
        public int code { get; set; }
        public int count { get; set; }
        public RoasterBindData data { get; set; }
    }

    /// <summary>
    /// Either half stays null unless it is set, so a reader has to check binding and bakingMachine
    /// separately before reading result.
    /// </summary>
    public class RoasterBindData
    {
        public BindingResult binding { get; set; }
        public BakingMachineResult bakingMachine { get; set; }
    }

    /// <summary>
    /// BindingResult and BakingMachineResult have the same two members but are separate types, so
    /// an instance of one cannot be assigned to a variable of the other.
    /// </summary>
    public class BindingResult
    {
        public bool result { get; set; }
        public string message { get; set; }
    }

    public class BakingMachineResult
    {
        public bool result { get; set; }
        public string message { get; set; }
    }


    public class BindGUIDAndSnUpload
    {
        /// <summary>
        /// 设备guid
        /// </summary>
        public string guid { get; set; }

        /// <summary>
        /// 绑定的序列号
        /// </summary>
        public string Sn { get; set; }
    }


    /// <summary>
    /// Looks up by one serial number, while GetMutiAssetCodeRes.data is a list, so one sn can yield
    /// several MutiAssetInfo rows.
    /// </summary>
    public class GetMutiAssetCodeUpload
    {
        /// <summary>
        /// 设备序列号
        /// </summary>
        public string sn { get; set; }
    }

    public class GetMutiAssetCodeRes
    {
        /// <summary>
        /// 200表示成功，其他表示异常
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 消息文本
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 预设指为1
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public List<MutiAssetInfo> data { get; set; }
    }


    public class MutiAssetInfo
    {
        /// <summary>
        /// 资产类型
        /// </summary>
        public string asset_type { get; set; }
        /// <summary>
        /// 资产编号
        /// </summary>
        public string asset_number { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public Int32 id { get; set; }
    }


    /// <summary>
    /// Takes a list of serials, so several assets can be queried in one body; the type also allows
    /// an empty or null list.
    /// </summary>
    public class GetAssetCodeUpload
    {
        /// <summary>
        /// 要绑定资产的序列号
        /// </summary>
        public List<string> asset_factory { get; set; }
    }

    /// <summary>
    /// status takes the place that code has in the other replies, so a reader written against a
    /// code field finds nothing here.
    /// </summary>
    public class GetAssetCodeRes
    {
        public string message { get; set; }
        public int status { get; set; } // 内部接口此字段为code
        public List<AssetInfo> data { get; set; }
    }

    /// <summary>
    /// code here is an asset code string, not a status value.
    /// </summary>
    public class AssetInfo
    {
        public string guid { get; set; }
        public string factory_no { get; set; }
        public string code { get; set; }
    }

    /// <summary>
    /// Gathers the fields of a calibration task request: when the fixture and the meter came
    /// online, batch and machine identity, the chosen calibration points, the precision ranges and
    /// one CalitaskUpload_info per channel in works.
    /// </summary>
    public class GetCaliTaskIDUpload
    {
        /// <summary>
        /// 工装上线时间
        /// </summary>
        public long work_clothes_online_time { get; set; }

        /// <summary>
        /// 万用表上线时间
        /// </summary>
        public long multimeter_online_time { get; set; }

        /// <summary>
        /// 生产批次号
        /// </summary>
        public string production_code { get; set; }

        /// <summary>
        /// 校准类型
        /// 1 - 初校 2 - 备件校准 3 - 回校 4 - 正常校准
        /// </summary>
        public int task_type { get; set; }

        /// <summary>
        /// 电脑名称
        /// </summary>
        public string computer_name { get; set; }

        /// <summary>
        /// 校准软件版本号
        /// </summary>
        public string calibration_ver { get; set; }

        /// <summary>
        /// 校准点集合
        /// 1 - 小点 2 - 大点
        /// </summary>
        public short cali_point_set { get; set; }

        /// <summary>
        /// 业务模式 
        /// </summary>
        public int business_model { get; set; }

        /// <summary>
        /// 投入生产 gdbh
        /// </summary>
        public List<CalitaskUpload_info> works { get; set; }

        /// <summary>
        /// Each CaliPointDetail pairs an integer cali_mode with a range and a scale, and the list
        /// keeps entries in the order they were added.
        /// </summary>
        public List<CaliPointDetail> cali_point_detail { get; set; }
        public string calibration_address { get; set; }
        /// <summary>
        /// The two precision ranges are float while ranges elsewhere are double, so storing a
        /// double such as 0.1 here gives the nearest float, about 0.100000001.
        /// </summary>
        public float voltage_precis_range { get; set; }
        public float current_precis_range { get; set; }

        /// <summary>
        /// As a Dictionary it holds each string key at most once; calling Add with a key already
        /// present throws ArgumentException, while assignment through the indexer replaces the
        /// existing list.
        /// </summary>
        public Dictionary<string, List<double>> range_kit_map { get; set; }

        public bool assets_from_bi { get; set; }

        /// <summary>
        /// lang_set is a free string, and this type fixes no set of allowed languages.
        /// </summary>
        public string lang_set { get; set; }

        public int unit_id { get; set; }
    }

    /// <summary>
    /// Marked Serializable because it also sits inside ZaldemexCaliTaskInfo, which is serializable.
    /// </summary>
    [Serializable]
    public class CaliPointDetail
    {
        public int cali_mode { get; set; }

        public double cali_range { get; set; }
        public double cali_scale { get; set; }
    }

    /// <summary>
    /// chl_id is an int here but a byte in sub_tasks, so channel numbers above 255 fit in this
    /// request but not in the sub_tasks type.
    /// </summary>
    public class CalitaskUpload_info
    {
        /// <summary>
        /// 中部GUID
        /// </summary>
        public string mid_guid { get; set; }

        /// <summary>
        /// 底部GUID
        /// </summary>
        public string low_guid { get; set; }

        /// <summary>
        /// 通道ID
        /// </summary>
        public int chl_id { get; set; }

        /// <summary>
        /// 底部版本
        /// </summary>
        public string low_ver { get; set; }

        /// <summary>
        /// 中部版本
        /// </summary>
        public string mid_ver { get; set; }

        /// <summary>
        /// 除了本机台量程所需要使用校准备件、分词器、万用表等标识位
        /// </summary>
        public List<string> kits { get; set; }
    }

    /// <summary>
    /// success is a bool, unlike the integer code of the login replies, and data stays null unless
    /// the reply supplies it.
    /// </summary>
    public class GetCaliTaskIDRes
    {
        public bool success { get; set; }
        public string message { get; set; }
        public Task_Info data { get; set; }
    }

    /// <summary>
    /// task_id is the same long key that GetRtSampleValueUpload, GetKBValueUpload,
    /// GetCaliReportUpload and CaliTaskFinishedReq carry, and each sub_tasks entry has its own
    /// sub_task_id.
    /// </summary>
    public class Task_Info
    {
        public long task_id { get; set; }
        public bool cali_all { get; set; }
        public List<sub_tasks> sub_tasks { get; set; }
    }

    /// <summary>
    /// Repeats the per-channel field names of CalitaskUpload_info, but kits holds full Asset_info
    /// records instead of strings, and chl_id is narrowed to a byte in the range 0 to 255.
    /// </summary>
    public class sub_tasks
    {
        public long sub_task_id { get; set; }
        public string mid_guid { get; set; }
        public string low_guid { get; set; }
        public byte chl_id { get; set; }
        public string low_ver { get; set; }
        public string mid_ver { get; set; }
        public List<Asset_info> kits { get; set; }
    }

    /// <summary>
    /// expiration_time is a long whose unit this type does not fix, and asset_snapshot is held as a
    /// plain string.
    /// </summary>
    public class Asset_info
    {
        public string asset_number { get; set; }
        public string model { get; set; }
        public string milavia_file_number { get; set; }
        public string asset_type { get; set; }
        public string asset_type_text { get; set; }
        public long expiration_time { get; set; }
        public string asset_snapshot { get; set; }
    }

    /// <summary>
    /// Same success and message pair as GetCaliTaskIDRes, but data is a list of Task_Info, so a
    /// reader must handle both an empty list and a null list.
    /// </summary>
    public class GetAllCaliTaskIDRes
    {
        public bool success { get; set; }
        public string message { get; set; }
        public List<Task_Info> data { get; set; }
    }
    /// <summary>
    /// Batches many RtSampleValue rows under one task_id, and each row names its own sub-task
    /// through task_sub_id.
    /// </summary>
    public class GetRtSampleValueUpload
    {

        public long task_id { get; set; }
        public List<RtSampleValue> data { get; set; }
    }

    public class GetRtSampleValueRes
    {
        public bool success { get; set; }
        public string message { get; set; }
    }
    /// <summary>
    /// Serializable because ZaldemexCaliTaskInfo keeps a list of these.
    /// </summary>
    [Serializable]
    public class RtSampleValue
    {
        /// <summary>
        /// milavia_count, action, state and conclusion are bytes (0 to 255), and seq_id, err_code,
        /// rtt and cali_point are shorts (-32768 to 32767); an unchecked cast of a larger int
        /// wraps, so 300 cast to byte becomes 44.
        /// </summary>
        public string guid { get; set; }
        public long task_sub_id { get; set; }
        public byte milavia_count { get; set; }
        public byte action { get; set; }
        public byte state { get; set; }
        public double range { get; set; }
        public short seq_id { get; set; }
        public double control_value { get; set; }
        public double measured_value { get; set; }
        public double sampling_value { get; set; }
        public byte conclusion { get; set; }
        public short err_code { get; set; }
        public long upd_dt { get; set; }
        /// <summary>
        /// temperature and rh are float, with about seven significant digits, which is narrower
        /// than the double value fields above them.
        /// </summary>
        public float temperature { get; set; }
        public float rh { get; set; } //相对湿度
        public short rtt { get; set; }

        public short cali_point { get; set; }

        public double cali_scale { get; set; }
    }

    /// <summary>
    /// Keeps one calibration task in a single serializable object: the request fields under the
    /// same names and types as GetCaliTaskIDUpload, the task_id, one middle and lower board
    /// identity, the start time and the collected samples; chlCounts is a byte, so it cannot exceed
    /// 255.
    /// </summary>
    [Serializable]
    public class ZaldemexCaliTaskInfo
    {
        /// <summary>
        /// work_clothes_online_time
        /// </summary>
        public long work_clothes_online_time { get; set; }

        /// <summary>
        /// 万用表上线时间
        /// </summary>
        public long multimeter_online_time { get; set; }

        /// <summary>
        /// 中部guid
        /// </summary>
        public string mid_guid { get; set; }

        /// <summary>
        /// 底部guid
        /// </summary>
        public string low_guid { get; set; }

        /// <summary>
        /// 通道数
        /// </summary>
        public byte chlCounts { get; set; }

        /// <summary>
        /// 底部软件版本
        /// </summary>
        public string low_ver { get; set; }

        /// <summary>
        /// 中部软件版本
        /// </summary>
        public string mid_ver { get; set; }

        /// <summary>
        /// 电脑名称
        /// </summary>
        public string computer_name { get; set; }

        /// <summary>
        /// 校准程序版本
        /// </summary>
        public string calibration_ver { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string DeviceType { get; set; }

        /// <summary>
        /// 校准id
        /// </summary>
        public long task_id { get; set; }

        /// <summary>
        /// 校准点集合 1 小点 2 大点
        /// </summary>
        public short cali_point_set { get; set; }

        /// <summary>
        /// cali_point_detail and ListSampleValues have no initializer and stay null until they are
        /// set, unlike ListCurrRange, so code that appends to them must create the list first.
        /// </summary>
        public List<CaliPointDetail> cali_point_detail { get; set; }
        /// <summary>
        /// Float like the matching fields in GetCaliTaskIDUpload, so copying values between the two
        /// types loses no precision.
        /// </summary>
        public float voltage_precis_range { get; set; }
        public float current_precis_range { get; set; }

        /// <summary>
        /// 投入生产code
        /// </summary>
        public string production_code { get; set; }

        public int unit_id { get; set; }

        public string lang_set { get; set; }

        /// <summary>
        /// 校准开始时间
        /// </summary>
        public DateTime CaliStartTime { get; set; }
        /// <summary>
        /// 某通道所有采样值
        /// </summary>
        public List<RtSampleValue> ListSampleValues { get; set; }


        /// <summary>
        /// Starts as an empty list, so Add works on a new instance; the public setter can still
        /// replace it, including with null.
        /// </summary>
        public List<double> ListCurrRange { get; set; } = new List<double>();

    }

    /// <summary>
    /// Groups KBData rows under one task_id, in the same way that GetRtSampleValueUpload groups
    /// samples.
    /// </summary>
    public class GetKBValueUpload
    {
        public long task_id { get; set; }
        public List<KBData> data { get; set; }
    }

    public class GetKBValueRes
    {
        public bool success { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// The four DA and AD K and B fields are int and hold whole numbers only, unlike the double low
    /// and high point values beside them.
    /// </summary>
    public class KBData
    {
        public string guid { get; set; }
        public long task_sub_id { get; set; }
        public byte milavia_count { get; set; }
        public byte state { get; set; }
        public double range { get; set; }
        public int segment_id { get; set; }
        public double lowpoint_value { get; set; }
        public double highpoint_value { get; set; }
        public int DA_K_value { get; set; }
        public int DA_B_value { get; set; }
        public int AD_K_value { get; set; }
        public int AD_B_value { get; set; }
        public byte conclusion { get; set; }
        public short err_code { get; set; }
        public long upd_dt { get; set; }
    }

    /// <summary>
    /// calibration_report is one string sent beside the per-sub-task conclusions in data, and this
    /// type does not define how the report text is encoded.
    /// </summary>
    public class GetCaliReportUpload
    {
        public long task_id { get; set; }
        public List<CaliResult> data { get; set; }
        public string calibration_report { get; set; }
    }

    public class GetCaliReportRes
    {
        public bool success { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// conclusion is a byte, the same type as the conclusion fields in RtSampleValue and KBData.
    /// </summary>
    public class CaliResult
    {
        public long task_sub_id { get; set; }
        public byte conclusion { get; set; }
    }

    /// <summary>
    /// The body consists of task_id alone.
    /// </summary>
    public class CaliTaskFinishedReq
    {
        public long task_id { get; set; }
    }

    public class CaliTaskFinishedRes
    {
        public bool success { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Shaped as a reply despite its name: an integer status, a message and a list of
    /// ResisMeterData.
    /// </summary>
    public class GetResisMeterInfoReq
    {
        public List<ResisMeterData> data { get; set; }
        public int status { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// assetEndDate and assetInspectDataTwo are strings, so any date in them has to be parsed by
    /// the reader; the category appears both as an id and under two names.
    /// </summary>
    public class ResisMeterData
    {
        public string assetNumber { get; set; }
        public string assetType { get; set; }

        public int assetCategory_id { get; set; }
        public string assetCategory { get; set; }
        public string assetCategory_english { get; set; }
        public string description { get; set; }
        public string assetEndDate { get; set; }
        public string assetInspectDataTwo { get; set; }
    }

    /// <summary>
    /// Same status and message layout as GetResisMeterInfoReq, with data holding ResisAssetData
    /// groups.
    /// </summary>
    public class GetResisAssetReq
    {
        public List<ResisAssetData> data { get; set; }
        public int status { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// A list of key and value groups rather than a dictionary, so one key may appear in several
    /// entries and the order is kept.
    /// </summary>
    public class ResisAssetData
    {
        public string key { get; set; }
        public List<ResisAssetCode> value { get; set; }
    }

    /// <summary>
    /// DiverterRange is text, not a number, so comparing it with the double ranges used elsewhere
    /// requires parsing it first.
    /// </summary>
    public class ResisAssetCode
    {
        public string DiverterRange { get; set; }
        public string factory_no { get; set; }
        public string code { get; set; }
    }

    /// <summary>
    /// 根据类型获取资产信息
    /// </summary>
    public class GetAssetsByMesReq
    {
        /// <summary>
        /// Success, ErrorCode, Total and ErrorMessage form the PascalCase wrapper also used by
        /// GetShuntAssetsResponse, UpdateAssetsUsageRes and GetAssetsOwnerRes; here Data is a
        /// single AssetsDetailModel rather than a list.
        /// </summary>
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public int Total { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// 数据部分
        /// </summary>
        public AssetsDetailModel Data { get; set; }
    }
    /// <summary>
    /// 资产详情
    /// </summary>
    public class AssetsDetailModel
    {
        /// <summary>
        /// 规格数值
        /// </summary>
        public string SpecVal { get; set; }

        /// <summary>
        /// 资产ID
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// 资产名称
        /// </summary>
        public string AssetName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>

        public string SpecNo { get; set; }
        /// <summary>
        /// 资产类别ID
        /// </summary>
        public int CategoryId { get; set; }
        /// <summary>
        /// 资产类别名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// SN
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 设备GUID
        /// </summary>
        public string DeviceGuid { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>

        public DateTime? ValidityPeriod { get; set; }
        /// <summary>
        /// 是否已校准
        /// </summary>
        public bool CalibrationStatus { get; set; }

        /// <summary>
        /// 资产编号
        /// </summary>
        public string AssetsNo { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }


    /// <summary>
    /// Same account and password pair as SwaggerLoginType, with appKey in place of systemKey.
    /// </summary>
    public class NsapLoginType
    {
        public string account { get; set; }
        public string password { get; set; }
        public string appKey { get; set; }
    }

    /// <summary>
    /// result, code and message are all strings, so a success check compares text rather than the
    /// number 200; orgs is a list of strings that can be empty or null.
    /// </summary>
    public class NsaapResponeType
    {
        public string returnUrl { get; set; }
        public string token { get; set; }
        public string name { get; set; }

        public string result { get; set; } //200为成功
        public string message { get; set; }
        public string code { get; set; }
        public bool isQuality { get; set; }

        public List<string> orgs { get; set; }

    }

    /// <summary>
    /// Here result is a bool while code stays a string.
    /// </summary>
    public class NsaapFileResType
    {
        public bool result { get; set; }
        public string message { get; set; }
        public string code { get; set; }
    }

    /// <summary>
    /// The whole body is testerSn plus an integer status, and this type does not define the status
    /// values.
    /// </summary>
    public class UploadCaliStatus
    {
        public string testerSn { get; set; }
        public int status { get; set; }
    }

    public class UploadCaliStatusRes
    {
        public int data { get; set; }
        public string message { get; set; }
        public int code { get; set; }
    }

    //接收nsap对象
    public class GetShuntAssetsResponse
    {
        /// <summary>
        /// Data is a list, so one reply can carry several ShuntAssetDatas; Total is a separate
        /// count, and nothing in this type keeps it equal to Data.Count.
        /// </summary>
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public int Total { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// 数据部分
        /// </summary>
        public List<ShuntAssetDatas> Data { get; set; }
    }

    /// <summary>
    /// Snake_case counterpart of AssetsDetailModel with extra guid, category_type, update_time and
    /// file_url fields; the two nullable DateTime fields stay null when no date is given.
    /// </summary>
    public class ShuntAssetDatas
    {

        /// <summary>
        /// 规格数值
        /// </summary>
        public string spec_val { get; set; }
        /// <summary>
        /// 资产ID
        /// </summary>
        public int assets_id { get; set; }
        /// <summary>
        /// 资产名称
        /// </summary>
        public string assets_name { get; set; }

        /// <summary>
        ///  校准有效性 True有效 False失效
        /// </summary>
        public bool calibration_status { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string sn { get; set; }

        /// <summary>
        /// 设备guid
        /// </summary>
        public string device_guid { get; set; }
        /// <summary>
        /// mes的资产guid
        /// </summary>
        public string guid { get; set; }
        /// <summary>
        /// 资产类型
        /// </summary>
        public int category_type { get; set; }
        /// <summary>
        /// 资产编号
        /// </summary>
        public string assets_no { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>

        public string spec_no { get; set; }
        /// <summary>
        /// 资产类别ID
        /// </summary>
        public int category_id { get; set; }
        /// <summary>
        /// 资产类别名称
        /// </summary>
        public string category_name { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime? validity_period { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? update_time { get; set; }
        /// <summary>
        ///  动态库文件的url
        /// </summary>
        public string file_url { get; set; }


    }

    /// <summary>
    /// Wraps a list so that several guid and wo bindings, each with its creator, go in one body.
    /// </summary>
    public class ListBindWoAndGUID
    {
        public List<WoAndGUIDBindInfo> devBindInfo { get; set; }
    }

    public class WoAndGUIDBindInfo
    {
        public string guid { get; set; }
        public string wo { get; set; }
        public string creator { get; set; }
    }
    public class WoAndGUIDBindRes
    {

        public int data { get; set; }

        /// <summary>
        /// 返回的是状态码
        /// </summary>
        public int code { get; set; }
        public string message { get; set; }

    }

    #region 获取当前绑定的工装语言

    /// <summary>
    /// The bound work order and language for each device sit two levels down at data.devBindInfo,
    /// so both data and the list need null checks.
    /// </summary>
    public class GetWOAndLanguageRes
    {
        public string message { get; set; }

        public int code { get; set; }

        public DevBindInfo data { get; set; }
    }

    public class DevBindInfo
    {
        public List<WOAndeLangBind> devBindInfo { get; set; }
    }

    /// <summary>
    /// lg holds the language as a string, and this type fixes no set of values for it.
    /// </summary>
    public class WOAndeLangBind
    {
        public string guid { get; set; }

        /// <summary>
        /// wo
        /// </summary>
        public string wo { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public string lg { get; set; }
    }
    #endregion


    /// <summary>
    /// ccTime is a long whose unit this type does not fix, while pass carries the verdict as a
    /// bool.
    /// </summary>
    public class AuxZeroPointCaliReq
    {
        /// <summary>
        /// 设备guid
        /// </summary>
        public string lowGuid { get; set; }

        /// <summary>
        /// 校准结果 True 通过 False 不通过
        /// </summary>
        public bool pass { get; set; }

        public long ccTime { get; set; }

        public string computerName { get; set; }
    }

    /// <summary>
    /// code is a string here, not an int as in most of the other replies.
    /// </summary>
    public class AuxZeroPointCaliRes
    {
        /// <summary>
        /// 结果类型
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public string message { get; set; }

    }

    /// <summary>
    /// 切换设备语言上传参数
    /// </summary>
    public class ZALDEMEXModifyLangUpload
    {
        /// <summary>
        /// 设备guid
        /// </summary>
        public string devGuid { get; set; }

        /// <summary>
        /// 切换语言
        /// </summary>
        public string language { get; set; }

        /// <summary>
        /// wo
        /// </summary>
        public string productGuid { get; set; }

        /// <summary>
        /// 开关状态 
        /// TRUE表示成功，FALSE表示失败
        /// </summary>
        public bool switchStatus { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string switchUser { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime switchDateTime { get; set; }
    }


    /// <summary>
    /// isSuccess and code are separate fields, so nothing in the type ties one to the other.
    /// </summary>
    public class ZALDEMEXModifyLangRes
    {
        /// <summary>
        /// 修改状态
        /// </summary>
        public bool isSuccess { get; set; }
        /// <summary>
        /// 200成功
        /// </summary>
        public int code { get; set; }

        public string message { get; set; }
    }

    /// <summary>
    /// 资产取用归还接口
    /// </summary>
    public class UpdateAssetsUsageRecordReq
    {
        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 操作日期- 时间级别 DateTimeFormat.yyyyMMdd_HHmmss
        /// </summary>
        public DateTime UsageTime { get; set; }
        /// <summary>
        /// 当前单号
        /// </summary>
        public string CurrentOrderCode { get; set; }

        /// <summary>
        /// 动作  1校准2借出归还
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 资产编号列表
        /// </summary>
        public List<string> AssetsNo { get; set; } = new List<string>();
    }

    /// <summary>
    /// 更新资产使用记录相应
    /// </summary>
    public class UpdateAssetsUsageRes
    {
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public int Total { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Data is typed object, so any value can sit there, and a caller must check its runtime
        /// type before using it.
        /// </summary>
        public object Data { get; set; }
    }

    /// <summary>
    /// 根据SN查询资产归属人响应
    /// </summary>
    public class GetAssetsOwnerRes
    {
        public bool Success { get; set; }
        public int ErrorCode { get; set; }
        public int Total { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Data is a list of AssetsOwner pairs, each an asset number with an owner name.
        /// </summary>
        public List<AssetsOwner> Data { get; set; }
    }

    /// <summary>
    /// 资产与归属工号
    /// </summary>
    public class AssetsOwner
    {
        /// <summary>
        /// 资产编号
        /// </summary>
        public string AssetsNo { get; set; }
        /// <summary>
        /// 归属人
        /// </summary>
        public string DepUserName { get; set; }

    }

    /// <summary>
    /// ExportTime and the asset list make up the whole record; because both this class and
    /// CaliAssetsInfo are Serializable, the pair can be written and read back as one object graph,
    /// with a null ListAssetInfo kept as null.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 校准结束后存储资产信息，导出读取本地文件
    /// </summary>
    public class SaveAssetInfo
    {
        /// <summary>
        /// 上传导出的时间--取校准结束后为准
        /// </summary>
        public DateTime ExportTime { get; set; }
        /// <summary>
        /// 资产所有资产信息
        /// </summary>
        public List<CaliAssetsInfo> ListAssetInfo { get; set; }
    }
    /// <summary>
    /// AssetType uses MilaviaEnum.CaliAssetType, so renumbering that enum changes what stored files
    /// mean.
    /// </summary>
    [Serializable]
    public class CaliAssetsInfo
    {
        /// <summary>
        /// 资产类型
        /// </summary>
        public MilaviaEnum.CaliAssetType AssetType { get; set; }
        /// <summary>
        /// 资产code
        /// </summary>
        public string AssetCode { get; set; }
    }
}
