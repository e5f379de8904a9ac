/*
 * Maps each value of the `type` enum to an integer width, and this `PlcStatus` part holds nothing
 * but that mapping. `Width` reads no fields and keeps no state, so its result depends only on the
 * argument. Each listed member gets a fixed width. Any value with no case falls back to 80, except
 * values whose integer form lies between 901 and 20001, which get 60. A `type` member added
 * without a case here therefore gets one of those two fallback widths, chosen by its numeric value
 * rather than its name.
 */
namespace Common
{
    public partial class PlcStatus
    {

        #region 宽度
        /// <summary>
        /// Pure lookup: it never throws and every path ends at the single return. Among the listed
        /// cases the widths run from 50 up to 360, and the fallbacks are 60 or 80. Calling it
        /// repeatedly or in any order gives the same answer for the same `t`.
        /// </summary>
        public static int Width(type t)
        {
            // This starting value is what comes back for any value that matches no case and falls
            // outside the numeric range checked in the default branch; every case below overwrites
            // it.
            int width = 80;
            // C# rejects duplicate case labels and fall-through, so each enum value selects
            // exactly one branch and each branch ends in `break`. The order of the cases therefore
            // never changes the result.
            switch (t)
            {
                // 50 is the narrowest width in the table. The same value is used for `DevID`,
                // `OpenOrClose`, `HaveMaterial`, `Move`, `Move1`, `HaveMaterial2`, `FloorID`,
                // `OvenNum`, `CavityNum`, `ResourceName` and `CellInfo`.
                case type.FixID:
                    width = 50;
                    break;
                case type.DevID:
                    width = 50;
                    break;
                // 85 also appears for `BarcodeInavlid` and `ChlLineCkeck`, and nowhere else.
                case type.PlcConnectStatus:
                    width = 85;
                    break;
                // 80 equals the starting value, but the case still matters. Without it, this
                // member would fall to the default branch and drop to 60 if its numeric value lay
                // in 901–20001. The same holds for every other explicit 80 below, such as
                // `LineMode`, `PressSvState`, `TrayReq` and `PlcAuto`.
                case type.ConnectStatus:
                    width = 80;
                    break;
                case type.LineMode:
                    width = 80;
                    break;
                // One of several 100-wide entries; others include `TrayCode`, `PowerWorking`,
                // `FormFinish`, `LockStatus` and the four channel address entries.
                case type.LineStatus:
                    width = 100;
                    break;
                case type.AgOrIc:
                    width = 70;
                    break;
                case type.OpenOrClose:
                    width = 50;
                    break;
                case type.HaveMaterial:
                    width = 50;
                    break;
                case type.Req:
                    width = 65;
                    break;
                case type.Move:
                    width = 50;
                    break;
                case type.Move1:
                    width = 50;
                    break;
                case type.Auto:
                    width = 65;
                    break;
                case type.Shield:
                    width = 65;
                    break;
                case type.FixTemp:
                    width = 65;
                    break;
                case type.FormStatus:
                    width = 65;
                    break;
                // `Move2` uses 60 while `Move` and `Move1` use 50, so numbered variants of a
                // member do not share a width by rule; each has its own case.
                case type.Move2:
                    width = 60;
                    break;
                case type.Press:
                    width = 65;
                    break;
                case type.Finish:
                    width = 60;
                    break;
                case type.SetPress:
                    width = 65;
                    break;
                case type.TestPress:
                    width = 65;
                    break;
                case type.Smoke:
                    width = 60;
                    break;
                // `Loction` and `Location` further down are separate enum labels, and each needs
                // its own case; both give 60.
                case type.Loction:
                    width = 60;
                    break;
                case type.AllNG:
                    width = 60;
                    break;
                case type.TempIn:
                    width = 60;
                    break;
                case type.TempOut1:
                    width = 65;
                    break;
                case type.TempOut2:
                    width = 65;
                    break;
                case type.coolComeFrom:
                    width = 60;
                    break;
                case type.putTrayStatus:
                    width = 60;
                    break;
                case type.ReqStop:
                    width = 60;
                    break;
                case type.TempAlarm:
                    width = 60;
                    break;
                case type.PressAlarm:
                    width = 65;
                    break;
                case type.AllowMove:
                    width = 60;
                    break;
                case type.Cali:
                    width = 60;
                    break;
                case type.Location:
                    width = 60;
                    break;
                case type.BarcodeBind:
                    width = 60;
                    break;
                // `TrayCode` is 100 here, and `TrayCodeRight` later is given the same 100 by its
                // own case.
                case type.TrayCode:
                    width = 100;
                    break;
                case type.BarcodeComeFrom:
                    width = 60;
                    break;
                case type.HaveMaterial2:
                    width = 50;
                    break;
                case type.Move1_2:
                    width = 60;
                    break;
                case type.FormOrCap:
                    width = 70;
                    break;
                case type.Move2_2:
                    width = 60;
                    break;
                case type.BarcodeInavlid:
                    width = 85;
                    break;
                case type.PerFinish:
                    width = 60;
                    break;
                case type.TrayIn:
                    width = 60;
                    break;
                case type.TrayLoc:
                    width = 60;
                    break;
                case type.TrayUp:
                    width = 90;
                    break;
                case type.PressSvState:
                    width = 80;
                    break;
                case type.PressLoc:
                    width = 60;
                    break;
                // 120 is shared only with `ClipPressureChangeSignal`, `RetestReq`,
                // `BatteriesCodeUploaded`, `PowerHasBeenReadInto` and `LibraryState`.
                case type.CtrlType:
                    width = 120;
                    break;
                case type.Slight:
                    width = 60;
                    break;
                case type.LowVacuum:
                    width = 60;
                    break;
                case type.HighVacuum:
                    width = 60;
                    break;
                case type.AirPress:
                    width = 60;
                    break;
                case type.SafeDoor:
                    width = 60;
                    break;
                case type.FireTemp:
                    width = 60;
                    break;
                case type.OtherFireAlarm:
                    width = 60;
                    break;
                case type.BedErrAlarm:
                    width = 60;
                    break;
                case type.CookDoor:
                    width = 60;
                    break;
                case type.FloorID:
                    width = 50;
                    break;
                case type.FloorStatus:
                    width = 90;
                    break;
                case type.Chl5VErr:
                    width = 90;
                    break;
                case type.FloorTemp:
                    width = 75;
                    break;
                case type.TrayReq:
                    width = 80;
                    break;
                // Left/right pairs here, and the vacuum and slight pairs below, carry the same
                // width on both sides, but each side is a separate case. Changing one side does
                // not change the other.
                case type.TrayInLeft:
                    width = 60;
                    break;
                case type.TrayInRight:
                    width = 60;
                    break;
                case type.TrayLocLeft:
                    width = 60;
                    break;
                case type.TrayLocRight:
                    width = 60;
                    break;
                case type.FireDoor:
                    width = 60;
                    break;
                case type.SlightLeft:
                    width = 75;
                    break;
                case type.SlightRight:
                    width = 75;
                    break;
                case type.LowVacuumLeft:
                    width = 75;
                    break;
                case type.LowVacuumRight:
                    width = 75;
                    break;
                case type.HighVacuumLeft:
                    width = 75;
                    break;
                case type.HighVacuumRight:
                    width = 75;
                    break;
                case type.TrayUpDown:
                    width = 60;
                    break;
                case type.EvnTempLeft:
                    width = 60;
                    break;
                case type.EvnTempRight:
                    width = 60;
                    break;
                // 150 is the second-largest width in the table, shared only with `ProcessStatus`;
                // only `LayerShield` is wider.
                case type.ErrCode:
                    width = 150;
                    break;
                // The group from `PlcHeartBeat` to `ConnectTest` is all 60 except `PlcAuto`, which
                // is 80.
                case type.PlcHeartBeat:
                    width = 60;
                    break;
                case type.PlcAuto:
                    width = 80;
                    break;
                case type.AllProtected:
                    width = 60;
                    break;
                case type.SysStartStop:
                    width = 60;
                    break;
                case type.ModeChg:
                    width = 60;
                    break;
                case type.AlarmReset:
                    width = 60;
                    break;
                case type.ConnectTest:
                    width = 60;
                    break;
                case type.TraySN:
                    width = 90;
                    break;
                case type.ProductMode:
                    width = 90;
                    break;
                case type.PowerWorking:
                    width = 100;
                    break;
                case type.ReqFormSignal:
                    width = 100;
                    break;
                case type.FormFinish:
                    width = 100;
                    break;
                case type.Smog:
                    width = 80;
                    break;
                case type.AutoCalibrationSignal:
                    width = 100;
                    break;
                case type.DevCalibrationStatus:
                    width = 100;
                    break;
                case type.FormCabinetStatus:
                    width = 100;
                    break;
                case type.OvenNum:
                    width = 50;
                    break;
                case type.CavityNum:
                    width = 50;
                    break;
                case type.LocationAddress:
                    width = 80;
                    break;
                case type.TempHeatingSwitch:
                    width = 80;
                    break;
                case type.CheckStart:
                    width = 60;
                    break;
                case type.CheckResult:
                    width = 60;
                    break;
                case type.CheckStatus:
                    width = 60;
                    break;
                case type.Polarity:
                    width = 65;
                    break;
                case type.BedStatus:
                    width = 80;
                    break;
                // `Tray1`–`Tray4` and the `AirPressure1`–`AirPressure4` cases that follow are all
                // 60.
                case type.Tray1:
                    width = 60;
                    break;
                case type.Tray2:
                    width = 60;
                    break;
                case type.Tray3:
                    width = 60;
                    break;
                case type.Tray4:
                    width = 60;
                    break;
                case type.AirPressure1:
                    width = 60;
                    break;
                case type.AirPressure2:
                    width = 60;
                    break;
                case type.AirPressure3:
                    width = 60;
                    break;
                case type.AirPressure4:
                    width = 60;
                    break;
                case type.AllColNG:
                    width = 80;
                    break;
                case type.FireAlarm:
                    width = 80;
                    break;
                case type.MesFireAlarm:
                    width = 80;
                    break;
                case type.FixOpen:
                    width = 60;
                    break;
                // `TempDetection1` through `TempDetection9` are all 65, and so are `FanState1`,
                // `BlowerState1` and `FanState` further on.
                case type.TempDetection1:
                    width = 65;
                    break;
                case type.TempDetection2:
                    width = 65;
                    break;
                case type.TempDetection3:
                    width = 65;
                    break;
                case type.TempDetection4:
                    width = 65;
                    break;
                case type.TempDetection5:
                    width = 65;
                    break;
                case type.TempDetection6:
                    width = 65;
                    break;
                case type.TempDetection7:
                    width = 65;
                    break;
                case type.TempDetection8:
                    width = 65;
                    break;
                case type.TempDetection9:
                    width = 65;
                    break;
                case type.FanState1:
                    width = 65;
                    break;
                case type.TrayCodeRight:
                    width = 100;
                    break;
                case type.MotFlowAlarm:
                    width = 110;
                    break;
                // `ProcessStatus` gets 150, the same as `ErrCode`.
                case type.ProcessStatus:
                    width = 150;
                    break;
                case type.ResourceName:
                    width = 50;
                    break;
                case type.LockStatus:
                    width = 100;
                    break;
                case type.TrayRuntime:
                    width = 90;
                    break;
                case type.PressControl:
                    width = 90;
                    break;
                case type.COAlarm:
                    width = 90;
                    break;
                case type.CylinderValue:   //气缸状态
                    width = 90;
                    break;
                // `BlowerState1` and `FanState` both use 65, the same as `FanState1` above.
                case type.BlowerState1:
                    width = 65;
                    break;
                case type.FanState:
                    width = 65;
                    break;
                case type.Clipstate:
                    width = 60;
                    break;
                case type.PowerStatus:
                    width = 60;
                    break;
                case type.EmeStop:
                    width = 80;
                    break;
                case type.CellLoading:
                    width = 60;
                    break;
                case type.ModeSwitching:
                    width = 60;
                    break;
                case type.CellDischarge:
                    width = 60;
                    break;
                // `ClipPressureChangeSignal` gets 120 while the matching `ClipPressureChangeValue`
                // gets 100, so the two related entries differ.
                case type.ClipPressureChangeSignal:
                    width = 120;
                    break;
                case type.ClipPressureChangeValue:
                    width = 100;
                    break;
                case type.SendProcessRequest:
                    width = 80;
                    break;
                case type.ElectricClipisMaterial:
                    width = 90;
                    break;
                case type.WorkStatus:
                    width = 60;
                    break;
                case type.Smoke2:
                    width = 80;
                    break;
                case type.GratingStatus:
                    width = 70;
                    break;
                case type.CellInfo:
                    width = 50;
                    break;
                case type.ScanCodeReq:
                    width = 65;
                    break;
                case type.ScanCodeResult:
                    width = 90;
                    break;
                // 110 is used only here, for `AlarmStatus` and for `MotFlowAlarm`.
                case type.TrayType:    //托盘类型
                    width = 110;
                    break;

                case type.AlarmStatus:
                    width = 110;
                    break;

                case type.RetestReq:      // 重新补测请求
                    width = 120;
                    break;

                // The four channel entries `Ch1BarNo`–`Ch4BarNo` each get 100 through separate
                // cases, so widening one channel needs an edit to each case.
                case type.Ch1BarNo:      // 通道1通讯地址
                    width = 100;
                    break;

                case type.Ch2BarNo:      // 通道2通讯地址
                    width = 100;
                    break;

                case type.Ch3BarNo:      // 通道3通讯地址
                    width = 100;
                    break;

                case type.Ch4BarNo:      // 通道4通讯地址
                    width = 100;
                    break;

                case type.ProcessStepRecipeSelection:      // 工序/步骤/配方选择信号
                    width = 100;
                    break;

                case type.BatteriesCodeUploaded:       // 电池编码已上传
                    width = 120;
                    break;

                case type.PowerHasBeenReadInto:        // 电量已读入
                    width = 120;
                    break;

                case type.SmokeSensitiveConcentration:        // 烟感烟雾灵敏浓度（ppm）
                    width = 100;
                    break;

                // 360 is by far the widest value, 2.4 times the next largest (150).
                case type.LayerShield:        // 层屏蔽
                    width = 360;
                    break;

                case type.LibraryState:        // 格库状态
                    width = 120;
                    break;

                case type.NoAllowFeed:        // 禁止进料
                    width = 100;
                    break;

                // `FixAlarm` gets 100, wider than the 60 used for most other alarm flags such as
                // `TempAlarm` and `BedErrAlarm`.
                case type.FixAlarm:    // 治具报警
                    width = 100;
                    break;

                case type.ChlLineCkeck:    // 通道线材检查
                    width = 85;
                    break;

                // This is the last named case. Any other value, including an integer cast to
                // `type` that has no enum name, goes to the default branch.
                case type.VoltAutoCheck:    // 电压自检
                    width = 100;
                    break;

                // Only values that matched no case above reach here. A named member whose number
                // lies in 901–20001 never reaches this branch if it has its own case, because its
                // case is matched first.
                default:
                    // Both ends of the range are inclusive. For example, a value of 901 or 20001
                    // gets 60, while 900 or 20002 keeps the starting 80.
                    if (901 <= (int)t && (int)t <= 20001)
                    {
                        // 60 is the same width most explicit flag-style cases use.
                        width = 60;
                    }
                    break;
            }
            // Single exit point: the value returned is either the starting 80 or the width written
            // by exactly one of the branches above.
            return width;
        }

        #endregion

    }
}
