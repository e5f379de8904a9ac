namespace Common.Resource {
    public partial class Resource {

        /// <summary>
        ///   Looks up a localized string similar to 复测配方格式：{0}。
        /// </summary>
        public static string RetestFormationPrt {
            get {
                return ResourceManager.GetString("RetestFormationPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请求重测。
        /// </summary>
        public static string RetestReq {
            get {
                return ResourceManager.GetString("RetestReq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 复测工步格式：{0}。
        /// </summary>
        public static string RetestUseRetestPrt {
            get {
                return ResourceManager.GetString("RetestUseRetestPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 重传次数.
        /// </summary>
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 返回代码.
        /// </summary>
        public static string ReturnCode {
            get {
                return ResourceManager.GetString("ReturnCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 返回消息.
        /// </summary>
        public static string ReturnMessage {
            get {
                return ResourceManager.GetString("ReturnMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 返零.
        /// </summary>
        public static string returnZero {
            get {
                return ResourceManager.GetString("returnZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 逆变电压.
        /// </summary>
        public static string RevChgVolt {
            get {
                return ResourceManager.GetString("RevChgVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应答数据头.
        /// </summary>
        public static string RevDataHead {
            get {
                return ResourceManager.GetString("RevDataHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应答数据长度.
        /// </summary>
        public static string RevDataLen {
            get {
                return ResourceManager.GetString("RevDataLen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应答数据尾.
        /// </summary>
        public static string RevDataTail {
            get {
                return ResourceManager.GetString("RevDataTail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 逆变截止电压.
        /// </summary>
        public static string RevDisChgVolt {
            get {
                return ResourceManager.GetString("RevDisChgVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 反星.
        /// </summary>
        public static string Reverse {
            get {
                return ResourceManager.GetString("Reverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 05 审核员工号/Review employee ID.
        /// </summary>
        public static string reviewEmployeeNum {
            get {
                return ResourceManager.GetString("reviewEmployeeNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应答数据.
        /// </summary>
        public static string RevInformation {
            get {
                return ResourceManager.GetString("RevInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发送/应答数据.
        /// </summary>
        public static string RevSend {
            get {
                return ResourceManager.GetString("RevSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应答超时.
        /// </summary>
        public static string RevTimeOut {
            get {
                return ResourceManager.GetString("RevTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应答超时次数.
        /// </summary>
        public static string RevTimeOutCount {
            get {
                return ResourceManager.GetString("RevTimeOutCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菱形空心.
        /// </summary>
        public static string RhombusHollow {
            get {
                return ResourceManager.GetString("RhombusHollow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菱形实心.
        /// </summary>
        public static string RhombusSolid {
            get {
                return ResourceManager.GetString("RhombusSolid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右.
        /// </summary>
        public static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右键功能菜单.
        /// </summary>
        public static string rightBottomButton {
            get {
                return ResourceManager.GetString("rightBottomButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧负极压制工装.
        /// </summary>
        public static string rightCellNegaPressTool {
            get {
                return ResourceManager.GetString("rightCellNegaPressTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧工装夹紧气缸1伸出.
        /// </summary>
        public static string RightClamp1CylExtended {
            get {
                return ResourceManager.GetString("RightClamp1CylExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧工装夹紧气缸1缩回.
        /// </summary>
        public static string RightClamp1CylRetracted {
            get {
                return ResourceManager.GetString("RightClamp1CylRetracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧工装夹紧气缸2缩回.
        /// </summary>
        public static string RightClamp2CylRetracted {
            get {
                return ResourceManager.GetString("RightClamp2CylRetracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右键快捷菜单.
        /// </summary>
        public static string RightClickMenuShortcut {
            get {
                return ResourceManager.GetString("RightClickMenuShortcut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 容器右上角环温.
        /// </summary>
        public static string RightEnvironmentTemp_max {
            get {
                return ResourceManager.GetString("RightEnvironmentTemp_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧夹爪气缸1状态.
        /// </summary>
        public static string RightGrip1CylStatus {
            get {
                return ResourceManager.GetString("RightGrip1CylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧夹取气缸2伸出.
        /// </summary>
        public static string RightGrip2CylExtended {
            get {
                return ResourceManager.GetString("RightGrip2CylExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧夹爪气缸2状态.
        /// </summary>
        public static string RightGrip2CylStatus {
            get {
                return ResourceManager.GetString("RightGrip2CylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右键功能菜单.
        /// </summary>
        public static string rightMenuFunction {
            get {
                return ResourceManager.GetString("rightMenuFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧推取气缸伸出.
        /// </summary>
        public static string RightPushAirCylExtended {
            get {
                return ResourceManager.GetString("RightPushAirCylExtended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧推取气缸缩回.
        /// </summary>
        public static string RightPushAirCylRetracted {
            get {
                return ResourceManager.GetString("RightPushAirCylRetracted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧推杆气缸状态.
        /// </summary>
        public static string RightPushCylStatus {
            get {
                return ResourceManager.GetString("RightPushCylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧维护模式下禁用温控设置及阈值设置!.
        /// </summary>
        public static string RightSetLineError {
            get {
                return ResourceManager.GetString("RightSetLineError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧维护模式下,不允许产线逻辑自动操作线体.
        /// </summary>
        public static string RightSetLinestatuError {
            get {
                return ResourceManager.GetString("RightSetLinestatuError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧工装启动返回参数异常.
        /// </summary>
        public static string rightToolilngRetParaNull {
            get {
                return ResourceManager.GetString("rightToolilngRetParaNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧工装-通道.
        /// </summary>
        public static string rightTooling {
            get {
                return ResourceManager.GetString("rightTooling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up  a localized string similar to 检查右侧工装夹爪气缸的状态是否正确.
        /// </summary>
        public static string rightToolingCleanTip1 {
            get {
                return ResourceManager.GetString("rightToolingCleanTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up  a localized string similar to 检查右侧工装的支撑压紧气缸的状态是否正确.
        /// </summary>
        public static string rightToolingCleanTip2 {
            get {
                return ResourceManager.GetString("rightToolingCleanTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up  a localized string similar to 检查右侧工装的顶升气缸的状态是否正确.
        /// </summary>
        public static string rightToolingCleanTip3 {
            get {
                return ResourceManager.GetString("rightToolingCleanTip3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to |    右侧工装所有气缸回归复位位置  |
        ///
        ///右侧工装气缸回归复位以下标注类型(四个夹爪气缸   *1    两个工装支撑压紧气缸   *2   和一个顶升气缸  *1) .
        /// </summary>
        public static string rightToolingCleanTip4 {
            get {
                return ResourceManager.GetString("rightToolingCleanTip4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请重新尝试操作,检查出右侧工装所有气缸回归复位成功.
        /// </summary>
        public static string rightToolingCleanTip5 {
            get {
                return ResourceManager.GetString("rightToolingCleanTip5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请重新尝试操作,检查出右侧工装所有气缸回归复位失败.
        /// </summary>
        public static string rightToolingCleanTip6 {
            get {
                return ResourceManager.GetString("rightToolingCleanTip6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右侧工装IP设置.
        /// </summary>
        public static string rightToolingIp {
            get {
                return ResourceManager.GetString("rightToolingIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右端引导托盘条码.
        /// </summary>
        public static string rightTrayCode {
            get {
                return ResourceManager.GetString("rightTrayCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上升段.
        /// </summary>
        public static string Rise {
            get {
                return ResourceManager.GetString("Rise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上升阀值.
        /// </summary>
        public static string RiseValue {
            get {
                return ResourceManager.GetString("RiseValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上升电压.
        /// </summary>
        public static string RiseVolt {
            get {
                return ResourceManager.GetString("RiseVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roller上有托盘.
        /// </summary>
        public static string RollerHasTray {
            get {
                return ResourceManager.GetString("RollerHasTray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 辊道线状态.
        /// </summary>
        public static string RollLineStatus {
            get {
                return ResourceManager.GetString("RollLineStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开启滚料识别.
        /// </summary>
        public static string rollupIdentity {
            get {
                return ResourceManager.GetString("rollupIdentity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 根路径.
        /// </summary>
        public static string RootPath {
            get {
                return ResourceManager.GetString("RootPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 圆形空心.
        /// </summary>
        public static string RoundHollow {
            get {
                return ResourceManager.GetString("RoundHollow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 圆形实心.
        /// </summary>
        public static string RoundSolid {
            get {
                return ResourceManager.GetString("RoundSolid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行.
        /// </summary>
        public static string row {
            get {
                return ResourceManager.GetString("row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行数不能为0.
        /// </summary>
        public static string RowCannotEqualZero {
            get {
                return ResourceManager.GetString("RowCannotEqualZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行数不能小于0.
        /// </summary>
        public static string RowCannotLessZero {
            get {
                return ResourceManager.GetString("RowCannotLessZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行数不能等于0.
        /// </summary>
        public static string RowCountZero {
            get {
                return ResourceManager.GetString("RowCountZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [行数]不能等于0.
        /// </summary>
        public static string rowCountZero01 {
            get {
                return ResourceManager.GetString("rowCountZero01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 托盘平台是空框架，请检查相关通道平台上是否确实有托盘绑定.
        /// </summary>
        public static string rowEmpty {
            get {
                return ResourceManager.GetString("rowEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行号.
        /// </summary>
        public static string rowNo {
            get {
                return ResourceManager.GetString("rowNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 行.
        /// </summary>
        public static string roww {
            get {
                return ResourceManager.GetString("roww", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 内阻.
        /// </summary>
        public static string RRate {
            get {
                return ResourceManager.GetString("RRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485程序未保存,是否保存.
        /// </summary>
        public static string RS485BinaryFileHasChangedWhetherToSave {
            get {
                return ResourceManager.GetString("RS485BinaryFileHasChangedWhetherToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485总线号.
        /// </summary>
        public static string RS485BusNumber {
            get {
                return ResourceManager.GetString("RS485BusNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485文件未保存,是否保存.
        /// </summary>
        public static string RS485FileHasChangedWhetherToSave {
            get {
                return ResourceManager.GetString("RS485FileHasChangedWhetherToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485支持的报文数量超过最大数量限制.
        /// </summary>
        public static string RS485MessageCountMax {
            get {
                return ResourceManager.GetString("RS485MessageCountMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485重读命令.
        /// </summary>
        public static string Rs485Reread {
            get {
                return ResourceManager.GetString("Rs485Reread", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 应容SOC.
        /// </summary>
        public static string RSoc {
            get {
                return ResourceManager.GetString("RSoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTC计时.
        /// </summary>
        public static string RtcTimer {
            get {
                return ResourceManager.GetString("RtcTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实时曲线存储周期.
        /// </summary>
        public static string RTCurveTime {
            get {
                return ResourceManager.GetString("RTCurveTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实时曲线.
        /// </summary>
        public static string RTCuve {
            get {
                return ResourceManager.GetString("RTCuve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 放电率.
        /// </summary>
        public static string rtEff {
            get {
                return ResourceManager.GetString("rtEff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实时数据上报间隔.
        /// </summary>
        public static string rtInterval {
            get {
                return ResourceManager.GetString("rtInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上报间隔100ms的倍数).
        /// </summary>
        public static string rtIntervalTip {
            get {
                return ResourceManager.GetString("rtIntervalTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 解包失败.
        /// </summary>
        public static string RtUnpackFail {
            get {
                return ResourceManager.GetString("RtUnpackFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 实时显示.
        /// </summary>
        public static string RTVarSet {
            get {
                return ResourceManager.GetString("RTVarSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 规则.
        /// </summary>
        public static string Rule {
            get {
                return ResourceManager.GetString("Rule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运转故障代码.
        /// </summary>
        public static string RunErrCode {
            get {
                return ResourceManager.GetString("RunErrCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  运转信息.
        /// </summary>
        public static string RunInfoData {
            get {
                return ResourceManager.GetString("RunInfoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在运行.
        /// </summary>
        public static string running {
            get {
                return ResourceManager.GetString("running", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运转通道数量.
        /// </summary>
        public static string runningAuxChlCount {
            get {
                return ResourceManager.GetString("runningAuxChlCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运行模式设置错误.
        /// </summary>
        public static string runningModeError {
            get {
                return ResourceManager.GetString("runningModeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 开始测试之后，不能释放资源.
        /// </summary>
        public static string RunningNotToFree {
            get {
                return ResourceManager.GetString("RunningNotToFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运行状态报告.
        /// </summary>
        public static string RunningStatusReport {
            get {
                return ResourceManager.GetString("RunningStatusReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 0 Log DPT 1.
        /// </summary>
        public static string RunProgress0LogDPT1 {
            get {
                return ResourceManager.GetString("RunProgress0LogDPT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 1 Send 2.
        /// </summary>
        public static string RunProgress0Send1 {
            get {
                return ResourceManager.GetString("RunProgress0Send1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 2 Send 5.
        /// </summary>
        public static string RunProgress0Send2 {
            get {
                return ResourceManager.GetString("RunProgress0Send2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 3 Send 8.
        /// </summary>
        public static string RunProgress0Send3 {
            get {
                return ResourceManager.GetString("RunProgress0Send3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 4 Send 11.
        /// </summary>
        public static string RunProgress0Send4 {
            get {
                return ResourceManager.GetString("RunProgress0Send4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 5 Send 14.
        /// </summary>
        public static string RunProgress0Send5 {
            get {
                return ResourceManager.GetString("RunProgress0Send5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 6 Send 17.
        /// </summary>
        public static string RunProgress0Send6 {
            get {
                return ResourceManager.GetString("RunProgress0Send6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 7 Send 20.
        /// </summary>
        public static string RunProgress0Send7 {
            get {
                return ResourceManager.GetString("RunProgress0Send7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RunProgress 8 Send 101.
        /// </summary>
        public static string RunProgress0Send8 {
            get {
                return ResourceManager.GetString("RunProgress0Send8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运行向导界面: Scan按钮可用.
        /// </summary>
        public static string RunScanOptionsAvailableOnPage {
            get {
                return ResourceManager.GetString("RunScanOptionsAvailableOnPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 单步运行.
        /// </summary>
        public static string runSingleStep {
            get {
                return ResourceManager.GetString("runSingleStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运行状态.
        /// </summary>
        public static string RunStatus {
            get {
                return ResourceManager.GetString("RunStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 运行计时.
        /// </summary>
        public static string RunTimer {
            get {
                return ResourceManager.GetString("RunTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to “运行工步起始端电压，上限必须大于下限”.
        /// </summary>
        public static string RunVoltDiff {
            get {
                return ResourceManager.GetString("RunVoltDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 俄语.
        /// </summary>
        public static string Russian {
            get {
                return ResourceManager.GetString("Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 读写失败.
        /// </summary>
        public static string rwfailure {
            get {
                return ResourceManager.GetString("rwfailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 读写成功.
        /// </summary>
        public static string rwsuccess {
            get {
                return ResourceManager.GetString("rwsuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 触发扫码复位成功,PLC已上报扫码命令已完成.
        /// </summary>
        public static string SacnResetPlcSuccess {
            get {
                return ResourceManager.GetString("SacnResetPlcSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1230安监局电压限制.
        /// </summary>
        public static string safe1230Tip {
            get {
                return ResourceManager.GetString("safe1230Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 联动任务温度上限.
        /// </summary>
        public static string SafeAuxTempHTip {
            get {
                return ResourceManager.GetString("SafeAuxTempHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 联动任务温度下限.
        /// </summary>
        public static string SafeAuxTempLTip {
            get {
                return ResourceManager.GetString("SafeAuxTempLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 联动通道电压上限.
        /// </summary>
        public static string SafeAuxVoltHTip {
            get {
                return ResourceManager.GetString("SafeAuxVoltHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 联动通道电压下限.
        /// </summary>
        public static string SafeAuxVoltLTip {
            get {
                return ResourceManager.GetString("SafeAuxVoltLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 主任务电压上限.
        /// </summary>
        public static string SafeMainVoltHTip {
            get {
                return ResourceManager.GetString("SafeMainVoltHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 主任务电压下限.
        /// </summary>
        public static string SafeMainVoltLTip {
            get {
                return ResourceManager.GetString("SafeMainVoltLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 主任务电压上限必须大于下限.
        /// </summary>
        public static string safeMainVoltMustLargeThanLower {
            get {
                return ResourceManager.GetString("safeMainVoltMustLargeThanLower", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 安监局超过提示范围,确定提交吗?.
        /// </summary>
        public static string safePrt {
            get {
                return ResourceManager.GetString("safePrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工步安全条件: 安监局录入时间:{0};验证:{1}-{2}  {3}-{4}  {5}-{6}  {7}-{8}  {9}-{10}  {11}-{12}  {13}-{14}.
        /// </summary>
        public static string SafeRangeSet {
            get {
                return ResourceManager.GetString("SafeRangeSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 安监局超过提示范围提示.
        /// </summary>
        public static string SafeRangeTip {
            get {
                return ResourceManager.GetString("SafeRangeTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 主任务电压上限.
        /// </summary>
        public static string SafeSecondTip {
            get {
                return ResourceManager.GetString("SafeSecondTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 安全条件.
        /// </summary>
        public static string safetyCondition {
            get {
                return ResourceManager.GetString("safetyCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 安全门.
        /// </summary>
        public static string SafetyDoor {
            get {
                return ResourceManager.GetString("SafetyDoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 调策略安监局电压限制最高电压{0} 小于某一校准点最高电压{1}的90%.
        /// </summary>
        public static string SafeVoltCutoffTip {
            get {
                return ResourceManager.GetString("SafeVoltCutoffTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 调功能-工步-安全条件-主任务电压上限 请&lt;=.
        /// </summary>
        public static string SafeVoltHTip {
            get {
                return ResourceManager.GetString("SafeVoltHTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 调功能-工步-安全条件-主任务电压下限 请&gt;=.
        /// </summary>
        public static string SafeVoltLTip {
            get {
                return ResourceManager.GetString("SafeVoltLTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 安监局超过提示范围.
        /// </summary>
        public static string safeVoltPrt {
            get {
                return ResourceManager.GetString("safeVoltPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选取要删除的报警等级中，已有相同等级数据存在.
        /// </summary>
        public static string sameAlarmGradeExist {
            get {
                return ResourceManager.GetString("sameAlarmGradeExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 与系统单位相同.
        /// </summary>
        public static string sameAsSystemUnit {
            get {
                return ResourceManager.GetString("sameAsSystemUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样数量.
        /// </summary>
        public static string SampleCount {
            get {
                return ResourceManager.GetString("SampleCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样点数量为空.
        /// </summary>
        public static string SampleCountEmpty {
            get {
                return ResourceManager.GetString("SampleCountEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样点满量程{0} 精度{1} .
        /// </summary>
        public static string SampleFullRangePrecis {
            get {
                return ResourceManager.GetString("SampleFullRangePrecis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样点.
        /// </summary>
        public static string samplePoint {
            get {
                return ResourceManager.GetString("samplePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 第二档的精度必须大于第一档的精度.
        /// </summary>
        public static string SamplePrecisDiff {
            get {
                return ResourceManager.GetString("SamplePrecisDiff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样值.
        /// </summary>
        public static string SampleValue {
            get {
                return ResourceManager.GetString("SampleValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样值 参数为空或者非法.
        /// </summary>
        public static string SampleValueIsEmptyOrIllegal {
            get {
                return ResourceManager.GetString("SampleValueIsEmptyOrIllegal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样中.
        /// </summary>
        public static string Sampling {
            get {
                return ResourceManager.GetString("Sampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样个数.
        /// </summary>
        public static string samplingCount {
            get {
                return ResourceManager.GetString("samplingCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样数据.
        /// </summary>
        public static string SamplingData {
            get {
                return ResourceManager.GetString("SamplingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样日期.
        /// </summary>
        public static string SamplingDate {
            get {
                return ResourceManager.GetString("SamplingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样错误.
        /// </summary>
        public static string SamplingErr {
            get {
                return ResourceManager.GetString("SamplingErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样频率.
        /// </summary>
        public static string SamplingFrequency {
            get {
                return ResourceManager.GetString("SamplingFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 采样时间.
        /// </summary>
        public static string SampTime {
            get {
                return ResourceManager.GetString("SampTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置配置文件.
        /// </summary>
        public static string quavilorMesConf {
            get {
                return ResourceManager.GetString("quavilorMesConf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未设置 是否产压记录      Y 或者 N.
        /// </summary>
        public static string quavilorMesConfErrTip1 {
            get {
                return ResourceManager.GetString("quavilorMesConfErrTip1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未设置 是否滚轮设备               Y 或者 N.
        /// </summary>
        public static string quavilorMesConfErrTip2 {
            get {
                return ResourceManager.GetString("quavilorMesConfErrTip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未设置 是否滚轮外观影检设备      Y 或者 N.
        /// </summary>
        public static string quavilorMesConfErrTip3 {
            get {
                return ResourceManager.GetString("quavilorMesConfErrTip3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未设置 滚轮设备有尾端交接扫码程序 Y 或者 N.
        /// </summary>
        public static string quavilorMesConfErrTip4 {
            get {
                return ResourceManager.GetString("quavilorMesConfErrTip4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未设置 200019更换二维码前读取是否报错 Y 或者 N.
        /// </summary>
        public static string quavilorMesConfErrTip5 {
            get {
                return ResourceManager.GetString("quavilorMesConfErrTip5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MES配置.
        /// </summary>
        public static string QuavilorMESConfig {
            get {
                return ResourceManager.GetString("QuavilorMESConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 三元NCM基础补偿.
        /// </summary>
        public static string San01Compensation {
            get {
                return ResourceManager.GetString("San01Compensation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 星期六.
        /// </summary>
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存.
        /// </summary>
        public static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 另存为.
        /// </summary>
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 另存为Excel.
        /// </summary>
        public static string SaveAsExcel {
            get {
                return ResourceManager.GetString("SaveAsExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 暂停测试可另存为Excel.
        /// </summary>
        public static string SaveAsExcelPause {
            get {
                return ResourceManager.GetString("SaveAsExcelPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存文件名称方式.
        /// </summary>
        public static string saveAsFileNameMode {
            get {
                return ResourceManager.GetString("saveAsFileNameMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 另存为文件类型.
        /// </summary>
        public static string saveAsFileType {
            get {
                return ResourceManager.GetString("saveAsFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 另存为自研报告.
        /// </summary>
        public static string saveAsJmReport {
            get {
                return ResourceManager.GetString("saveAsJmReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 另存为Nda.
        /// </summary>
        public static string SaveAsWeltaren {
            get {
                return ResourceManager.GetString("SaveAsWeltaren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 暂停测试可另存为Nda.
        /// </summary>
        public static string SaveAsWeltarenPause {
            get {
                return ResourceManager.GetString("SaveAsWeltarenPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存关联表(save association).
        /// </summary>
        public static string saveAss {
            get {
                return ResourceManager.GetString("saveAss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存模板(saveTemplate).
        /// </summary>
        public static string SaveasTemplate {
            get {
                return ResourceManager.GetString("SaveasTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存至[DAT]文件.
        /// </summary>
        public static string saveTelletiaPrt {
            get {
                return ResourceManager.GetString("saveTelletiaPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存自动线运行参数.
        /// </summary>
        public static string SaveAutoLineParameter {
            get {
                return ResourceManager.GetString("SaveAutoLineParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 激活条码保存至(auto)条码文件.
        /// </summary>
        public static string saveBarcodeAuto {
            get {
                return ResourceManager.GetString("saveBarcodeAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 激活条码保存文件路径为空.
        /// </summary>
        public static string saveBarcodeFilePathEmpty {
            get {
                return ResourceManager.GetString("saveBarcodeFilePathEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存条图.
        /// </summary>
        public static string saveCapPieChart {
            get {
                return ResourceManager.GetString("saveCapPieChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 同步配方失败.
        /// </summary>
        public static string saveCloudFileFail {
            get {
                return ResourceManager.GetString("saveCloudFileFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 数据保存将以-命名格式.
        /// </summary>
        public static string SaveDataAsADashInTheNamedFormat {
            get {
                return ResourceManager.GetString("SaveDataAsADashInTheNamedFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存路径.
        /// </summary>
        public static string SaveDir {
            get {
                return ResourceManager.GetString("SaveDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存路径为空.
        /// </summary>
        public static string saveDirEmpty {
            get {
                return ResourceManager.GetString("saveDirEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存报表错误.
        /// </summary>
        public static string Saveerror {
            get {
                return ResourceManager.GetString("Saveerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存EXCEL.
        /// </summary>
        public static string saveEXCEL {
            get {
                return ResourceManager.GetString("saveEXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存失败.
        /// </summary>
        public static string saveFailed {
            get {
                return ResourceManager.GetString("saveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存文件.
        /// </summary>
        public static string saveFile {
            get {
                return ResourceManager.GetString("saveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存文件失败.
        /// </summary>
        public static string SaveFileFail {
            get {
                return ResourceManager.GetString("SaveFileFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存分容模式.
        /// </summary>
        public static string saveGradingMode {
            get {
                return ResourceManager.GetString("saveGradingMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存映射.
        /// </summary>
        public static string saveMap {
            get {
                return ResourceManager.GetString("saveMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存映射到所有通道.
        /// </summary>
        public static string saveMapToAllDev {
            get {
                return ResourceManager.GetString("saveMapToAllDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存方式.
        /// </summary>
        public static string saveMode {
            get {
                return ResourceManager.GetString("saveMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存路径.
        /// </summary>
        public static string savePath {
            get {
                return ResourceManager.GetString("savePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存查询.
        /// </summary>
        public static string saveQuery {
            get {
                return ResourceManager.GetString("saveQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存设置.
        /// </summary>
        public static string saveSet {
            get {
                return ResourceManager.GetString("saveSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 激活条码保存至(auto)备注文件.
        /// </summary>
        public static string saveSingleRemarkAuto {
            get {
                return ResourceManager.GetString("saveSingleRemarkAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工步文件保存失败.
        /// </summary>
        public static string saveStepFailed {
            get {
                return ResourceManager.GetString("saveStepFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存工步文件.
        /// </summary>
        public static string saveStepFile {
            get {
                return ResourceManager.GetString("saveStepFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存工步文件失败!.
        /// </summary>
        public static string saveStepFileFailed {
            get {
                return ResourceManager.GetString("saveStepFileFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存成功.
        /// </summary>
        public static string saveSuccess {
            get {
                return ResourceManager.GetString("saveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存条件.
        /// </summary>
        public static string saveTeamCnd {
            get {
                return ResourceManager.GetString("saveTeamCnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工步流程保存至模板文件失败.
        /// </summary>
        public static string savetemplatefail {
            get {
                return ResourceManager.GetString("savetemplatefail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试结果文件保存失败.
        /// </summary>
        public static string saveTestResultFail {
            get {
                return ResourceManager.GetString("saveTestResultFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存到文件.
        /// </summary>
        public static string saveToFile {
            get {
                return ResourceManager.GetString("saveToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存至多个Excel.
        /// </summary>
        public static string saveToMultExcel {
            get {
                return ResourceManager.GetString("saveToMultExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存至同一个Excel.
        /// </summary>
        public static string saveToOneExcel {
            get {
                return ResourceManager.GetString("saveToOneExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 三保企业预警限制电压.
        /// </summary>
        public static string dalronoFireAlarmTip {
            get {
                return ResourceManager.GetString("dalronoFireAlarmTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 放缩设置.
        /// </summary>
        public static string ScaleSet {
            get {
                return ResourceManager.GetString("ScaleSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描条码:.
        /// </summary>
        public static string scanBarcode {
            get {
                return ResourceManager.GetString("scanBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描续扫.
        /// </summary>
        public static string ScanBarcodeContinue {
            get {
                return ResourceManager.GetString("ScanBarcodeContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描续扫模式NG复扫次数.
        /// </summary>
        public static string scanBarcodeNgRepeatCount {
            get {
                return ResourceManager.GetString("scanBarcodeNgRepeatCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码下载APP.
        /// </summary>
        public static string scanCodeDownloadApp {
            get {
                return ResourceManager.GetString("scanCodeDownloadApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码失败.
        /// </summary>
        public static string ScanCodeFailed {
            get {
                return ResourceManager.GetString("ScanCodeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 单机服务器模式.
        /// </summary>
        public static string scanCodeInformation {
            get {
                return ResourceManager.GetString("scanCodeInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 通信方式.
        /// </summary>
        public static string scanCodeIP {
            get {
                return ResourceManager.GetString("scanCodeIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 二维码查询.
        /// </summary>
        public static string scancodequery {
            get {
                return ResourceManager.GetString("scancodequery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码查询选型.
        /// </summary>
        public static string scanCodeQuerySelection {
            get {
                return ResourceManager.GetString("scanCodeQuerySelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码请求.
        /// </summary>
        public static string ScanCodeReq {
            get {
                return ResourceManager.GetString("ScanCodeReq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码结果.
        /// </summary>
        public static string ScanCodeResult {
            get {
                return ResourceManager.GetString("ScanCodeResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码类型.
        /// </summary>
        public static string scanCodeSelection {
            get {
                return ResourceManager.GetString("scanCodeSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码开始.
        /// </summary>
        public static string scanCodeStart {
            get {
                return ResourceManager.GetString("scanCodeStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描持续时间.
        /// </summary>
        public static string ScanDurationTime {
            get {
                return ResourceManager.GetString("ScanDurationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码数据文件.
        /// </summary>
        public static string ScanFile {
            get {
                return ResourceManager.GetString("ScanFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描历史记录.
        /// </summary>
        public static string ScanHistoryRecord {
            get {
                return ResourceManager.GetString("ScanHistoryRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 串口号.
        /// </summary>
        public static string ScannerCom {
            get {
                return ResourceManager.GetString("ScannerCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码串口设置.
        /// </summary>
        public static string ScannerSerialPortSet {
            get {
                return ResourceManager.GetString("ScannerSerialPortSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码配置.
        /// </summary>
        public static string scannerSetting {
            get {
                return ResourceManager.GetString("scannerSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 条码NG通知PLC.
        /// </summary>
        public static string scanNG {
            get {
                return ResourceManager.GetString("scanNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 条码OK通知PLC.
        /// </summary>
        public static string scanOK {
            get {
                return ResourceManager.GetString("scanOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描选项.
        /// </summary>
        public static string ScanOption {
            get {
                return ResourceManager.GetString("ScanOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描不到条码.
        /// </summary>
        public static string ScanProblem {
            get {
                return ResourceManager.GetString("ScanProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描记录详情.
        /// </summary>
        public static string ScanRecordDetails {
            get {
                return ResourceManager.GetString("ScanRecordDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描恢复数据.
        /// </summary>
        public static string ScanRecoverData {
            get {
                return ResourceManager.GetString("ScanRecoverData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码完成复位信号失败.
        /// </summary>
        public static string ScanResetPlcFailed {
            get {
                return ResourceManager.GetString("ScanResetPlcFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描资产编号.
        /// </summary>
        public static string scanTapAssetNum {
            get {
                return ResourceManager.GetString("scanTapAssetNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描时间.
        /// </summary>
        public static string ScanTime {
            get {
                return ResourceManager.GetString("ScanTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描超时.
        /// </summary>
        public static string ScanTimeout {
            get {
                return ResourceManager.GetString("ScanTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码通知PLC条码NG.
        /// </summary>
        public static string scanTrayCodeNg {
            get {
                return ResourceManager.GetString("scanTrayCodeNg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫码类型.
        /// </summary>
        public static string ScanType {
            get {
                return ResourceManager.GetString("ScanType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数1.
        /// </summary>
        public static string SchedParam1 {
            get {
                return ResourceManager.GetString("SchedParam1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数2.
        /// </summary>
        public static string SchedParam2 {
            get {
                return ResourceManager.GetString("SchedParam2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数3.
        /// </summary>
        public static string SchedParam3 {
            get {
                return ResourceManager.GetString("SchedParam3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数4.
        /// </summary>
        public static string SchedParam4 {
            get {
                return ResourceManager.GetString("SchedParam4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数5.
        /// </summary>
        public static string SchedParam5 {
            get {
                return ResourceManager.GetString("SchedParam5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数6.
        /// </summary>
        public static string SchedParam6 {
            get {
                return ResourceManager.GetString("SchedParam6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数7.
        /// </summary>
        public static string SchedParam7 {
            get {
                return ResourceManager.GetString("SchedParam7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数8.
        /// </summary>
        public static string SchedParam8 {
            get {
                return ResourceManager.GetString("SchedParam8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 附加参数9.
        /// </summary>
        public static string SchedParam9 {
            get {
                return ResourceManager.GetString("SchedParam9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 调度.
        /// </summary>
        public static string Schedul {
            get {
                return ResourceManager.GetString("Schedul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 定期更新.
        /// </summary>
        public static string scheduledUpdate {
            get {
                return ResourceManager.GetString("scheduledUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描范围.
        /// </summary>
        public static string scope {
            get {
                return ResourceManager.GetString("scope", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 侵入电压.
        /// </summary>
        public static string ScramVolt {
            get {
                return ResourceManager.GetString("ScramVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 安监局电压限制（电池全过压）.
        /// </summary>
        public static string ScramVoltTip {
            get {
                return ResourceManager.GetString("ScramVoltTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 扫描支架通讯失败.
        /// </summary>
        public static string screenCommunicationError {
            get {
                return ResourceManager.GetString("screenCommunicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 工步转换.
        /// </summary>
        public static string scriptStepConvert {
            get {
                return ResourceManager.GetString("scriptStepConvert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 搜索 Search.
        /// </summary>
        public static string search {
            get {
                return ResourceManager.GetString("search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 再搜索.
        /// </summary>
        public static string SearchAgain {
            get {
                return ResourceManager.GetString("SearchAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 搜索全部.
        /// </summary>
        public static string SearchAll {
            get {
                return ResourceManager.GetString("SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 搜索当前端口设备.
        /// </summary>
        public static string SearchAllCurrComm {
            get {
                return ResourceManager.GetString("SearchAllCurrComm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   搜索条件为空.
        /// </summary>
        public static string searchCndEmtpy {
            get {
                return ResourceManager.GetString("searchCndEmtpy", resourceCulture);
            }
        }
    }
}
