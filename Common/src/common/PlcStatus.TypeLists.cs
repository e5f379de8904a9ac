/*
 * Holds, in one part of the partial class PlcStatus, fixed arrays of `type` values that group the
 * PLC status signals kept for each cabinet or device model. There are no methods here, so each
 * list takes effect only through code that reads it. Lists named _all… or All… give a model's full
 * signal set, and a matching _Merge… list is usually a shorter selection from it. The five entries
 * of _needTreatment are all among the fourteen in _specialTreatment. Each array is built once
 * during type initialization; four are public get-only properties and the rest are private static
 * fields.
 */
namespace Common
{
    public partial class PlcStatus
    {
        /// <summary>
        /// 检测完后，需要特别处理的参数，需在函数SpecialTreatment中写处理逻辑
        /// </summary>
        private static type[] _specialTreatment = new type[] 
        {
            type.FixID, type.DevID, type.PlcConnectStatus, type.LineMode, type.LineStatus, 
            type.FloorStatus, type.SetPress, type.TestPress,
            type.FormOrCap, type.AirPress, type.EvnTempLeft, type.EvnTempRight,
            type.BarcodeComeFrom, type.coolComeFrom
        };
        /// <summary>
        /// 检测完后，需要特别处理的参数，只更新值，不产生debug信息
        /// </summary>
        private static type[] _needTreatment = new type[]
        { type.FixID, type.DevID, type.PlcConnectStatus, type.LineMode, type.LineStatus };
        /// <summary>
        /// 12柜全自动Auto在挂表里Merge的参数
        /// </summary>
        private static type[] _MergeAutoLineStatus = new type[]
        { type.DevID };
        /// <summary>
        /// Contains _MergeAutoLineStatus's single DevID followed by the ten entries FanState1 to
        /// FanState10, in the same order as _WholeStatus, for 11 entries in total. The three arrays
        /// are written out literally and are not built from one another. A fan entry added to
        /// _WholeStatus therefore does not appear here by itself, and must be copied by hand if the
        /// two lists are to stay in step.
        /// </summary>
        private static type[] _MergeAutoLineStatusFTW = new type[]
        {
            type.DevID, type.FanState1, type.FanState2, type.FanState3, type.FanState4, type.FanState5, type.FanState6, type.FanState7,
            type.FanState8, type.FanState9, type.FanState10
        };
        /// <summary>
        /// 小支化成所有状态
        /// </summary>
        private static type[] _allMiniCellStatus = new type[]
        {
            type.FixID, type.DevID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.PretestStatus, type.AgOrIc, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.coolComeFrom,type.SetPress,type.TestPress
        };
        /// <summary>
        /// 小支化成挂表时Merge的参数
        /// </summary>
        private static type[] _MergeMiniCellStatus = new type[]
        {
            type.FixID, type.LineMode, type.LineStatus, type.PretestStatus, type.AgOrIc, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp,type.TestPress
        };
        /// <summary>
        /// 10PPM所有状态
        /// </summary>
        private static type[] _all10PPMStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.CylinderValue, type.Smoke, type.Loction, type.SetPress,type.TestPress,type.TempIn,type.TempOut1,type.TempOut2,type.coolComeFrom,
            type.putTrayStatus, type.TrayCode
        };
        /// <summary>
        /// 前端和挂表中用到的状态
        /// </summary>
        private static type[] _Display10PPMFormStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.Smoke, type.SetPress, type.TestPress, type.TempIn, type.TempOut1, type.TempOut2,type.coolComeFrom
        };
        /// <summary>
        /// 10ppm Shelf柜全自动所有状态  去掉了Tray<存盘前扫码请求>信号
        /// </summary>
        private static type[] _allM2AuStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.FormStatus, 
            type.Req, type.Finish, type.ReqStop, type.AllowMove, type.Smoke, type.OpenOrClose, type.HaveMaterial, 
            type.TempAlarm, type.PressAlarm, type.AllNG, type.Press, type.Auto, type.Cali, type.Location, 
            type.BarcodeBind, type.SetPress, type.TestPress, type.TrayCode,type.Barcode   , type.AgOrIc
            ,type.FanState, type.Shield,type.Smoke2, type.ManualFire, type.FireAlarm  //风扇状态，电辅热状态，电辅热状态，手动灭火装置，气灭火装置
        };
        /// <summary>
        /// 10ppm Shelf柜 常温全自动挂表用到的状态
        /// </summary>
        private static type[] _MergeSZHXStatus = new type[]
        {
            type.FixID, type.LineMode, type.LineStatus, type.Req, type.ReqStop,
            type.Smoke, type.OpenOrClose, type.HaveMaterial, type.TempAlarm, type.PressAlarm, type.Auto,
            type.Cali, type.Location, type.BarcodeBind, type.TrayCode, type.Barcode, type.AgOrIc
            , type.FanState, type.Shield,type.Smoke2, type.ManualFire, type.FireAlarm //风扇状态，电辅热状态，手动灭火装置，气灭火装置
        };
        /// <summary>
        /// 小化成10ppm形成柜所有状态
        /// </summary>
        private static type[] _Display10PPMCapStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,  
            type.OpenOrClose, type.HaveMaterial, type.Req, type.Auto, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG,type.Smoke,type.SetPress,type.TestPress
        };
        /// <summary>
        /// 10PPM测容柜所有状态
        /// </summary>
        private static type[] _Display10PPMSocStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.Smoke, type.putTrayStatus, type.TrayCode
        };
        /// <summary>
        /// 10ppm测容化成柜所有状态
        /// </summary>
        private static type[] _Display10PPMDcrStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.Smoke, type.Loction, type.putTrayStatus, type.TrayCode
        };
        /// <summary>
        /// 10ppm测容化成柜所有状态
        /// </summary>
        private static type[] _Display10PPMDcrSocStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Auto, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.Smoke, type.SetPress, type.TestPress
        };
        /// <summary>
        /// 10PPM测容化成柜所有状态
        /// </summary>
        private static type[] _Display10PPMDcrSocAutoStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.Smoke, type.putTrayStatus, type.TrayCode
        };
        /// <summary>
        /// 10PPM测容化成柜所有状态
        /// </summary>
        private static type[] _Display10PPMDcrSocAutoSubStatus = new type[]
        { 
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
            type.AllNG, type.Smoke, type.Loction, type.putTrayStatus, type.TrayCode
        };
        /// <summary>
        /// 10ppm 前端和挂表界面中显示的用到的信号
        /// </summary>
        private static type[] _M2AuFormStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.FormStatus, 
            type.Req, type.Finish, type.ReqStop, type.AllowMove, type.Smoke, type.HaveMaterial, 
            type.TempAlarm, type.PressAlarm, type.AllNG, type.Press, type.Auto, type.Cali, type.BarcodeBind, 
            type.SetPress, type.TestPress, type.TrayCode, type.AgOrIc,type.FanState
        };
        /// <summary>
        /// 10ppm化成柜所有状态
        /// </summary>
        private static type[] _XPFormStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.OpenOrClose, type.Req,
            type.TestPress,type.FormCabinetStatus,type.FixTempChangeSuccess,type.FixPressChangeSuccess,type.Finish,
            type.AbnormalTest,type.Smog,type.EmeStop,type.entrance_guard, type.TempAlarm, type.PressAlarm, type.FixTempCtrlAlarm
        };
        /// <summary>
        /// 10ppm 所有shelf柜      去掉了Tray<存盘前扫码请求>信号
        /// </summary>
        private static type[] _M2AuCapStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.FormStatus, 
            type.Req, type.Finish, type.ReqStop, type.AllowMove, type.Smoke, type.HaveMaterial, 
            type.TempAlarm, type.Auto, type.Cali, type.TrayCode
        };
        /// <summary>
        /// 10ppm 测容柜 所有状态
        /// </summary>
        private static type[] _M2AuDcrStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.FormStatus, 
            type.Req, type.Finish, type.ReqStop, type.AllowMove, type.Auto, type.Cali, type.Location,type.TrayCode
        };
        /// <summary>
        /// 测容化成柜的所有状态
        /// </summary>
        private static type[] _PriralorDcr8ChStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.FormStatus, 
            type.Req, type.Barcode
        };
        /// <summary>
        /// 挂表需要的化成柜状态
        /// </summary>
        private static type[] _MergePriralorDcr8ChStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus
        };
        /// <summary>
        /// 化成6.1柜的所有状态
        /// </summary>
        private static type[] _all6_1Status = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Move2, type.FormStatus, type.Auto, type.coolComeFrom, type.BarcodeComeFrom, type.Shield, type.FixTemp,
            type.Press, type.Finish, type.HaveMaterial2, type.Move1_2, type.FormOrCap, type.Move2_2, type.AllNG,
            type.BarcodeInavlid, type.PerFinish,type.TestPress, type.TrayCode
        };
        /// <summary>
        /// 显示的化成柜状态
        /// </summary>
        private static type[] _display6_1Status = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
            type.HaveMaterial, type.Req, type.Move1, type.Move2, type.FormStatus,type.coolComeFrom,type.TestPress,type.TrayCode
        };
        /// <summary>
        /// 化成柜的所有状态
        /// </summary>
        private static type[] _displayPxQaStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, 
            type.OpenOrClose, type.HaveMaterial, type.Req, type.Move1, type.Move2, type.FormStatus,type.Auto,type.TestPress
        };
        /// <summary>
        /// N2 所有的状态(氮气化成包)
        /// </summary>
        private static type[] _allN2Status = new type[]
        {
            type.DevID, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.FloorStatus,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.LowVacuum, type.HighVacuum, type.Slight, type.PressSvState, type.Smoke, 
            type.CtrlType, type.AirPress,type.SafeDoor,type.FireTemp,type.TrayReq,type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// N2 挂表界面所用到的状态(氮气化成包)
        /// </summary>
        private static type[] _MergeN2Status = new type[]
        {
            type.DevID,type.PlcConnectStatus, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// QH 全自动柜化成柜所有状态
        /// </summary>
        private static type[] _allQHAutoFormStatus = new type[]
        {
            type.DevID, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.FloorStatus,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.LowVacuum, type.HighVacuum, type.Slight, 
            type.PressSvState, type.Smoke, type.AirPress,type.SafeDoor,type.TrayReq, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// QH 全自动柜化成柜后台挂表用到的状态
        /// </summary>
        private static type[] _MergeQHAutoFormStatus = new type[]
        {
            type.DevID, type.PlcConnectStatus, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// QH 全自动柜测容柜所有状态
        /// </summary>
        private static type[] _allQHAutoCapStatus = new type[]
        {
            type.DevID, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.FloorStatus,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.PressSvState, type.Smoke, type.SafeDoor, type.TrayReq, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// QH 全自动柜测容柜后台挂表用到的状态
        /// </summary>
        private static type[] _MergeQHAutoCapStatus = new type[]
        {
            type.DevID, type.PlcConnectStatus, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// 全化成手动测容柜所有状态(AUTO和MANUAL切换时用到)
        /// </summary>
        private static type[] _allQH_Manual_Cap = new type[]
        {
            type.DevID, type.FloorID, type.LineMode, type.LineStatus, type.LibraryState, type.FloorStatus, type.TrayCode
        };
        /// <summary>
        /// Keeps only DevID, which is the first of the seven entries in _allQH_Manual_Cap. That
        /// full list has no PlcConnectStatus, unlike _allQHAutoCapStatus, so there is no connection
        /// entry this merge list could have kept. The same single-entry content also appears in
        /// _MergeAutoLineStatus and _MergeAHLSSoftStatus. Each is a separate array, so editing one
        /// leaves the others unchanged.
        /// </summary>
        private static type[] _MergeQH_Manual_Cap = new type[]
        { type.DevID };
        /// <summary>
        /// LCR柜-C2的所有状态（液冷化成包）
        /// </summary>
        private static type[] _allShortingStatus = new type[]
        {
            type.DevID, type.FloorID, type.PlcConnectStatus, type.LibraryState,
            type.TrayIn, type.TrayLoc, type.PressLoc, type.TrayUp, type.LowVacuum, type.HighVacuum, type.Slight,
            type.PressSvState, type.Smoke, type.CtrlType, type.AirPress,type.SafeDoor,type.FireTemp
            , type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };

        /// <summary>
        /// LCR柜-TFE的所有状态（液冷化成包）
        /// </summary>
        private static type[] _allShortingTFEStatus = new type[]
        {
            type.DevID, type.FloorID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.CylinderValue,
            type.BedStatus, type.Tray1, type.Tray2, type.Tray3, type.Tray4,
            type.AirPressure1, type.AirPressure2, type.AirPressure3, type.AirPressure4, type.Smog, type.Auto, type.SafeDoor
        };
        /// <summary>
        /// LCR柜-TFE挂表界面所用到的状态(液冷化成包)
        /// </summary>
        private static type[] _MergeShortingTFEStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus,type.Auto,type.SafeDoor
        };
        /// <summary>
        /// LCR柜-C2(General)的所有状态（液冷化成包）
        /// </summary>
        private static type[] _allC2_generalStatus = new type[]
        {
            type.DevID, type.FloorID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState,type.Req,
            type.BedStatus, type.Tray1, type.Tray2, type.Tray3, type.Tray4,type.CylinderValue,
            type.AirPressure1, type.AirPressure2, type.AirPressure3, type.AirPressure4, type.Smog, type.Auto, type.SafeDoor
        };
        /// <summary>
        /// LCR柜-C2挂表界面所用到的状态(General)的所有状态（液冷化成包）
        /// </summary>
        private static type[] _MergeC2_generalStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus,type.Auto,type.SafeDoor
        };
        /// <summary>
        /// 3PT化成设备的所有状态（热化成分容包）
        /// </summary>
        private static type[] _all3PTFormStatus = new type[]
        {
            type.DevID,type.ResourceName, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState,
            type.TrayInLeft, type.TrayInRight, type.TrayLocLeft, type.TrayLocRight, type.PressLoc,
            type.SmokeParticles,type.SmokeSensitiveConcentration,type.FireDoor,type.PressSvState, type.Slight, type.LowVacuum, type.HighVacuum, type.TrayUpDown,
            type.Auto, type.AirPress, type.EvnTempLeft, type.EvnTempRight, type.CtrlType,type.ErrCode,
            type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.PlcHeartBeat,type.AllProtected,type.ModeChg
            ,type.TrayCode,type.TrayCodeRight
            ,type.LockStatus,type.TrayRuntime
        };
        /// <summary>
        /// 3PT测容设备的所有状态（热化成分容包）
        /// </summary>
        private static type[] _all3PTCapStatus = new type[]
        {
            type.DevID,type.ResourceName, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState,
            type.TrayInLeft, type.TrayInRight, type.TrayLocLeft, type.TrayLocRight, type.PressLoc,
            type.SmokeParticles,type.SmokeSensitiveConcentration,type.FireDoor,type.PressSvState, type.TrayUpDown,
            type.Auto,type.EvnTempLeft, type.EvnTempRight, type.CtrlType,type.ErrCode,
            type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.PlcHeartBeat,type.AllProtected,type.ModeChg
            ,type.TrayCode,type.TrayCodeRight
            , type.LockStatus,type.TrayRuntime
        };
        /// <summary>
        /// 挂表界面所用到的状态（热化成分容包）
        /// </summary>
        private static type[] _Merge3PTStatus = new type[]
        {
            type.DevID,type.ResourceName, type.PlcConnectStatus, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.PlcHeartBeat,type.AllProtected,type.ModeChg
        };
        /// <summary>
        /// 搅拌设备所有状态
        /// </summary>
        private static type[] _allStfStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, 
            type.HaveMaterial, type.OpenOrClose, type.Req,type.FormStatus, 
            type.Move, type.Auto, type.FormOrCap, type.Shield, type.FixTemp,
            type.Press, type.Finish, type.AllNG, type.TestPress
        };
        /// <summary>
        /// 风炭烤设备所有状态
        /// </summary>
        private static type[] _allFtwStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, 
            type.Auto, type.Shield, type.Smog, type.TrayCode, 
            type.OpenOrClose, type.HaveMaterial, type.FixTemp, type.Req,
            type.PowerWorking, type.Finish, type.AllowMove, type.Press,type.PlcHeartBeat,type.Chl5VErr
            ,type.coolComeFrom,type.SetPress,type.TestPress
        };
        /// <summary>
        /// Equals _allFtwStatus without coolComeFrom. The remaining 21 entries keep the same order:
        /// the five identity and mode entries, the cabinet signals through Press, then
        /// PlcHeartBeat, Chl5VErr, SetPress and TestPress. coolComeFrom is one of the fourteen
        /// _specialTreatment entries, so of the two lists only _allFtwStatus carries it. SetPress
        /// and TestPress, also in _specialTreatment, are present in both lists.
        /// </summary>
        private static type[] _allFtwCapStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, 
            type.Auto, type.Shield, type.Smog, type.TrayCode, 
            type.OpenOrClose, type.HaveMaterial, type.FixTemp, type.Req,
            type.PowerWorking, type.Finish, type.AllowMove, type.Press,type.PlcHeartBeat,type.Chl5VErr
            ,type.SetPress,type.TestPress
        };
        /// <summary>
        /// Narrows _allFtwCapStatus from 21 to 17 entries by removing FixTemp, Press, SetPress and
        /// TestPress; every other entry keeps its place. With SetPress and TestPress gone, the only
        /// _specialTreatment members left are the five also in _needTreatment: DevID, FixID,
        /// PlcConnectStatus, LineMode and LineStatus. PlcHeartBeat and Chl5VErr remain the last two
        /// entries, as in the other FTW lists.
        /// </summary>
        private static type[] _allFtwSOCStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,
            type.Auto, type.Shield, type.Smog, type.TrayCode,
            type.OpenOrClose, type.HaveMaterial, type.Req,
            type.PowerWorking, type.Finish, type.AllowMove,type.PlcHeartBeat,type.Chl5VErr
        };
        /// <summary>
        /// TSC132-M9压筛柜所有状态  去掉了Tray<存盘前扫码请求>信号
        /// </summary>
        private static type[] _allTSC132Status = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.HaveMaterial, type.OpenOrClose, type.Req,
            type.FormStatus, type.Move1, type.Move2, type.Auto, type.Shield, type.FixTemp, 
            type.Press, type.Finish, type.AllNG,type.SetPress,type.TestPress
        };
        /// <summary>
        /// TSC432-B压筛柜所有状态  
        /// </summary>
        private static type[] _allTSC432Status = new type[]
        {
             type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,  type.HaveMaterial, type.OpenOrClose, type.Req,
            type.FormStatus, type.Move, type.Shield, type.FixTemp, type.Chl5VErr, type.Auto, type.Finish, type.FloorTemp
        };
        /// <summary>
        /// 所有设备状态  
        /// </summary>
        private static type[] _allKBStatus = new type[]
        {
            type.DevID,type.FixID, type.ConnectStatus, type.LineMode, type.LineStatus, type.TraySN,type.ProductMode
        };
        /// <summary>
        /// 挂表用到的设备状态  
        /// </summary>
        private static type[] _MergeKBStatus = new type[]
        {
            type.FixID, type.ConnectStatus, type.LineMode, type.LineStatus, type.TraySN,type.ProductMode
        };



        /// <summary>
        /// Full signal set of 25 entries. It carries ReqFormSignal rather than Req, and it holds
        /// both Smoke and Smoke2. CellInfo sits between FixID and PlcConnectStatus. Seven of the
        /// entries are in _specialTreatment: DevID, FixID, PlcConnectStatus, LineMode, LineStatus,
        /// SetPress and TestPress. The other 18, including CellInfo and the alarm entries, are not
        /// in that list.
        /// </summary>
        private static type[] _allWXStatus = new type[]
        {
            type.DevID,type.FixID,type.CellInfo, type.PlcConnectStatus, type.LineMode, type.LineStatus,type.Auto,type.HaveMaterial,
            type.ReqFormSignal,type.PowerWorking,type.Finish,type.AllowMove,type.Smoke,type.Smoke2,type.TempAlarm,type.PressAlarm,type.Press,
            type.AllNG,type.Cali,type.FireAlarm ,type.FixOpen,type.SafeDoor,type.AllColNG
            ,type.SetPress,type.TestPress
        };
        /// <summary>
        /// Full signal set of 25 entries, beginning FixID then DevID, as _allMiniCellStatus does.
        /// Its first 16 entries match the first 18 of _allMiniCellStatus in order, without
        /// PretestStatus and AgOrIc. After Finish come TempDetection1 to TempDetection9. It has no
        /// SetPress or TestPress, so its only _specialTreatment members are the five it shares with
        /// _needTreatment.
        /// </summary>
        private static type[] _PriralorDcr256chStatus = new type[]
        {
            type.FixID, type.DevID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.OpenOrClose,
            type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2,
            type.Press, type.Finish,type.TempDetection1, type.TempDetection2,
            type.TempDetection3, type.TempDetection4, type.TempDetection5, type.TempDetection6,
            type.TempDetection7, type.TempDetection8, type.TempDetection9
        };
        /// <summary>
        /// Equals _MergeMiniCellStatus without PretestStatus, followed by TempDetection1 to
        /// TempDetection9, for 12 plus 9 = 21 entries. Like that list it leaves out DevID and
        /// PlcConnectStatus and begins with FixID, LineMode and LineStatus. The nine temperature
        /// entries are in the same order as at the end of _PriralorDcr256chStatus.
        /// </summary>
        private static type[] _MergePriralorDcr256chStatus = new type[]
        {
            type.FixID, type.LineMode, type.LineStatus,type.AgOrIc, type.OpenOrClose,
            type.HaveMaterial, type.Req, type.Move1,
            type.Auto, type.Shield, type.FixTemp,type.TestPress,
            type.TempDetection1, type.TempDetection2,
            type.TempDetection3, type.TempDetection4, type.TempDetection5, type.TempDetection6,
            type.TempDetection7, type.TempDetection8, type.TempDetection9
        };
        /// <summary>
        /// 29 entries. Compared with _allWXStatus, CellInfo and Smoke2 are left out and OpenOrClose
        /// is inserted right after Auto. After SetPress and TestPress it appends TempDetection1 to
        /// TempDetection5. Every other entry matches _allWXStatus in order, from ReqFormSignal
        /// through AllColNG. It shares 23 of _allWXStatus's 25 entries.
        /// </summary>
        private static type[] _allWxDcirStatus = new type[]
        {
            type.DevID,type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,type.Auto,type.OpenOrClose,type.HaveMaterial,
            type.ReqFormSignal,type.PowerWorking,type.Finish,type.AllowMove,type.Smoke,type.TempAlarm,type.PressAlarm,type.Press,
            type.AllNG, type.Cali, type.FireAlarm ,type.FixOpen,type.SafeDoor,type.AllColNG,type.SetPress,type.TestPress,
            type.TempDetection1, type.TempDetection2,
            type.TempDetection3, type.TempDetection4, type.TempDetection5
        };
        /// <summary>
        /// Equals the first 13 entries of _allWxDcirStatus in the same order, from DevID through
        /// Smoke. None of the later alarm, press, calibration, door or temperature-detection
        /// entries are kept. The two arrays are written out separately, so an entry inserted into
        /// the leading part of _allWxDcirStatus must be copied here by hand to preserve that prefix
        /// relation.
        /// </summary>
        private static type[] _allWxDcir_1CHStatus = new type[]
        {
            type.DevID,type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,type.Auto,type.OpenOrClose,type.HaveMaterial,
            type.ReqFormSignal,type.PowerWorking,type.Finish,type.AllowMove,type.Smoke
        };

        /// <summary>
        /// 机器人状态
        /// </summary>
        private static type[] _allJNDCRStatus = new type[]
            {
                type.FixID,type.DevID, type.ConnectStatus, type.LineMode, type.LineStatus,type.Auto,
                type.Req,type.TrayStatus,type.TrayCode,type.Location,type.Barcode,
                type.ProcessStatus,type.Move2,type.FinishedSignal,type.RolLineStatus,
                type.Abnsignal,type.ChargModuleStatus,
                type.JackCylStatus,type.Lpushcylstatus,type.Rpushcylstatus,type.Lgrip1CylStatus,type.Lgrip2CylStatus,type.Rgrip1CylStatus,
                type.Rgrip2CylStatus,type.CylSensorAlarm,type.ServoAxisAlarm,type.SecDoorAlarm,type.MotFlowAlarm,type.EmeStopAlarm
            };
        /// <summary>
        /// Keeps FixID alone, the first of the 29 entries in _allJNDCRStatus. The JNDCR, XJTN,
        /// JQDcir, BRANEMEX and KB lists report connection through ConnectStatus rather than
        /// PlcConnectStatus. ConnectStatus is not among the _specialTreatment entries, whereas
        /// PlcConnectStatus is. This merge list drops both DevID and ConnectStatus.
        /// </summary>
        private static type[] _MergeJNDCRStatus = new type[]
            { type.FixID };
        /// <summary>
        /// 33 entries. It begins like _allJNDCRStatus, running from FixID, DevID and ConnectStatus
        /// through TrayStatus and TrayCode, but it has no Location. Beside FinishedSignal and
        /// ChargModuleStatus it carries RemoveSignals_2, RemovedSignal_3, RemoveSignal_4,
        /// TheTestIsCompleted_2 to _4 and ChargingModuleTestingState_2 to _4. In place of the four
        /// grip and two push cylinder entries it has UpProbecylStatus and LwProbecylStatus. The
        /// count works out as 29 − 1 − 6 + 9 + 2 = 33. The last five alarm entries match JNDCR's
        /// tail.
        /// </summary>
        private static type[] _allXJTNStatus = new type[]
            {
                 type.FixID,type.DevID, type.ConnectStatus, type.LineMode, type.LineStatus,type.Auto,
                type.Req,type.TrayStatus,type.TrayCode,type.Barcode,
                type.ProcessStatus,type.Move2,type.RemoveSignals_2,type.RemovedSignal_3,type.RemoveSignal_4,type.FinishedSignal,type.TheTestIsCompleted_2,
                type.TheTestIsCompleted_3,type.TheTestIsCompleted_4,type.RolLineStatus, 
                type.Abnsignal,type.ChargModuleStatus,
                type.ChargingModuleTestingState_2,
                type.ChargingModuleTestingState_3,
                type.ChargingModuleTestingState_4,
                type.JackCylStatus,type.UpProbecylStatus,type.LwProbecylStatus,type.CylSensorAlarm,
                type.ServoAxisAlarm,type.SecDoorAlarm,type.MotFlowAlarm,type.EmeStopAlarm
            };
        /// <summary>
        /// Equals _allXJTNStatus with only DevID removed. The other 32 entries keep the same order,
        /// including ConnectStatus and every numbered _2, _3 and _4 entry. Both arrays are written
        /// out in full rather than derived, so a signal added to or removed from _allXJTNStatus
        /// must be repeated here by hand to keep the two lists aligned.
        /// </summary>
        private static type[] _MergeXJTNStatus = new type[]
            {
                type.FixID,type.ConnectStatus, type.LineMode, type.LineStatus,type.Auto,
                type.Req,type.TrayStatus,type.TrayCode,type.Barcode,
                type.ProcessStatus,type.Move2,type.RemoveSignals_2,type.RemovedSignal_3,type.RemoveSignal_4,type.FinishedSignal,type.TheTestIsCompleted_2,
                type.TheTestIsCompleted_3,type.TheTestIsCompleted_4,type.RolLineStatus, 
                type.Abnsignal,type.ChargModuleStatus,
                type.ChargingModuleTestingState_2,
                type.ChargingModuleTestingState_3,
                type.ChargingModuleTestingState_4,
                type.JackCylStatus,type.UpProbecylStatus,type.LwProbecylStatus,type.CylSensorAlarm,
                type.ServoAxisAlarm,type.SecDoorAlarm,type.MotFlowAlarm,type.EmeStopAlarm
            };
        /// <summary>
        /// Six entries: FixID, DevID and ConnectStatus, then LineMode, LineStatus and TrayCode.
        /// FixID, DevID, LineMode and LineStatus are members of both _needTreatment and
        /// _specialTreatment. ConnectStatus and TrayCode belong to neither of those lists.
        /// </summary>
        private static type[] _allJQDcirStatus = new type[]
            {type.FixID,type.DevID, type.ConnectStatus, type.LineMode, type.LineStatus,type.TrayCode};
        /// <summary>
        /// Equals _allJQDcirStatus without DevID and ConnectStatus, leaving FixID, LineMode,
        /// LineStatus and TrayCode in the same order. _MergeJNDCRStatus and _MergeXJTNStatus also
        /// drop DevID. Of those two, only _MergeXJTNStatus keeps ConnectStatus.
        /// </summary>
        private static type[] _MergeJQDcirStatus = new type[]
            { type.FixID,type.LineMode, type.LineStatus,type.TrayCode };
        //挂表时用于显示的风机状态
        private static type[] _WholeStatus = new type[]
            { type.FanState1,type.FanState2,type.FanState3,type.FanState4,type.FanState5,
            type.FanState6,type.FanState7,type.FanState8,type.FanState9,type.FanState10};

        /// <summary>
        /// Ten entries, BlowerState1 to BlowerState10, in ascending order, laid out the same way as
        /// _WholeStatus is for FanState1 to FanState10. No other list here contains the numbered
        /// blower entries. _allDALRONO_Shorting_Status uses the single unnumbered BlowerState
        /// instead.
        /// </summary>
        private static type[] _WholeBlowerStatus = new type[]
            { type.BlowerState1,type.BlowerState2,type.BlowerState3,type.BlowerState4,type.BlowerState5,
            type.BlowerState6,type.BlowerState7,type.BlowerState8,type.BlowerState9,type.BlowerState10};
        //手动TFE短路柜的状态
        private static type[] _allShortingMAUTOStatus = new type[]
        {
            type.DevID,type.FloorID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus,type.LibraryState, 
            type.Req,type.BedStatus,type.PressControl, type.Tray1, type.Tray2, type.Tray3, type.Tray4,
            type.CylinderValue,type.FireAlarm,type.Auto,type.SafeDoor, type.Smog,type.FanState

            ,type.NeedleBedFireAlarm,type.Smoke,type.COAlarm
            ,type.NeedleBedClose //探针箱开闭状态
            ,type.LibraryTemp1,type.LibraryTemp2 //库仓温度(测温的)
        };

        //用于挂表显示的手动TFE短路柜的状态
        private static type[] _MergeShortingMAUTOStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus,type.Auto,type.SafeDoor, type.Smog,type.FanState,type.NeedleBedFireAlarm
        };

        /// <summary>
        /// 0.5L气体一次处理柜(氮气化成包)
        /// </summary>
        private static type[] _allL52FromStatus = new type[]
        {
            type.DevID, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.FloorStatus,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.LowVacuum, type.HighVacuum, type.Slight, type.PressSvState, type.Smoke, 
            type.CtrlType, type.AirPress,type.SafeDoor,type.FireTemp,type.TrayReq,type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.CylinderValue,type.ValveFailure,type.ValveSwitch,type.ElectricBox,type.FirstReport
        };
        /// <summary>
        /// 0.5L气体一次处理柜(氮气化成包)
        /// </summary>
        private static type[] _MergeL52FromStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// 0.5L气体一次处理柜(氮气化成包)
        /// </summary>
        private static type[] _allL52CapStatus = new type[]
        {
            type.DevID, type.FloorID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.FloorStatus,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.PressSvState, type.Smoke, type.CtrlType, type.SafeDoor, type.FireTemp,
            type.TrayReq, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.CylinderValue,type.ValveFailure,type.ValveSwitch,type.ElectricBox,type.FirstReport
        };

        /// <summary>
        /// 0.5L气体一次处理柜(氮气化成包)
        /// </summary>
        private static type[] _MergeL52CapStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus, type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };

        /// <summary>
        /// PIEF2_6_MES所有状态
        /// </summary>
        private static type[] _allPIEF2_6_MESStatus = new type[]
            {
            type.DevID,type.FixID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,
            type.HaveMaterial,type.OpenOrClose,type.Req,type.FormOrCap,type.FormStatus,
            type.Move1, type.Move2, type.CheckStart,type.CheckStatus,
            type.CheckResult,type.OnOffTest,type.BarcodeComeFrom,type.TestPress
            };
        /// <summary>
        /// 化成柜所有状态
        /// </summary>
        private static type[] _allHZHP144Status = new type[]
            {
            type.DevID,type.FixID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,
            type.HaveMaterial,type.OpenOrClose,type.Req,type.Auto,type.FormOrCap,type.FormStatus,
            type.Move1, type.Move2, type.Finish,type.Shield,
            type.Press,type.AllNG,type.FixTemp,type.TestPress
            };
        /// <summary>
        /// 化成柜所有状态
        /// </summary>
        private static type[] _allPIEF_112Status = new type[]
            {
            type.DevID,type.FixID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,
            type.HaveMaterial,type.OpenOrClose,type.Req1,type.Req2,type.FormOrCap,type.FormStatus,
            type.Move1, type.Move2, type.Finish,type.BarcodeComeFrom,type.coolComeFrom,type.TestPress, type.Press
            };
        /// <summary>
        /// 化成柜所有状态
        /// </summary>
        private static type[] _allPIEF128Status = new type[]
            {
            type.DevID,type.FixID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,
            type.HaveMaterial,type.OpenOrClose,type.Req,type.Shield,type.Auto,type.FormOrCap,type.FormStatus,
            type.Move1, type.Move2, type.Press,type.BarcodeComeFrom,
            type.TestPress,type.Chl5VErr,type.PressAlarm
            ,type.TempHeatingSwitch,type.Polarity
            ,type.CheckStart,type.CheckStatus,type.CheckResult
            };
        /// <summary>
        /// 极性检测所有状态
        /// </summary>
        private static type[] _allMLStatus = new type[]
            {
            type.DevID,type.FixID,type.LineMode,type.LineStatus
            };
        /// <summary>
        /// 产品极性检测设备所有状态
        /// </summary>
        private static type[] _allXWD112Status = new type[]
            {
            type.FixID,type.DevID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,type.AgOrIc,type.Clipstate,type.ElectricClipisMaterial,type.SendProcessRequest,type.CellLoading,type.ModeSwitching,type.PowerStatus,type.CellDischarge,
            type.ClipPressureChangeSignal,type.WorkStatus,type.EmeStop,type.ClipPressureChangeValue,
            type.TestPress
            };
        /// <summary>
        /// DALRONO256测容设备所有状态
        /// </summary>
        private static type[] _allDALRONO256Status = new type[]
            {
            type.FixID,type.DevID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,type.AgOrIc,type.OpenOrClose,type.HaveMaterial,type.Req,type.Move2,type.FormStatus,type.Auto,
            type.Shield,type.FixTemp,type.Press,type.Finish
            ,type.SetPress,type.TestPress
            };
        /// <summary>
        /// C2柜(General)的所有状态（液冷化成包）
        /// </summary>
        private static type[] _allC2FormStatus = new type[]
        {
            type.DevID,type.FloorID,type.PlcConnectStatus,type.LineMode, type.LineStatus, type.LibraryState,type.FloorStatus,type.CylinderValue,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.LowVacuum, type.HighVacuum, type.Slight, type.PressSvState, type.Smoke, 
            type.CtrlType, type.AirPress,type.SafeDoor,type.FireTemp,type.TrayReq,type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };

        /// <summary>
        /// C2柜(General)挂表界面所用到的状态(General)的所有状态（液冷化成包）
        /// </summary>
        private static type[] _MergeC2FormStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus,type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// C2测容柜(General)的所有状态（液冷化成包）
        /// </summary>
        private static type[] _allC2CapStatus = new type[]
        {
            type.DevID,type.FloorID,type.PlcConnectStatus,type.LineMode, type.LineStatus, 
            type.LibraryState,type.FloorStatus,type.CylinderValue,
            type.TrayIn, type.TrayLoc, type.TrayCode, type.PressLoc, type.TrayUp, type.LowVacuum, type.HighVacuum, type.Slight, type.PressSvState, type.Smoke, 
            type.CtrlType, type.AirPress,type.SafeDoor,type.FireTemp,type.TrayReq,type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// C2柜(General)挂表界面所用到的状态(General)的所有状态（液冷化成包）
        /// </summary>
        private static type[] _MergeC2CapStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus,type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
        };
        /// <summary>
        /// 机器人集气柜的所有状态
        /// </summary>
        private static type[] _all_BRANEMEX_Status= new type[]
        {
                type.FixID,type.DevID, type.ConnectStatus, type.LineMode, type.LineStatus};
        /// <summary>
        /// _all_BRANEMEX_Status with DevID removed. Connection uses ConnectStatus, as the other robot
        /// lists do.
        /// </summary>
        private static type[] _Merge_BRANEMEX_Status = new type[]
            { type.FixID,type.ConnectStatus, type.LineMode, type.LineStatus};

        /// <summary>
        /// 一次处理（软壳体柜）所用到的状态
        /// </summary>
        private static type[] _allAHLSSoftStatus = new type[]
        {
            type.DevID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus,type.FormStatus,type.Req,
            type.Finish,type.ReqStop, type.HaveMaterial
            ,type.Smoke,type.TempAlarm,type.PressAlarm,type.AllNG,type.Press,type.AllowMove,type.Cali,type.Auto,type.ManualFire,type.FireAlarm
            ,type.SetPress,type.TestPress
        };
        /// <summary>
        /// 一次处理（软壳体柜）挂表界面所用到的状态
        /// </summary>
        private static type[] _MergeAHLSSoftStatus = new type[]
        {
            type.DevID
        };

        /// <summary>
        /// 一次处理（软壳体柜）所用到的状态
        /// </summary>
        private static type[] _allAHLSShellFormStatus = new type[]
        {
            type.DevID, type.FloorID,type.PlcConnectStatus, type.LineMode, type.LineStatus,
            type.Tray1, type.Tray2, type.Tray3, type.Tray4, type.PressLoc,
             type.SmokeParticles,type.SmokeSensitiveConcentration,
            type.PressSvState, type.Slight,type.LowVacuum, type.HighVacuum, type.GratingStatus,
            type.TrayUpDown, type.Auto, type.AirPress,type.CtrlType,type.ErrCode,type.ManualFire,type.BedErrAlarm
            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
        };
        /// <summary>
        /// 一次处理（软壳体柜）测容柜所用到的状态
        /// </summary>
        private static type[] _allAHLSShellCapStatus = new type[]
        {
            type.DevID, type.FloorID,type.PlcConnectStatus, type.LineMode, type.LineStatus,
            type.Tray1, type.Tray2, type.Tray3, type.Tray4, type.PressLoc,
             type.SmokeParticles,type.SmokeSensitiveConcentration,
            type.PressSvState, type.GratingStatus,
            type.TrayUpDown, type.Auto, type.AirPress,type.CtrlType,type.ErrCode,type.ManualFire,type.BedErrAlarm
            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
        };
        /// <summary>
        /// 挂表界面所用到的状态
        /// </summary>
        private static type[] _MergeAHLSStatus = new type[]
        {
            type.DevID,type.PlcConnectStatus,type.BedErrAlarm
            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
        };

        /// <summary>
        /// 加固20233结构件防呆柜所有状态
        /// </summary>
        private static type[] _allplcLyjgStatus = new type[]
        {
            type.FormOrCap,type.HaveMaterial,type.Req,type.PowerCabinetWorkInstructions
            ,type.FormFinish,type.AllowMove,type.Suspension,type.AllNG
        };
        /// <summary>
        /// 通用小化成plus柜所有状态
        /// </summary>
        private static type[] _allMiniCellPlusStatus = new type[]
        {
        type.PretestStatus, type.FormOrCap, type.OpenOrClose, 
        type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp, type.FormStatus, type.Move2, type.Press, type.Finish,
        type.coolComeFrom,type.SetPress,type.TestPress
        };
        /// <summary>
        /// 通用小化成plus挂表时Merge的参数
        /// </summary>
        private static type[] _MergeMiniCellPlusStatus = new type[]
        {
        type.FormOrCap, type.OpenOrClose, 
        type.HaveMaterial, type.Req, type.Move1, type.Auto, type.Shield, type.FixTemp,type.TestPress
        };

        /// <summary>
        /// 10ppm shelf柜加强plus柜所有状态  去掉了Tray<存盘前扫码请求>信号
        /// </summary>
        private static type[] _allM2AUPlusStatus = new type[]
        {
            type.PowerWorking ,type.Req, type.Finish, type.ReqStop,type.AllowMove, type.Smoke,type.HaveMaterial, 
            type.TempAlarm, type.PressAlarm, type.AllNG, type.Press, type.Auto, type.Cali, type.Location, type.BarcodeBind, 
            type.Shield,type.Smog ,type.FixStatus, type.FixTemp, type.PlcHeartBeat, type.FormErr, type.FireAlarm,//风扇状态，电辅热状态
            type.BedpressClose//压板内是否有电池
            ,type.FixOpen,type.AllColNG,type.Smoke2
            ,type.SetPress,type.TestPress
            ,type.MesFireAlarm//气灭火系统MES
        };
        /// <summary>
        ///  化成柜4通道同步测试柜（HX201系统）所有状态
        /// </summary>
        private static type[] _allHX4_DCRStatus = new type[]
        {
            type.DevID,type.FixID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,type.LibraryState,
            type.ScanCodeReq, type.ScanCodeResult,
            type.Req,
            type.Auto, type.TrayType,
            type.TrayStatus,
            type.RolLineStatus,type.ProcessStatus,type.Finish,
            type.AlarmStatus, type.RetestReq, type.Loction,
            type.Ch1BarNo,type.Ch2BarNo,type.Ch3BarNo,type.Ch4BarNo,
            type.PlcHeartBeat        };

        /// <summary>
        /// CC1200柜挂表界面所用到的状态
        /// </summary>
        private static type[] _MergeCC1200Status = new type[]
        {
            type.OvenNum
        };
        /// <summary>
        /// CC1200柜所有状态
        /// </summary>
        private static type[] _allCC1200_Status = new type[]
        {
        type.OvenNum,type.CavityNum,type.PlcConnectStatus, type.LineMode, type.LineStatus, type.AgOrIc,type.HaveMaterial, 
        type.Req,type.Move1, type.Shield, type.FormStatus, 
        type.Move2,type.FixTemp, type.Chl5VErr,type.ChlErr, type.FanState,
        type.Finish,type.LayerShield
        };
        /// <summary>
        /// M6R系统所有状态
        /// </summary>
        private static type[] _allM6R_Status = new type[]
        {
            type.FixID,type.DevID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,type.AgOrIc,type.OpenOrClose,type.HaveMaterial,
            type.Move1, type.Req,type.Move2,type.FormStatus,
            type.Shield,type.FixTemp,type.Finish
        };
        /// <summary>
        /// M6R系统(注液站)挂表界面所用到的状态
        /// </summary>
        private static type[] _MergeM6RStatus = new type[]
        {
            type.FixID,type.LineMode, type.LineStatus,type.AgOrIc,type.OpenOrClose,
            type.HaveMaterial,type.Move1, type.Req,type.Move2,type.FormStatus,
            type.Shield,type.FixTemp,type.Finish
        };

        /// <summary>
        /// 16柜+G-GY板模组所有状态
        /// </summary>
        private static type[] _allplcGZgyyStatus = new type[]
            {
            type.FormOrCap,type.HaveMaterial,type.Req,type.BatteriesCodeUploaded,type.PowerHasBeenReadInto,type.ProcessStepRecipeSelection,
            type.IntoState,type.TheTestStops,type.TestPause,type.FixTemp,type.Smog,type.AbnormalTest,type.FormFinish,type.Auto
            };
        /// <summary>
        /// M5R、M10设备所有状态
        /// </summary>
        private static type[] _allMTW_5_10_Status = new type[]
        {
            type.FixID, type.DevID,type.PlcConnectStatus, type.LineMode, type.LineStatus, type.HaveMaterial, type.OpenOrClose, type.Req,
            type.FormStatus, type.Auto, type.AgOrIc, 
            type.Shield, type.FixTemp, type.FormCabinetStatus,
            type.Press, type.TestPress, type.PressAlarm, type.Smog, type.AutoCalibrationSignal, type.DevCalibrationStatus,type.FanState,
            type.CheckStart,type.CheckResult,type.CheckStatus      }; 
        /// <summary>
        /// 小化成MTW设备所有状态
        /// </summary>
        private static type[] _allMinicellMTWStatus = new type[]
        {
            type.FixID, type.DevID,type.PlcConnectStatus, type.LineMode, type.LineStatus, type.PretestStatus, 
            type.HaveMaterial, type.OpenOrClose, type.Req,
            type.Auto, type.AgOrIc, type.Shield, type.FixTemp, type.PressAlarm,type.Move2, type.FormStatus, type.FormCabinetStatus,
            type.Press, type.Smog, type.TestPress
        }; 
        /// <summary>
        /// 小化成MTW设备挂表时所有状态
        /// </summary>
        private static type[] _MergeMinicellMTWStatus = new type[]
        {
            type.FixID,type.LineMode, type.LineStatus, type.PretestStatus, type.AgOrIc, type.OpenOrClose, 
            type.HaveMaterial, type.Req,type.Move1, type.Auto, type.Shield, type.FixTemp, type.TestPress,type.PressAlarm
        };
        /// <summary>
        /// ATMH软壳体插针柜所有状态
        /// </summary>
        private static type[] _allATMHShellStatus = new type[]
        {
            type.DevID,type.FloorID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,
            type.Tray1, type.Tray2, type.Tray3, type.Tray4, type.PressLoc,
             type.SmokeParticles,type.SmokeSensitiveConcentration,
            type.PressSvState, type.Slight,type.LowVacuum, type.HighVacuum, type.GratingStatus,
            type.TrayUpDown, type.Auto, type.AirPress,type.CtrlType,type.ErrCode,type.BedErrAlarm

            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
            ,type.EvnTempLeft
        };

        /// <summary>
        /// 研发壳体柜所有设备状态  
        /// </summary>
        public static type[] AllELTENOShellStatus { get; } = new type[]
        {
            type.DevID,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
            type.NegaPressCali,type.Tray1, type.Tray2, type.Tray3, type.Tray4, type.PressLoc,
            type.SmokeParticles,type.SmokeSensitiveConcentration,
            type.PressSvState, type.Slight,type.LowVacuum, type.HighVacuum, type.GratingStatus,
            type.TrayUpDown, type.Auto, type.AirPress,type.CtrlType,type.ErrCode,type.BedErrAlarm

            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
            ,type.EvnTempLeft,type.EvnTempRight
        };

        /// <summary>
        /// 软壳体自动柜所有设备状态（3&6主线,3PT主线）共用
        /// 去除：type.EvnTempRight
        /// </summary>
        private static type[] _all3PT_SomeGarvimexStatus = new type[]
        {
            type.FixID,type.DevID,type.FloorID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus,
            type.Tray1, type.Tray2, type.Tray3, type.Tray4, type.PressLoc,
             type.SmokeParticles,type.SmokeSensitiveConcentration,
            type.PressSvState, type.Slight,type.LowVacuum, type.HighVacuum, type.GratingStatus,
            type.TrayUpDown, type.Auto, type.AirPress,type.CtrlType,type.ErrCode,type.BedErrAlarm

            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
            ,type.EvnTempLeft
        };
        /// <summary>
        /// 软壳体自动柜后台挂表界面用到的参数（3&6主线,3PT主线）共用
        /// </summary>
        private static type[] _Merge3PT_SomeGarvimexStatus = new type[]
        {
            type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus, 
            type.BedErrAlarm

            ,type.PlcHeartBeat,type.PlcAuto,type.AllProtected,type.SysStartStop,type.ModeChg,type.AlarmReset,type.ConnectTest
        };
        /// <summary>
        /// 25 entries. They match the first 25 entries of _allM2AuStatus in order, from DevID to
        /// Barcode, but without OpenOrClose, and LocationAddress is appended at the end. It is the
        /// only list here with LocationAddress, and it carries both Location and LocationAddress.
        /// Its _specialTreatment members are the five identity and mode entries plus SetPress and
        /// TestPress.
        /// </summary>
        private static type[] _allPriralor_SHStatus = new type[]
        {
          type.DevID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus,type.FormStatus,type.Req,
          type.Finish,type.ReqStop,type.AllowMove,type.Smoke, type.HaveMaterial
          ,type.TempAlarm,type.PressAlarm,type.AllNG,type.Press,
          type.Auto,type.Cali,type.Location,type.BarcodeBind,type.SetPress,type.TestPress
          ,type.TrayCode,type.Barcode
        ,type.LocationAddress
        };
        /// <summary>
        /// 15 entries. Besides Req it has both ReqStop and ReqPause, followed by IntoState and
        /// Finish, then AbnormalTest, Smog and FixTemp. The only other list here that contains both
        /// IntoState and AbnormalTest is _allplcGZgyyStatus. It has no SetPress or TestPress, so
        /// its only _specialTreatment members are the five also in _needTreatment.
        /// </summary>
        private static type[] _allGLST_DCIRStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,
            type.Auto, type.HaveMaterial, type.Req,
            type.ReqStop, type.ReqPause, type.IntoState, type.Finish,
            type.AbnormalTest, type.Smog, type.FixTemp
        };
        /// <summary>
        /// 通用小化成T-Cell
        /// </summary>
        private static type[] _allT_Cell_Status = new type[]
        {
        type.FixID,type.DevID, type.PlcConnectStatus, type.LineMode, type.LineStatus,  
            type.HaveMaterial, type.OpenOrClose, type.Req,type.FormStatus, type.Auto, type.AgOrIc, 
            type.Shield, type.FixTemp, type.FormCabinetStatus,
            type.Press, type.TestPress, type.PressAlarm, type.Smog, type.AutoCalibrationSignal, type.DevCalibrationStatus,type.FanState,
            type.Polarity,type.TempHeatingSwitch,type.ChlLineCkeck,type.FixErrProssStop,type.Move1
        };
        /// <summary>
        /// 电芯智能
        /// </summary>
        private static type[] _all_ABT_Status = new type[]
        {
        type.Unit,type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.TrayCode, 
            type.HaveMaterial, type.OpenOrClose, type.Req,type.FormStatus, type.Auto, type.AgOrIc, 
            type.Shield, type.FixTemp, type.FormCabinetStatus,
            type.Press, type.TestPress, type.PressAlarm, type.Smog, type.AutoCalibrationSignal, type.DevCalibrationStatus,type.FanState,
            type.Polarity,type.TempHeatingSwitch,type.ChlLineCkeck,type.FixErrProssStop,type.Move1,
            type.VoltAutoCheck
        };
        /// <summary>
        /// 通用小化成生产线T-Cell挂表时Merge的参数
        /// </summary>
        private static type[] _MergeMinicellABTStatus = new type[]
        {
        type.Unit
        };
        /// <summary>
        /// 10PPM设备状态
        /// </summary>
        private static type[] _all10PPM_Reform_Status = new type[]
        {
        type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.LibraryState, type.OpenOrClose, 
        type.HaveMaterial, type.Req, type.Auto, type.Shield, type.FixTemp,type.SmokeParticles,type.COAlarm,type.Finish,
        type.NoAllowFeed, type.Press,type.FormCabinetStatus,
        type.TestPress,type.SetPress, type.PlcHeartBeat, type.FireAlarm,type.FireDoor,type.EvnTempLeft,type.EvnTempRight,type.FixAlarm
        };
        /// <summary>
        ///  8PPM锂电池挂化成形柜PX-2dcr-QA柜所有状态
        /// </summary>
        private static type[] _allDALRONO_SCM197_Status = new type[]
            {
                type.DevID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus, type.HaveMaterial, type.OpenOrClose,
                type.Req, type.Auto, type.Finish, type.FormStatus,
                type.PolarityErr,type.EmeStop,type.BarcodeBind,type.ReqPause,
                type.BindFinish, type.PauseFinish,
                type.TestPress,type.AirPress
            };
        /// <summary>
        ///8PPM锂电池短路柜所有状态
        /// </summary>
        private static type[] _allDALRONO_Shorting_Status = new type[]
            {
                type.DevID,type.FixID,type.PlcConnectStatus, type.LineMode, type.LineStatus,  
                type.Req,type.FormStatus,type.SystemAirPressure,type.BlowerState,type.LightingStart,
                type.EmePowerOff,type.NeedleBedStatus,type.TrayStatus,type.FanState,type.FireDoor,
                type.FireSprinkler,type.FixTemp,type.Smog,type.FireSprinklerFail,type.CommunicationStatus,type.NeedleBedClose,type.FireLevel,type.VoltChange
                ,type.BarCodeTempAlarm,type.BarCodesTempAlarm,type.BarCodeSuperPresetTemp  //20231211 跨工序炉前炉后高温报警及管控
                ,type.EvnTempLeft//20240102添加软壳体柜左右两边的温度
                ,type.EvnTempRight
                ,type.NeedleBedEvevt1//探针箱1探针压包漏针差异强制放行
                ,type.NeedleBedEvevt2//探针箱2探针压包漏针差异强制放行
                ,type.NeedleBedEvevt3//探针箱3探针压包漏针差异强制放行
                ,type.NeedleBedEvevt4//探针箱4探针压包漏针差异强制放行
                ,type.NeedleBedEvevt5//探针箱5探针压包漏针差异强制放行
                ,type.NeedleBedEvevt6//探针箱6探针压包漏针差异强制放行
                ,type.NeedleBedEvevt7//探针箱7探针压包漏针差异强制放行
                ,type.NeedleBedEvevt8//探针箱8探针压包漏针差异强制放行
                ,type.NeedleBedEvevt9//探针箱9探针压包漏针差异强制放行
                ,type.VoltUpPrt//压板上PTR离线安全措施
                
            };
        /// <summary>
        /// PX-1-Plus-DCIR所有状态
        /// </summary>
        private static type[] _allDRALARA_DCIR_Status = new type[]
            {
                type.DevID,type.FixID,type.PlcConnectStatus,
                type.LineMode, type.LineStatus,
                 type.PowerWorking,
                 type.TrayLoc,
                 type.BarcodeBind,
                 type.NeedleBedClose
                 ,type.PowerStatus         //强制取消电源柜报警
            };
        /// <summary>
        ///  锂电池化成形柜所有状态
        /// </summary>
        public static type[] AllDRALARA_NegaFormStatus { get; } = new type[]
            {
                type.DevID,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
                 type.Req,type.Finish,type.FormStatus
                 ,type.PowerStatus         //强制取消电源柜报警
                 ,type.LibraryState          //库仓状态
                 ,type.Abnsignal             //电柜状态
                 ,type.VacuumCtrlInfo        //抽真空控制柜信息
                 ,type.AirPress              //压缩空气气压
            };
        /// <summary>
        ///  锂电池测容柜所有状态
        /// </summary>
        public static type[] AllDRALARA_HMICapStatus { get; } = new type[]
            {
                type.FixID,type.DevID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
                 type.Req,type.Finish,type.FormStatus
                 ,type.PowerStatus         //强制取消电源柜报警
                 ,type.LibraryState          //库仓状态
                 ,type.Abnsignal             //电柜状态
            };
        /// <summary>
        ///（3&6主线）化成柜所有状态
        /// </summary>
        private static type[] _allHZSX_Status = new type[]
            {
                 type.DevID,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
                 type.Req,type.CellInfo,type.FormCabinetStatus,type.Finish,
                 type.TheTestStops,type.PlcHeartBeat
             };
        /// <summary>
        ///（3&6主线）化成柜所有状态
        /// </summary>
        private static type[] _allHZSX80_Status = new type[]
            {
                 type.DevID,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
                 type.Req,type.CellInfo,type.FormCabinetStatus,type.Finish,
                 type.TheTestStops,type.PlcHeartBeat
             };
        /// <summary>
        ///（3&6主线）化成柜所有状态
        /// </summary>
        private static type[] _MergeHZSX80Status = new type[]
        { type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
                 type.Req,type.CellInfo,type.FormCabinetStatus,type.Finish,
                 type.TheTestStops,type.PlcHeartBeat};


        /// <summary>
        /// 摞位统合控制柜的所有参数
        /// </summary>
        public static type[] AWLTStatus { get; } = new type[]
            {
                 type.DevID,type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,   type.Req, 
                 type.TrayStatus, type.OpenOrClose, type.NeedleBedClose, type.PushPullIntoPlace, type.PushPullReset,
                 type.TempDetection1, type.TempDetection2, type.TempDetection3, type.TempDetection4,type.Smoke, type.Smoke2, 
                 type.FixErrProssStop, 
                 type.NeedleBedEvevt1,type.NeedleBedEvevt2 //20250116add
            };
        /// <summary>
        /// 软壳体3和PT共线自动柜所有参数(除柜子外连接的2个设备)
        /// </summary>
        private static type[] _All3PTPlusStatus = new type[]
        {
             type.TrayInLeft, type.TrayInRight, type.TrayLocLeft, type.TrayLocRight, type.PressLoc,
             type.Smoke,type.FireDoor,type.PressSvState, type.Slight,type.LowVacuum, type.HighVacuum, type.TrayUpDown,
            type.Auto, type.AirPress,type.EvnTempLeft,type.EvnTempRight, type.CtrlType,type.ErrCode,
            type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.PlcHeartBeat,type.AllProtected,type.ModeChg
            ,type.TrayCode
            ,type.TrayCodeRight
            ,type.LockStatus,type.TrayRuntime
        };
        /// <summary>
        /// 软壳体3和PT共线自动柜后台挂表界面用到的参数
        /// </summary>
        private static type[] _Merge3PTPlusStatus = new type[]
        { type.OtherFireAlarm, type.BedErrAlarm, type.CookDoor
            ,type.PlcHeartBeat,type.AllProtected,type.ModeChg};

        /// <summary>
        /// (2.9L 线体xnzd 同步) 电阻柜的所有状态
        /// </summary>
        private static type[] _allXNZD_DCIRStatus = new type[]
        {
             type.FixID,type.DevID, type.LineMode, type.LineStatus,
             type.Barcode,
             type.V1, type.V2, type.V3, type.V4, type.V5, type.V6,type.V7, type.V8, type.V9, type.V10,type.V11, type.V12,
             type.ExtremeTemp, type.DCIR1, type.DCIR2, type.DCIR3, type.DCIR4, type.DCIR5, type.DCIR6, type.DCIR7, type.DCIR8, type.DCIR9, type.DCIR10, type.DCIR11, type.DCIR12,
             type.ExtremeDCIR,type.DiscreteDCIR, type.SumVolt
        };
        /// <summary>
        ///(2.9L 线体xnzd 同步) 挂表界面所用到的状态
        /// </summary>
        private static type[] _MergeXNZD_DCIRStatus = new type[]
        {
            type.DevID, type.LineMode, type.LineStatus
        };
        /// <summary>
        /// (贰叁号线 dgsj 同步) DCIR柜的所有状态
        /// </summary>
        private static type[] _allDGSJ_DCIRStatus = new type[]
        {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus, type.HaveMaterial,  type.Req,
            type.Auto, type.Finish,type.Move,type.ChlStatus
        };
        /// <summary>
        /// 17 entries. Eight of them also appear in _specialTreatment: DevID, FixID,
        /// PlcConnectStatus, LineMode, LineStatus, TestPress, SetPress and EvnTempLeft. It holds
        /// EvnTempLeft but not EvnTempRight, even though _specialTreatment lists both. The list
        /// ends with FixErrProssStop, FixAlarm and PlcHeartBeat.
        /// </summary>
        private static type[] _allPRIVATOR_FormStatus = new type[]// 冷却化成柜的所有状态
                {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,type.Req,
            type.OpenOrClose, type.FormCabinetStatus,type.Press,type.Smog, type.TestPress, 
            type.SetPress,type.EvnTempLeft,type.FixTemp, type.FixErrProssStop, type.FixAlarm, type.PlcHeartBeat
            };
        /// <summary>
        /// Ten entries: the five _needTreatment members in DevID, FixID order, then Req, EmeStop,
        /// FormStatus, Finish and PlcHeartBeat. Compared with _allPRIVATOR_FormStatus it keeps Req
        /// and PlcHeartBeat. It adds EmeStop, FormStatus and Finish, and it has no press,
        /// temperature, door or alarm entries.
        /// </summary>
        private static type[] _allPRIVATOR_AutoStatus = new type[]// 冷却自动柜化成柜的所有状态
                {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,
                type.Req,type.EmeStop,type.FormStatus,type.Finish,type.PlcHeartBeat
            };
        /// <summary>
        /// Ten entries: the five _needTreatment members, then HaveMaterial, Req, Finish, SetPress
        /// and TestPress. Seven of the ten are in _specialTreatment. It is the same length as
        /// _allPRIVATOR_AutoStatus and shares Req and Finish with it. Where that list has EmeStop,
        /// FormStatus and PlcHeartBeat, this one has HaveMaterial, SetPress and TestPress.
        /// </summary>
        private static type[] _allLW112_MES_AutoStatus = new type[]// 110-112+MES自动凝胶柜
                {
            type.DevID, type.FixID, type.PlcConnectStatus, type.LineMode, type.LineStatus,type.HaveMaterial,
            type.Req,type.Finish,
            type.SetPress, type.TestPress
            };
        /// <summary>
        ///(一次处理柜)小化成柜所有状态
        /// </summary>
        private static type[] _allMinicellACTStatus = new type[]
            {type.FixID, type.DevID,type.PlcConnectStatus,
            type.LineMode, type.LineStatus, type.HaveMaterial, type.OpenOrClose, type.Req,
            type.FormStatus, type.Auto, type.AgOrIc, type.ChlLineCkeck,
            type.Shield, type.FixTemp,
            type.Press,type.SetPress, type.TestPress, type.FormCabinetStatus,
            type.FixErrProssStop,type.Smog,type.FanState,type.Polarity
            }; 
        /// <summary>
        /// (一次处理柜)小化成挂表时Merge的参数
        /// </summary>
        private static type[] _MergeMinicellACTStatus = new type[]
        {
            type.FixID,type.LineMode, type.LineStatus, type.Auto, type.AgOrIc, type.ChlLineCkeck,type.OpenOrClose, 
            type.HaveMaterial, type.Req,type.FormStatus, 
            type.Shield, type.FixTemp, type.Press, type.SetPress, type.TestPress,type.FormCabinetStatus,
            type.FixErrProssStop,type.Smog,type.FanState,type.Polarity
        };
        /// <summary>
        ///CC2PTO柜挂表界面用到的参数
        /// </summary>
        private static type[] _MergeCC2PTOStatus = new type[]
        {
            type.Unit
        };
        /// <summary>
        ///CC2PTO柜所有状态
        /// </summary>
        private static type[] _allCC2PTO_Status = new type[]
        {
        type.Unit,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus, type.AgOrIc,type.HaveMaterial, 
            type.OpenOrClose,type.Req,type.Move2, type.Shield, type.FormStatus, 
            type.FixTemp,type.Finish, type.ChlErr, type.FanState,
            type.ChlLineCkeck,type.Chl5VErr,type.LayerShield
        };
        /// <summary>
        /// S7 variant of the DRALARA DCIR cabinet. Compared with _allDRALARA_DCIR_Status it reads
        /// request, material, form status, finish and heartbeat instead of tray and needle-bed
        /// signals.
        /// </summary>
        private static type[] _allDRALARA_DCIR_S7Status = new type[]
        {
             type.DevID,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus,
            type.Req,type.HaveMaterial ,type.FormStatus,type.Finish,type.PlcHeartBeat
        };
        /// <summary>
        /// Manual DRALARA cabinet: identity, line mode and line status only, with no connection
        /// status.
        /// </summary>
        private static type[] _allDRALARA_ManualStatus = new type[]
        {
             type.DevID,type.FixID,type.LineMode, type.LineStatus
        };
        /// <summary>
        /// Equals _allDRALARA_ManualStatus minus DevID: FixID, LineMode and LineStatus in the same
        /// order. Together with _MergeDRALARA_ManualStatusOneGarvimexSomeFix, which holds only
        /// DevID, it splits the four manual entries into two lists with no overlap. Each entry of
        /// the manual list therefore appears in exactly one of the two merge lists.
        /// </summary>
        private static type[] _MergeDRALARA_ManualStatusOneFixSomeGarvimex = new type[]
        {
            type.FixID,type.LineMode, type.LineStatus
        };
        /// <summary>
        /// Holds DevID alone, the one entry of _allDRALARA_ManualStatus that
        /// _MergeDRALARA_ManualStatusOneFixSomeGarvimex leaves out. The two merge lists together
        /// give back all four manual entries. An entry added to the manual list ends up in neither
        /// merge list unless it is copied into one of them by hand.
        /// </summary>
        private static type[] _MergeDRALARA_ManualStatusOneGarvimexSomeFix = new type[]
        {
            type.DevID
        };
        /// <summary>
        ///CC2_EGL柜所有状态
        /// </summary>
        private static type[] _allCC2_EGLStatus = new type[]
        {
        type.OvenNum,type.CavityNum,type.FixID,type.PlcConnectStatus,type.LineMode, type.LineStatus, 
        type.AgOrIc,type.HaveMaterial, 
            type.OpenOrClose,type.Req,type.Move2, type.Shield, type.FormStatus, 
            type.FixTemp,type.Finish, type.ChlErr, type.FixAlarm, type.TrayErrProssStop, type.FanState,
            type.ChlLineCkeck,type.LayerShield,type.Chl5VErr,type.AutoCalibrationSignal, type.CaliResult,type.TempDetection1, type.TempDetection2
        };
        /// <summary>
        ///CC2_EGL柜挂表界面用到的参数
        /// </summary>
        private static type[] _MergeCC2_EGLStatus = new type[]
        {
            type.OvenNum
        };

        
        
    }
}
