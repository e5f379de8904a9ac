namespace Common.Resource {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {

        /// <summary>
        ///   查找类似 Fire 1230=Person did not have money to charge not to use the machine 的本地化字符串。
        /// </summary>
        public static string fire1230Tip10 {
            get {
                return ResourceManager.GetString("fire1230Tip10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=Uses cooperation partner has not eliminated fire hazard 的本地化字符串。
        /// </summary>
        public static string fire1230Tip11 {
            get {
                return ResourceManager.GetString("fire1230Tip11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=Spraying system disruption visual acueity to fire source 的本地化字符串。
        /// </summary>
        public static string fire1230Tip12 {
            get {
                return ResourceManager.GetString("fire1230Tip12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=Gun can generate abomaso fiery 的本地化字符串。
        /// </summary>
        public static string fire1230Tip13 {
            get {
                return ResourceManager.GetString("fire1230Tip13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=Nozzle interests 3 meters centered around swept sth 的本地化字符串。
        /// </summary>
        public static string fire1230Tip14 {
            get {
                return ResourceManager.GetString("fire1230Tip14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=1、After the accident can stay KF has suddenly combat 的本地化字符串。
        /// </summary>
        public static string fire1230Tip2 {
            get {
                return ResourceManager.GetString("fire1230Tip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=2、It is advisable to wear protective suits when fire 的本地化字符串。
        /// </summary>
        public static string fire1230Tip3 {
            get {
                return ResourceManager.GetString("fire1230Tip3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=Reduce to fire damage is done when the target line protection 的本地化字符串。
        /// </summary>
        public static string fire1230Tip4 {
            get {
                return ResourceManager.GetString("fire1230Tip4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=Parts of charging machine is facing fire 的本地化字符串。
        /// </summary>
        public static string fire1230Tip5 {
            get {
                return ResourceManager.GetString("fire1230Tip5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=When fire to ground the charging machine must be to comply with the following provisions 的本地化字符串。
        /// </summary>
        public static string fire1230Tip6 {
            get {
                return ResourceManager.GetString("fire1230Tip6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=1、Sticker was charging machine exterior of the charging machine corner of fire are set to a safe distance between charging machine in the 8 corner of meters 的本地化字符串。
        /// </summary>
        public static string fire1230Tip8 {
            get {
                return ResourceManager.GetString("fire1230Tip8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire 1230=2、The sticker for any of fire, both covering the lower one end of the machine charge 的本地化字符串。
        /// </summary>
        public static string fire1230Tip9 {
            get {
                return ResourceManager.GetString("fire1230Tip9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm 的本地化字符串。
        /// </summary>
        public static string FireAlarm {
            get {
                return ResourceManager.GetString("FireAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ignore  的本地化字符串。
        /// </summary>
        public static string FireAlarmIgnore {
            get {
                return ResourceManager.GetString("FireAlarmIgnore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The fire alarm system offline 的本地化字符串。
        /// </summary>
        public static string fireAlarmOffline {
            get {
                return ResourceManager.GetString("fireAlarmOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 State 的本地化字符串。
        /// </summary>
        public static string fireAlarmOfflineTitle {
            get {
                return ResourceManager.GetString("fireAlarmOfflineTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm Signal 的本地化字符串。
        /// </summary>
        public static string FireAlarmSignal {
            get {
                return ResourceManager.GetString("FireAlarmSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire alarm temperature 的本地化字符串。
        /// </summary>
        public static string FireAlaTemp {
            get {
                return ResourceManager.GetString("FireAlaTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Check the indicators OK to execute? 的本地化字符串。
        /// </summary>
        public static string fireConfirm {
            get {
                return ResourceManager.GetString("fireConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire protection door 的本地化字符串。
        /// </summary>
        public static string fireDoorDrop {
            get {
                return ResourceManager.GetString("fireDoorDrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Isolates the door is closed, close the door to continue the operation. 的本地化字符串。
        /// </summary>
        public static string FiredoorNotClose {
            get {
                return ResourceManager.GetString("FiredoorNotClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fire production room fire protection over 的本地化字符串。
        /// </summary>
        public static string FireFighting1 {
            get {
                return ResourceManager.GetString("FireFighting1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fire environment room fire protection over 的本地化字符串。
        /// </summary>
        public static string FireFighting2 {
            get {
                return ResourceManager.GetString("FireFighting2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire fighting check places are clear, can be measured! 的本地化字符串。
        /// </summary>
        public static string FireFighting3 {
            get {
                return ResourceManager.GetString("FireFighting3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire Incident 的本地化字符串。
        /// </summary>
        public static string FireIncident {
            get {
                return ResourceManager.GetString("FireIncident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fire interface 的本地化字符串。
        /// </summary>
        public static string fireInfo {
            get {
                return ResourceManager.GetString("fireInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fire interface Open: 72Port=(\d*) 每次抓取XX个 的本地化字符串。
        /// </summary>
        public static string fireInterface72 {
            get {
                return ResourceManager.GetString("fireInterface72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fire level 的本地化字符串。
        /// </summary>
        public static string FireLevel {
            get {
                return ResourceManager.GetString("FireLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fire 的本地化字符串。
        /// </summary>
        public static string fireLever {
            get {
                return ResourceManager.GetString("fireLever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Oops, the fire fighting equipment, fire control process problem, into the room to prevent the spraying process involves a malfunction! 的本地化字符串。
        /// </summary>
        public static string fireOooops {
            get {
                return ResourceManager.GetString("fireOooops", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire fighting parameters have been modified! 的本地化字符串。
        /// </summary>
        public static string fireParamChanged {
            get {
                return ResourceManager.GetString("fireParamChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Link fire PlC command failed, please check the PIC IP port and PIC connection. 的本地化字符串。
        /// </summary>
        public static string firePlcConnectFailed {
            get {
                return ResourceManager.GetString("firePlcConnectFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Connect the fire plc monitoring command success! 的本地化字符串。
        /// </summary>
        public static string firePlcConnectSuccess {
            get {
                return ResourceManager.GetString("firePlcConnectSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire PlC IP: 的本地化字符串。
        /// </summary>
        public static string firePlcIP {
            get {
                return ResourceManager.GetString("firePlcIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire prompt 的本地化字符串。
        /// </summary>
        public static string firePrompt {
            get {
                return ResourceManager.GetString("firePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Test parameters have been confirmed, the spraying process is confirmed to cease, you need to manual operation! This is a spraying system command. Once issued, commands are difficult to revoke! 的本地化字符串。
        /// </summary>
        public static string fireSpraySystemStartConfirm {
            get {
                return ResourceManager.GetString("fireSpraySystemStartConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Check the parameters have been confirmed, confirm before the injection process is stopped at the discretion of personnel only! This command will straight spraying system, without going through other procedures, if not, do not issue spray commands! At this point, after the spraying system and, if appropriate, closing the spray pipeline, otherwise it will cause flooding can&apos;t fire! 的本地化字符串。
        /// </summary>
        public static string fireSpraySystemStartDoubleConfirm {
            get {
                return ResourceManager.GetString("fireSpraySystemStartDoubleConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire Sprinkler 的本地化字符串。
        /// </summary>
        public static string FireSprinkler {
            get {
                return ResourceManager.GetString("FireSprinkler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The spraying device fails, which will adversely affect the next step in the process! 的本地化字符串。
        /// </summary>
        public static string FireSprinklerFail {
            get {
                return ResourceManager.GetString("FireSprinklerFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire information turned off or need to be enabled on the new interface, you must turn off or stop the start of the formation! 的本地化字符串。
        /// </summary>
        public static string fireTurnedOffOrNewInterfaceDisable {
            get {
                return ResourceManager.GetString("fireTurnedOffOrNewInterfaceDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fire off valve mapping 的本地化字符串。
        /// </summary>
        public static string fireValveMap {
            get {
                return ResourceManager.GetString("fireValveMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Program version 的本地化字符串。
        /// </summary>
        public static string FirewareVer {
            get {
                return ResourceManager.GetString("FirewareVer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First physical Clocking 的本地化字符串。
        /// </summary>
        public static string FirstAdjustTime {
            get {
                return ResourceManager.GetString("FirstAdjustTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First login as administrator 的本地化字符串。
        /// </summary>
        public static string FirstAdministrator {
            get {
                return ResourceManager.GetString("FirstAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Alarm 的本地化字符串。
        /// </summary>
        public static string firstAlarm {
            get {
                return ResourceManager.GetString("firstAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Capacity Calibration Time 的本地化字符串。
        /// </summary>
        public static string firstCaliTime {
            get {
                return ResourceManager.GetString("firstCaliTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First C Capacity 的本地化字符串。
        /// </summary>
        public static string firstCCap {
            get {
                return ResourceManager.GetString("firstCCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cab Step Code 的本地化字符串。
        /// </summary>
        public static string firstChl {
            get {
                return ResourceManager.GetString("firstChl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Open Current 的本地化字符串。
        /// </summary>
        public static string FirstCurr {
            get {
                return ResourceManager.GetString("FirstCurr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First D Capacity 的本地化字符串。
        /// </summary>
        public static string firstDCap {
            get {
                return ResourceManager.GetString("firstDCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First D Phase Step 的本地化字符串。
        /// </summary>
        public static string firstDCStepInCycle {
            get {
                return ResourceManager.GetString("firstDCStepInCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Chamer Humidity 的本地化字符串。
        /// </summary>
        public static string firstLineHumidity {
            get {
                return ResourceManager.GetString("firstLineHumidity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Channel Temperature 的本地化字符串。
        /// </summary>
        public static string firstLineTemp {
            get {
                return ResourceManager.GetString("firstLineTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Press F1 and F2 has been tested, FUNC because the column to continue there first time and the second detection OCV (or Ri) values are outside the allowable range, so you can&apos;t continue again the first time! 的本地化字符串。
        /// </summary>
        public static string FirstPrtNotContinue {
            get {
                return ResourceManager.GetString("FirstPrtNotContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Pulse Step 的本地化字符串。
        /// </summary>
        public static string firstPulseStep {
            get {
                return ResourceManager.GetString("firstPulseStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First the record of the 的本地化字符串。
        /// </summary>
        public static string FirstRecord {
            get {
                return ResourceManager.GetString("FirstRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First time data 的本地化字符串。
        /// </summary>
        public static string FirstReport {
            get {
                return ResourceManager.GetString("FirstReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Stand Voltage One High 的本地化字符串。
        /// </summary>
        public static string firstRestVoltH {
            get {
                return ResourceManager.GetString("firstRestVoltH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Stand Voltage One Ribs 的本地化字符串。
        /// </summary>
        public static string firstRestVoltL {
            get {
                return ResourceManager.GetString("firstRestVoltL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Stand Voltage One Column 的本地化字符串。
        /// </summary>
        public static string firstRestVoltPrt {
            get {
                return ResourceManager.GetString("firstRestVoltPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Stand Voltage One Column </br>指首次测试断气</br>的断气时间 的本地化字符串。
        /// </summary>
        public static string firstRestVoltPrt_retest {
            get {
                return ResourceManager.GetString("firstRestVoltPrt_retest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Retest Stand Voltage One High 的本地化字符串。
        /// </summary>
        public static string firstRetestRestVoltH {
            get {
                return ResourceManager.GetString("firstRetestRestVoltH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Retest Stand Voltage One Column 的本地化字符串。
        /// </summary>
        public static string firstRetestRestVoltL {
            get {
                return ResourceManager.GetString("firstRetestRestVoltL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First SeqID 的本地化字符串。
        /// </summary>
        public static string firstSeqID {
            get {
                return ResourceManager.GetString("firstSeqID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First test done 的本地化字符串。
        /// </summary>
        public static string FirstTest {
            get {
                return ResourceManager.GetString("FirstTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Retest Time 的本地化字符串。
        /// </summary>
        public static string firstTimeToObtain {
            get {
                return ResourceManager.GetString("firstTimeToObtain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Total Time 的本地化字符串。
        /// </summary>
        public static string firstTotalTime {
            get {
                return ResourceManager.GetString("firstTotalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 First Open Voltage 的本地化字符串。
        /// </summary>
        public static string FirstVolt {
            get {
                return ResourceManager.GetString("FirstVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Capacity Fitting 的本地化字符串。
        /// </summary>
        public static string FitCapacity {
            get {
                return ResourceManager.GetString("FitCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 1 的本地化字符串。
        /// </summary>
        public static string FitCapacityDefaultValue {
            get {
                return ResourceManager.GetString("FitCapacityDefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 F(I)=1 的本地化字符串。
        /// </summary>
        public static string FitCapacityFormula {
            get {
                return ResourceManager.GetString("FitCapacityFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCIR Fitting 的本地化字符串。
        /// </summary>
        public static string FitDCIR {
            get {
                return ResourceManager.GetString("FitDCIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 0.85 的本地化字符串。
        /// </summary>
        public static string FitDCIRDefaultValue {
            get {
                return ResourceManager.GetString("FitDCIRDefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 F(I)=0.097692 * I^(-0.079) 的本地化字符串。
        /// </summary>
        public static string FitDCIRFormula {
            get {
                return ResourceManager.GetString("FitDCIRFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fitting parameters 的本地化字符串。
        /// </summary>
        public static string FitPararm {
            get {
                return ResourceManager.GetString("FitPararm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0} if the file has been modified by other programs, resulting in a file parsing error, save the file by Excell and copy back to the Temp directory and rename it!!! 的本地化字符串。
        /// </summary>
        public static string fix1FilePath {
            get {
                return ResourceManager.GetString("fix1FilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0} if {1} file error: cannot read the file correctly, you can use Excell see whether normal the file contents are corrupt and then save the file again from your local copy Temp folder directly! 的本地化字符串。
        /// </summary>
        public static string fix2FilePath {
            get {
                return ResourceManager.GetString("fix2FilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Pressure sensor failure port pressure value detection airtightness 的本地化字符串。
        /// </summary>
        public static string FixAirPressure {
            get {
                return ResourceManager.GetString("FixAirPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel failure or alarm Type: {0} ChlID: {1} state: {2}, please carefully check the status of the channel and close the channel! 的本地化字符串。
        /// </summary>
        public static string FixAlarm {
            get {
                return ResourceManager.GetString("FixAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Unfixed 的本地化字符串。
        /// </summary>
        public static string FixationUnc {
            get {
                return ResourceManager.GetString("FixationUnc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed detection DCIR divisor is 0 的本地化字符串。
        /// </summary>
        public static string fixChlCalcDcirDivisort0 {
            get {
                return ResourceManager.GetString("fixChlCalcDcirDivisort0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel code 的本地化字符串。
        /// </summary>
        public static string FixCode {
            get {
                return ResourceManager.GetString("FixCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel code mapping 的本地化字符串。
        /// </summary>
        public static string FixCodeMapping {
            get {
                return ResourceManager.GetString("FixCodeMapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Capacity correction source 的本地化字符串。
        /// </summary>
        public static string FixComeFrom {
            get {
                return ResourceManager.GetString("FixComeFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The number of equipment does not match the performance test results! Please make sure that the record documents data mapping is consistent! 的本地化字符串。
        /// </summary>
        public static string FixDevMappingError {
            get {
                return ResourceManager.GetString("FixDevMappingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Unable to 的本地化字符串。
        /// </summary>
        public static string FixDisable {
            get {
                return ResourceManager.GetString("FixDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed length: 的本地化字符串。
        /// </summary>
        public static string fixedLength {
            get {
                return ResourceManager.GetString("fixedLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似  Fixed length string validation 的本地化字符串。
        /// </summary>
        public static string FixedStrValidate {
            get {
                return ResourceManager.GetString("FixedStrValidate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Timing backup 的本地化字符串。
        /// </summary>
        public static string fixedTimeBackup {
            get {
                return ResourceManager.GetString("fixedTimeBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fix error 的本地化字符串。
        /// </summary>
        public static string fixErr {
            get {
                return ResourceManager.GetString("fixErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Test results data files for {0} abnormalities, including {1} 的本地化字符串。
        /// </summary>
        public static string FixErrorInfo {
            get {
                return ResourceManager.GetString("FixErrorInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fix Abnormal termination of a program, causing anomalies! The procedure for repair is complete, please re-launch the program , or contact technical support staff. 的本地化字符串。
        /// </summary>
        public static string FixErrProssStop {
            get {
                return ResourceManager.GetString("FixErrProssStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Past the shutdown process to a manual catalog of the exception channels released, do not need to handle the exception of the past shut down channels, click &quot;OK&quot; then the Software will automatically 记复 fix this problem! 的本地化字符串。
        /// </summary>
        public static string fixExistManualSpray {
            get {
                return ResourceManager.GetString("fixExistManualSpray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Ignore... 的本地化字符串。
        /// </summary>
        public static string FixExistManualSprayUi {
            get {
                return ResourceManager.GetString("FixExistManualSprayUi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export file failure count: {0} 的本地化字符串。
        /// </summary>
        public static string fixExportFailedCount {
            get {
                return ResourceManager.GetString("fixExportFailedCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Export time 的本地化字符串。
        /// </summary>
        public static string FixExportTime {
            get {
                return ResourceManager.GetString("FixExportTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Select Export time </br>(Shift single choice) 的本地化字符串。
        /// </summary>
        public static string FixExportTimeEx {
            get {
                return ResourceManager.GetString("FixExportTimeEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Detect ID beyond the range of the rack 的本地化字符串。
        /// </summary>
        public static string FixIDNotInRange {
            get {
                return ResourceManager.GetString("FixIDNotInRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel did not map details. Please find {0} station {1} correspondence test channel visually in the database table 的本地化字符串。
        /// </summary>
        public static string fixLackChlMapping {
            get {
                return ResourceManager.GetString("fixLackChlMapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Detects a line of corresponding with each channel does not 的本地化字符串。
        /// </summary>
        public static string FixLineNickNotExist {
            get {
                return ResourceManager.GetString("FixLineNickNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Location mapping table error, please inform the supplier. 的本地化字符串。
        /// </summary>
        public static string fixLocationMapTable {
            get {
                return ResourceManager.GetString("fixLocationMapTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mapping files are not found, the {0}{1} mapping file 的本地化字符串。
        /// </summary>
        public static string fixMapCellFile {
            get {
                return ResourceManager.GetString("fixMapCellFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mapping table 的本地化字符串。
        /// </summary>
        public static string fixMapCellTable {
            get {
                return ResourceManager.GetString("fixMapCellTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fix Name 的本地化字符串。
        /// </summary>
        public static string FixName {
            get {
                return ResourceManager.GetString("FixName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 No barcode cells acceptable 的本地化字符串。
        /// </summary>
        public static string fixNoBarcodeAllowStart {
            get {
                return ResourceManager.GetString("fixNoBarcodeAllowStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fix has not been configured 的本地化字符串。
        /// </summary>
        public static string FixNotConfig {
            get {
                return ResourceManager.GetString("FixNotConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mapping table </br>(after the column) 的本地化字符串。
        /// </summary>
        public static string FixNumlocatNumTab {
            get {
                return ResourceManager.GetString("FixNumlocatNumTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Supports fixations 的本地化字符串。
        /// </summary>
        public static string FixOpen {
            get {
                return ResourceManager.GetString("FixOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Surface / location mapping form 的本地化字符串。
        /// </summary>
        public static string FixPosition {
            get {
                return ResourceManager.GetString("FixPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed Pressure succeed 的本地化字符串。
        /// </summary>
        public static string FixPressChangeSuccess {
            get {
                return ResourceManager.GetString("FixPressChangeSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Set the pressure to 的本地化字符串。
        /// </summary>
        public static string FixPressure {
            get {
                return ResourceManager.GetString("FixPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed pre-test failed! 的本地化字符串。
        /// </summary>
        public static string fixPreTestFailed {
            get {
                return ResourceManager.GetString("fixPreTestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Print voltage limit channel, please pull out these channel batteries. 的本地化字符串。
        /// </summary>
        public static string fixPrtChlOverLimit {
            get {
                return ResourceManager.GetString("fixPrtChlOverLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Shielding table 的本地化字符串。
        /// </summary>
        public static string FixShield {
            get {
                return ResourceManager.GetString("FixShield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Statistical fixed 的本地化字符串。
        /// </summary>
        public static string FixStatistics {
            get {
                return ResourceManager.GetString("FixStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed state 的本地化字符串。
        /// </summary>
        public static string FixStatus {
            get {
                return ResourceManager.GetString("FixStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed not allowed in this state before the final detection 的本地化字符串。
        /// </summary>
        public static string fixStatusNotAllowPreMilavia {
            get {
                return ResourceManager.GetString("fixStatusNotAllowPreMilavia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Mapping form for {0}. 的本地化字符串。
        /// </summary>
        public static string fixStickerSet {
            get {
                return ResourceManager.GetString("fixStickerSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed stop 的本地化字符串。
        /// </summary>
        public static string FixStop {
            get {
                return ResourceManager.GetString("FixStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fixed temperature of the shelf 的本地化字符串。
        /// </summary>
        public static string FixTempChangeSuccess {
            get {
                return ResourceManager.GetString("FixTempChangeSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 temperature alarm occur, please close the fixed detection of the current program and check temperature-related components. 的本地化字符串。
        /// </summary>
        public static string FixTempCtrlAlarm {
            get {
                return ResourceManager.GetString("FixTempCtrlAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Set the temperature 30 to 55! 的本地化字符串。
        /// </summary>
        public static string FixTemperature {
            get {
                return ResourceManager.GetString("FixTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Corresponding relation between the fixed location and tested channel do not exist in range, please check! 的本地化字符串。
        /// </summary>
        public static string fixtempInRangeStart {
            get {
                return ResourceManager.GetString("fixtempInRangeStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Supports temperature range is fixed at 30 ~ 55 ℃. 的本地化字符串。
        /// </summary>
        public static string fixTempRange {
            get {
                return ResourceManager.GetString("fixTempRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Rack 的本地化字符串。
        /// </summary>
        public static string fixture {
            get {
                return ResourceManager.GetString("fixture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Shelf of ID 的本地化字符串。
        /// </summary>
        public static string FixtureAlias {
            get {
                return ResourceManager.GetString("FixtureAlias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Rack No. 的本地化字符串。
        /// </summary>
        public static string FixtureID {
            get {
                return ResourceManager.GetString("FixtureID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Shelf support 的本地化字符串。
        /// </summary>
        public static string FixtureOpen {
            get {
                return ResourceManager.GetString("FixtureOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Shelves and testing corresponding table 的本地化字符串。
        /// </summary>
        public static string FixturesToCorresT {
            get {
                return ResourceManager.GetString("FixturesToCorresT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Shelf type 的本地化字符串。
        /// </summary>
        public static string FixtureType {
            get {
                return ResourceManager.GetString("FixtureType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Qualified 的本地化字符串。
        /// </summary>
        public static string fixYield {
            get {
                return ResourceManager.GetString("fixYield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flexible tools 的本地化字符串。
        /// </summary>
        public static string FlexTool {
            get {
                return ResourceManager.GetString("FlexTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Hover toolbar preferences 的本地化字符串。
        /// </summary>
        public static string floatingsetting {
            get {
                return ResourceManager.GetString("floatingsetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fold 的本地化字符串。
        /// </summary>
        public static string flodAllText {
            get {
                return ResourceManager.GetString("flodAllText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Floor 的本地化字符串。
        /// </summary>
        public static string floor {
            get {
                return ResourceManager.GetString("floor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Set that all levels are not shielded and can not start the testing process. 的本地化字符串。
        /// </summary>
        public static string floorAllShieldNoStart {
            get {
                return ResourceManager.GetString("floorAllShieldNoStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Floor ID: 的本地化字符串。
        /// </summary>
        public static string floorID {
            get {
                return ResourceManager.GetString("floorID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The floor number is not a type int. 的本地化字符串。
        /// </summary>
        public static string floorNumNotInt {
            get {
                return ResourceManager.GetString("floorNumNotInt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Platform temperature settings table 的本地化字符串。
        /// </summary>
        public static string FloorTempSet {
            get {
                return ResourceManager.GetString("FloorTempSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process version 的本地化字符串。
        /// </summary>
        public static string flow {
            get {
                return ResourceManager.GetString("flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Channel Guidance Model 的本地化字符串。
        /// </summary>
        public static string FlowChatMode {
            get {
                return ResourceManager.GetString("FlowChatMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow direction 的本地化字符串。
        /// </summary>
        public static string FlowDir {
            get {
                return ResourceManager.GetString("FlowDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The flow through the line file already exists! 的本地化字符串。
        /// </summary>
        public static string FlowFileExit {
            get {
                return ResourceManager.GetString("FlowFileExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow rate Guide / Loop H 的本地化字符串。
        /// </summary>
        public static string FlowH {
            get {
                return ResourceManager.GetString("FlowH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process information 的本地化字符串。
        /// </summary>
        public static string flowInfo {
            get {
                return ResourceManager.GetString("flowInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow rate Guide / Loop L 的本地化字符串。
        /// </summary>
        public static string FlowL {
            get {
                return ResourceManager.GetString("FlowL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow rate 的本地化字符串。
        /// </summary>
        public static string FlowRate {
            get {
                return ResourceManager.GetString("FlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow data parsing exception! 的本地化字符串。
        /// </summary>
        public static string FlowRateAnalyticThrow {
            get {
                return ResourceManager.GetString("FlowRateAnalyticThrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow rate measurement is complete! 的本地化字符串。
        /// </summary>
        public static string FlowRateFinish {
            get {
                return ResourceManager.GetString("FlowRateFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow measuring task is in progress, please wait! 的本地化字符串。
        /// </summary>
        public static string FlowRateRunning {
            get {
                return ResourceManager.GetString("FlowRateRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow Settings 的本地化字符串。
        /// </summary>
        public static string flowSet {
            get {
                return ResourceManager.GetString("flowSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process measurement anomaly! 的本地化字符串。
        /// </summary>
        public static string flowTestExcept {
            get {
                return ResourceManager.GetString("flowTestExcept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow rate Guide / Cycle test file name is empty! 的本地化字符串。
        /// </summary>
        public static string FlowTestNameNull {
            get {
                return ResourceManager.GetString("FlowTestNameNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The process test is complete! 的本地化字符串。
        /// </summary>
        public static string flowTestOk {
            get {
                return ResourceManager.GetString("flowTestOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow test parameters table 的本地化字符串。
        /// </summary>
        public static string flowTestParaSetting {
            get {
                return ResourceManager.GetString("flowTestParaSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow rate calibration file's directory: 的本地化字符串。
        /// </summary>
        public static string flowTestSavePath {
            get {
                return ResourceManager.GetString("flowTestSavePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow measuring instrument IP: 的本地化字符串。
        /// </summary>
        public static string flowTestToolIp {
            get {
                return ResourceManager.GetString("flowTestToolIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow timing (h) 的本地化字符串。
        /// </summary>
        public static string FlowTimer {
            get {
                return ResourceManager.GetString("FlowTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Flow type 的本地化字符串。
        /// </summary>
        public static string flowType {
            get {
                return ResourceManager.GetString("flowType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fluctuation Bias (%) must be greater than 0! 的本地化字符串。
        /// </summary>
        public static string FluctuationBiasAbsMustGreaterZero {
            get {
                return ResourceManager.GetString("FluctuationBiasAbsMustGreaterZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fluctuation Ranges 的本地化字符串。
        /// </summary>
        public static string FluctuationRange {
            get {
                return ResourceManager.GetString("FluctuationRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Get the list of tested channels 的本地化字符串。
        /// </summary>
        public static string fnGetFinishTest {
            get {
                return ResourceManager.GetString("fnGetFinishTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 fold 的本地化字符串。
        /// </summary>
        public static string fold {
            get {
                return ResourceManager.GetString("fold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fold 的本地化字符串。
        /// </summary>
        public static string foldAll {
            get {
                return ResourceManager.GetString("foldAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Calibration mark 的本地化字符串。
        /// </summary>
        public static string FollowCalibration {
            get {
                return ResourceManager.GetString("FollowCalibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Steps referenced past the parameters of the operating conditions must be set. 的本地化字符串。
        /// </summary>
        public static string FollowStepMustBeSetPara {
            get {
                return ResourceManager.GetString("FollowStepMustBeSetPara", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Quote step 的本地化字符串。
        /// </summary>
        public static string FollowSteps {
            get {
                return ResourceManager.GetString("FollowSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Quote step condition 的本地化字符串。
        /// </summary>
        public static string FollowType {
            get {
                return ResourceManager.GetString("FollowType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Font Color 的本地化字符串。
        /// </summary>
        public static string FontColor {
            get {
                return ResourceManager.GetString("FontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Font preferences 的本地化字符串。
        /// </summary>
        public static string fontProgram {
            get {
                return ResourceManager.GetString("fontProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Font Size 的本地化字符串。
        /// </summary>
        public static string fontSize {
            get {
                return ResourceManager.GetString("fontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Interlocking tables 的本地化字符串。
        /// </summary>
        public static string FoolProof {
            get {
                return ResourceManager.GetString("FoolProof", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The channel of condition cannot be empty. 的本地化字符串。
        /// </summary>
        public static string foolproofNgChlForbidEmpty {
            get {
                return ResourceManager.GetString("foolproofNgChlForbidEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Only deleted time period conditions disallow channel. 的本地化字符串。
        /// </summary>
        public static string forbidDelOnlyTimePeriod {
            get {
                return ResourceManager.GetString("forbidDelOnlyTimePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forbidden Storage formationlist 文件夹下的化成方法，只准备份到U盘的formationlist目录下供其他设备使用。 的本地化字符串。
        /// </summary>
        public static string forbidLake {
            get {
                return ResourceManager.GetString("forbidLake", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Disable the import prohibit the way other partitions data 的本地化字符串。
        /// </summary>
        public static string forbidLoadOtherBlockDataWhenBlocking {
            get {
                return ResourceManager.GetString("forbidLoadOtherBlockDataWhenBlocking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Inhibit Manual Input 的本地化字符串。
        /// </summary>
        public static string forbidManualInput {
            get {
                return ResourceManager.GetString("forbidManualInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forbid to vacuum step by step 的本地化字符串。
        /// </summary>
        public static string forbidOptVacuum {
            get {
                return ResourceManager.GetString("forbidOptVacuum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forbidden surface / location insert / remove battery / stand number mapping scenarios 的本地化字符串。
        /// </summary>
        public static string forbidPlug {
            get {
                return ResourceManager.GetString("forbidPlug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Inhibition of the process is not a normal operation! 的本地化字符串。
        /// </summary>
        public static string ForbidResume {
            get {
                return ResourceManager.GetString("ForbidResume", resourceCulture);
            }
        }
        
        public static string forbit {
            get {
                return ResourceManager.GetString("forbit", resourceCulture);
            }
        }
        
        public static string forbitContinue {
            get {
                return ResourceManager.GetString("forbitContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Warning  的本地化字符串。
        /// </summary>
        public static string forbitStart {
            get {
                return ResourceManager.GetString("forbitStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Warning: Process has not started, is to stop 的本地化字符串。
        /// </summary>
        public static string forbitStartt {
            get {
                return ResourceManager.GetString("forbitStartt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Warning: a process can not repeat the start, has been at least 10 seconds! 的本地化字符串。
        /// </summary>
        public static string ForbitTip10S {
            get {
                return ResourceManager.GetString("ForbitTip10S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forced 的本地化字符串。
        /// </summary>
        public static string Force {
            get {
                return ResourceManager.GetString("Force", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forced Switching 的本地化字符串。
        /// </summary>
        public static string ForcedSwitching {
            get {
                return ResourceManager.GetString("ForcedSwitching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forced to push 的本地化字符串。
        /// </summary>
        public static string ForciblyExec {
            get {
                return ResourceManager.GetString("ForciblyExec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Font color 的本地化字符串。
        /// </summary>
        public static string foreColor {
            get {
                return ResourceManager.GetString("foreColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forget Password 的本地化字符串。
        /// </summary>
        public static string forgetPsw {
            get {
                return ResourceManager.GetString("forgetPsw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Form pages 的本地化字符串。
        /// </summary>
        public static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Conversion capacity not empty， 的本地化字符串。
        /// </summary>
        public static string FormaConverCap {
            get {
                return ResourceManager.GetString("FormaConverCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Format 的本地化字符串。
        /// </summary>
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 A measure of the uncertainty of the table 的本地化字符串。
        /// </summary>
        public static string FormaTheUncertaintyTableCellIsNotANumericType {
            get {
                return ResourceManager.GetString("FormaTheUncertaintyTableCellIsNotANumericType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming 的本地化字符串。
        /// </summary>
        public static string formation {
            get {
                return ResourceManager.GetString("formation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming input 的本地化字符串。
        /// </summary>
        public static string formationFeed {
            get {
                return ResourceManager.GetString("formationFeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation name 的本地化字符串。
        /// </summary>
        public static string FormationName {
            get {
                return ResourceManager.GetString("FormationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Process Dir 的本地化字符串。
        /// </summary>
        public static string formationNameDir {
            get {
                return ResourceManager.GetString("formationNameDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation / capacity 的本地化字符串。
        /// </summary>
        public static string FormationOrCap {
            get {
                return ResourceManager.GetString("FormationOrCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming a column 的本地化字符串。
        /// </summary>
        public static string FormationPrt {
            get {
                return ResourceManager.GetString("FormationPrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming result sent to the PLC 的本地化字符串。
        /// </summary>
        public static string FormationResultSendToPlc {
            get {
                return ResourceManager.GetString("FormationResultSendToPlc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming / capacity tips 的本地化字符串。
        /// </summary>
        public static string formationTips {
            get {
                return ResourceManager.GetString("formationTips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Invalid read file format 的本地化字符串。
        /// </summary>
        public static string FormatOfTheReadFileIsIncorrect {
            get {
                return ResourceManager.GetString("FormatOfTheReadFileIsIncorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cabinet Formation 的本地化字符串。
        /// </summary>
        public static string FormCabinetCalibrationBegin {
            get {
                return ResourceManager.GetString("FormCabinetCalibrationBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cabinet capacity calibration finish. 的本地化字符串。
        /// </summary>
        public static string FormCabinetCalibrationFinish {
            get {
                return ResourceManager.GetString("FormCabinetCalibrationFinish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Cabinet status 的本地化字符串。
        /// </summary>
        public static string FormCabinetStatus {
            get {
                return ResourceManager.GetString("FormCabinetStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Form cap 的本地化字符串。
        /// </summary>
        public static string FormCap {
            get {
                return ResourceManager.GetString("FormCap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Form Read cap DbTableName is empty. 的本地化字符串。
        /// </summary>
        public static string formCapDBTableName {
            get {
                return ResourceManager.GetString("formCapDBTableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Capacity Formation is not available under the illegal state of cross! 的本地化字符串。
        /// </summary>
        public static string formCapLackJudgeCond {
            get {
                return ResourceManager.GetString("formCapLackJudgeCond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NG Capacity 的本地化字符串。
        /// </summary>
        public static string FormCapNG {
            get {
                return ResourceManager.GetString("FormCapNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Capacity division table is empty, please check to configure the specified database table, then start. 的本地化字符串。
        /// </summary>
        public static string formCapNotDBScheme {
            get {
                return ResourceManager.GetString("formCapNotDBScheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 False 的本地化字符串。
        /// </summary>
        public static string formCapRetestFalse {
            get {
                return ResourceManager.GetString("formCapRetestFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 True 的本地化字符串。
        /// </summary>
        public static string formCapRetestTrue {
            get {
                return ResourceManager.GetString("formCapRetestTrue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation of assigned database table name is empty. 的本地化字符串。
        /// </summary>
        public static string formDBTableName {
            get {
                return ResourceManager.GetString("formDBTableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Form of equipment ID: 的本地化字符串。
        /// </summary>
        public static string formDevID {
            get {
                return ResourceManager.GetString("formDevID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 End capacity 的本地化字符串。
        /// </summary>
        public static string FormEndCapacity {
            get {
                return ResourceManager.GetString("FormEndCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 End Time 的本地化字符串。
        /// </summary>
        public static string FormEndTime {
            get {
                return ResourceManager.GetString("FormEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 End Voltage 的本地化字符串。
        /// </summary>
        public static string FormEndVoltage {
            get {
                return ResourceManager.GetString("FormEndVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Error in reading file， 的本地化字符串。
        /// </summary>
        public static string FormErr {
            get {
                return ResourceManager.GetString("FormErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Disable partial configuration. 的本地化字符串。
        /// </summary>
        public static string FormFixDisable {
            get {
                return ResourceManager.GetString("FormFixDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Temperature 的本地化字符串。
        /// </summary>
        public static string formFixTemp {
            get {
                return ResourceManager.GetString("formFixTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation of assigned name is empty. 的本地化字符串。
        /// </summary>
        public static string formNameEmpty {
            get {
                return ResourceManager.GetString("formNameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation name error 的本地化字符串。
        /// </summary>
        public static string FormNameErr {
            get {
                return ResourceManager.GetString("FormNameErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Unsupported form of file name. 的本地化字符串。
        /// </summary>
        public static string formNameExport {
            get {
                return ResourceManager.GetString("formNameExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation does not start 的本地化字符串。
        /// </summary>
        public static string FormNoStart {
            get {
                return ResourceManager.GetString("FormNoStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Formation start time 的本地化字符串。
        /// </summary>
        public static string FormStartTime {
            get {
                return ResourceManager.GetString("FormStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming step 的本地化字符串。
        /// </summary>
        public static string formStep {
            get {
                return ResourceManager.GetString("formStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Step NG 的本地化字符串。
        /// </summary>
        public static string FormStepNG {
            get {
                return ResourceManager.GetString("FormStepNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Forming steps 的本地化字符串。
        /// </summary>
        public static string FormStepNumber {
            get {
                return ResourceManager.GetString("FormStepNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Volt NG 的本地化字符串。
        /// </summary>
        public static string FormVoltNG {
            get {
                return ResourceManager.GetString("FormVoltNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 The forward 的本地化字符串。
        /// </summary>
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Detects results occurrence 的本地化字符串。
        /// </summary>
        public static string found {
            get {
                return ResourceManager.GetString("found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Detection of rack startup verdict 的本地化字符串。
        /// </summary>
        public static string FoundDevStartJudge {
            get {
                return ResourceManager.GetString("FoundDevStartJudge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Found the new version, and whether to descend? 的本地化字符串。
        /// </summary>
        public static string foundNewVersion {
            get {
                return ResourceManager.GetString("foundNewVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Fourth Channel Temperature 的本地化字符串。
        /// </summary>
        public static string fourthLineTemp {
            get {
                return ResourceManager.GetString("fourthLineTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Press the F1 key and F2 key, you will only default $PC / reference directory open channel prohibited (***) What openness State Configuration Item, click OK to turn, lead back to your machine and online, shut off the electronic freedom of system authentication equipment (**) new configuration items (*** from NG *** into) can be banned. 的本地化字符串。
        /// </summary>
        public static string FP1Tip {
            get {
                return ResourceManager.GetString("FP1Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Press the F1 key and F2 key, you will only default $PC / reference directory close the channel prohibition (***) What openness State Configuration Item, click OK to turn, lead back to your machine and online, shut off the electronic freedom of system authentication equipment (**) new configuration items (*** from OK to *** ) prohibited to use ban. 的本地化字符串。
        /// </summary>
        public static string FP2Tip {
            get {
                return ResourceManager.GetString("FP2Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Press the F1 key and F2 key, will only default to the $PC / reference directory open battery equipment (***) What it was open state configuration options, click OK to turn, lead back to your machine and online, shut off the electronic freedom of system authentication device (*** 从 ** ) new configuration items (---from NG to ---) can be open. 的本地化字符串。
        /// </summary>
        public static string FP3Tip {
            get {
                return ResourceManager.GetString("FP3Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Press the F1 key and F2 key, you will only default $PC / reference directory close battery equipment (***) What it was open state configuration options, click OK to turn, lead back to your machine and online, shut off the electronic freedom of system authentication device (*** 从 *** ) new configuration items (---from OK to ---) can be closed. 的本地化字符串。
        /// </summary>
        public static string FP4Tip {
            get {
                return ResourceManager.GetString("FP4Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Press the F1 key and F2 key, will only default to the $PC / reference directory ** 用户权限 determining whether the program has its own affordability, after clicking OK to correct, and leading to their machines online, shut off the electronic freedom of system authentication device can use the program! 的本地化字符串。
        /// </summary>
        public static string FP5Tip {
            get {
                return ResourceManager.GetString("FP5Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Frame Comm. Interval 的本地化字符串。
        /// </summary>
        public static string FrameCommInterval {
            get {
                return ResourceManager.GetString("FrameCommInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Frame Format 的本地化字符串。
        /// </summary>
        public static string FrameFormat {
            get {
                return ResourceManager.GetString("FrameFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Frame ID 的本地化字符串。
        /// </summary>
        public static string frameID {
            get {
                return ResourceManager.GetString("frameID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Frame Loop 的本地化字符串。
        /// </summary>
        public static string FrameLoop {
            get {
                return ResourceManager.GetString("FrameLoop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Frame Type 的本地化字符串。
        /// </summary>
        public static string FrameType {
            get {
                return ResourceManager.GetString("FrameType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Free 的本地化字符串。
        /// </summary>
        public static string free {
            get {
                return ResourceManager.GetString("free", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Free 1 的本地化字符串。
        /// </summary>
        public static string free1 {
            get {
                return ResourceManager.GetString("free1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Free 2 的本地化字符串。
        /// </summary>
        public static string free2 {
            get {
                return ResourceManager.GetString("free2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Free 3 的本地化字符串。
        /// </summary>
        public static string free3 {
            get {
                return ResourceManager.GetString("free3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Free Alarm 的本地化字符串。
        /// </summary>
        public static string FreeAlarm {
            get {
                return ResourceManager.GetString("FreeAlarm", resourceCulture);
            }
        }
    }
}
