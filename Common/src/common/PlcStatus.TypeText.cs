/*
 * Maps a PLC status signal, given as a value of the `type` enumeration, to the label text shown
 * for it, using a single static switch. Most cases return a member of Resource.Resource unchanged.
 * Some build the label by joining a resource string with a fixed suffix such as a digit, "-2" or
 * "(Kg)", and one puts "DCIR" in front. The V and DCIR channel cases return fixed literals and
 * never read the resource class. Nothing is cached or stored, so every call reads the resource
 * member again and returns whatever text it gives at that moment.
 */
using Common.Resource;

namespace Common
{
    public partial class PlcStatus
    {
        /// <summary>
        /// Static and free of side effects, so it needs no PlcStatus instance and can be called
        /// from anywhere to label a signal. The argument is compared against constant enum cases.
        /// Because C# rejects two case labels with the same value, each enum value has at most one
        /// branch, and the order of the cases does not change any result.
        /// </summary>
        public static string Text(type t)
        {
            // The empty string is the fallback. Only a matching case overwrites it, so an enum
            // member with no case, or an integer cast to `type` that names no member, comes back
            // as "" rather than throwing. A caller that must tell an unlabelled signal from a
            // labelled one can test for an empty result.
            string result = string.Empty;
            // Every case assigns and then breaks. There is no fall-through between cases and no
            // default branch, so a value that matches nothing leaves result unchanged.
            switch (t)
            {
                // Case names and resource keys often differ, for example FixID reads FixtureID and
                // ResourceName reads ResourceNum. When changing the text for one signal, find the
                // case by its enum label and then follow it to the key it reads, rather than
                // guessing the key from the enum name.
                case type.FixID: result = Resource.Resource.FixtureID; break;
                case type.ResourceName: result = Resource.Resource.ResourceNum; break;
                case type.DevID: result = Resource.Resource.devID; break;
                case type.PlcConnectStatus: result = Resource.Resource.PlcComStatus; break;
                case type.LineMode: result = Resource.Resource.FactoryMode; break;
                case type.LineStatus: result = Resource.Resource.ProductionLineStatus; break;
                // AgOrIc and FormOrCap further down both read FormationOrCap, so these two signals
                // always show identical text. The label therefore cannot be mapped back to a
                // single enum value, and editing that resource changes both labels at once.
                case type.AgOrIc: result = Resource.Resource.FormationOrCap; break;
                case type.OpenOrClose: result = Resource.Resource.Clamp; break;
                case type.HaveMaterial: result = Resource.Resource.Materials; break;
                // ProRequest is also the base for the Req1 and Req2 labels further down, which
                // append a digit to it. Editing this resource's text therefore renames three
                // labels, not one.
                case type.Req: result = Resource.Resource.ProRequest; break;
                // Move1, Move2 and Move each read their own key (Transplant1, Transplant2,
                // Transplant). Move1_2 and Move2_2 also read separate keys rather than being built
                // by concatenation, so changing one of these resources never changes another.
                case type.Move1: result = Resource.Resource.Transplant1; break;
                case type.Auto: result = Resource.Resource.AutoStatus; break;
                case type.Shield: result = Resource.Resource.FixShield; break;
                case type.FixTemp: result = Resource.Resource.FixTemperature; break;
                case type.FormStatus: result = Resource.Resource.TestStatus; break;
                // Transplant2 is also the base for the RemoveSignals_2, RemovedSignal_3 and
                // RemoveSignal_4 labels near the end, which append "-2", "-3" and "-4". Changing
                // this resource's text changes all four labels.
                case type.Move2: result = Resource.Resource.Transplant2; break;
                case type.Press: result = Resource.Resource.pressChange; break;
                case type.Finish: result = Resource.Resource.WorkDone; break;
                case type.SetPress: result = Resource.Resource.SetPressure; break;
                case type.TestPress: result = Resource.Resource.ActPressure; break;
                case type.Smoke: result = Resource.Resource.SmokeSignal; break;
                case type.Loction: result = Resource.Resource.FixPosition; break;
                case type.AllNG: result = Resource.Resource.AllNG; break;
                case type.TempIn: result = Resource.Resource.InletTemp; break;
                case type.TempOut1: result = Resource.Resource.OutletTemp1; break;
                case type.TempOut2: result = Resource.Resource.OutletTemp2; break;
                case type.coolComeFrom: result = Resource.Resource.ColdPreSource; break;
                case type.putTrayStatus: result = Resource.Resource.DelStatus; break;
                case type.ReqStop: result = Resource.Resource.TermRequest; break;
                case type.TempAlarm: result = Resource.Resource.TemAlarm; break;
                case type.PressAlarm: result = Resource.Resource.PreAlarm; break;
                case type.AllowMove: result = Resource.Resource.AllowRemov; break;
                case type.Cali: result = Resource.Resource.PowerCalib; break;
                case type.Location: result = Resource.Resource.TestLocation; break;
                case type.BarcodeBind: result = Resource.Resource.BarBind; break;
                case type.TrayCode: result = Resource.Resource.TrayCode; break;
                case type.BarcodeComeFrom: result = Resource.Resource.BarSource; break;
                case type.HaveMaterial2: result = Resource.Resource.Materials2; break;
                case type.Move1_2: result = Resource.Resource.Transplant1_2; break;
                // This is the second case that reads FormationOrCap, the same key AgOrIc uses
                // above.
                case type.FormOrCap: result = Resource.Resource.FormationOrCap; break;
                case type.Move2_2: result = Resource.Resource.Transplant2_2; break;
                case type.BarcodeInavlid: result = Resource.Resource.BarcodeLegal; break;
                case type.PerFinish: result = Resource.Resource.PerFinish; break;
                case type.TrayIn: result = Resource.Resource.TrayEntrance; break;
                case type.TrayLoc: result = Resource.Resource.TrayPosition; break;
                case type.TrayUp: result = Resource.Resource.TrayAscPosition; break;
                case type.PressSvState: result = Resource.Resource.PressEleValve; break;
                case type.PressLoc: result = Resource.Resource.PressPosition; break;
                case type.CtrlType: result = Resource.Resource.ControlMethod; break;
                // The left and right variants further down read their own keys
                // (MicPositivePre_Left, MicPositivePre_Right) instead of adding a suffix to this
                // one. Editing MicPositivePre leaves them as they are, and each side must be
                // edited separately.
                case type.Slight: result = Resource.Resource.MicPositivePre; break;
                case type.LowVacuum: result = Resource.Resource.lowVacuum; break;
                case type.HighVacuum: result = Resource.Resource.highVacuum; break;
                case type.AirPress: result = Resource.Resource.NegPreValue; break;
                case type.SafeDoor: result = Resource.Resource.SafetyDoor; break;
                case type.FireTemp: result = Resource.Resource.FireAlaTemp; break;
                case type.OtherFireAlarm: result = Resource.Resource.TemFireAlarm; break;
                case type.BedErrAlarm: result = Resource.Resource.PressAbnAlarm; break;
                case type.CookDoor: result = Resource.Resource.KumenInduction; break;
                case type.FloorID: result = Resource.Resource.floorID; break;
                case type.FloorStatus: result = Resource.Resource.LayerStatus; break;
                case type.Move: result = Resource.Resource.Transplant; break;
                case type.Chl5VErr: result = Resource.Resource.Chl5VAbnormal; break;
                case type.FloorTemp: result = Resource.Resource.LamTemperature; break;
                // TrayReq reads TakeTray_Discharge. The Left and Right tray cases that follow each
                // read a separate resource key ending in _Left or _Right, like the vacuum and
                // environment temperature pairs after them.
                case type.TrayReq: result = Resource.Resource.TakeTray_Discharge; break;
                case type.TrayInLeft: result = Resource.Resource.TrayEntrance_Left; break;
                case type.TrayInRight: result = Resource.Resource.TrayEntrance_Right; break;
                case type.TrayLocLeft: result = Resource.Resource.TrayPosition_Left; break;
                case type.TrayLocRight: result = Resource.Resource.TrayPosition_Right; break;
                case type.FireDoor: result = Resource.Resource.Fire_ProDoor; break;
                case type.SlightLeft: result = Resource.Resource.MicPositivePre_Left; break;
                case type.SlightRight: result = Resource.Resource.MicPositivePre_Right; break;
                case type.LowVacuumLeft: result = Resource.Resource.LowVacuum_Left; break;
                case type.LowVacuumRight: result = Resource.Resource.LowVacuum_Right; break;
                case type.HighVacuumLeft: result = Resource.Resource.HighVacuum_Left; break;
                case type.HighVacuumRight: result = Resource.Resource.HighVacuum_Right; break;
                case type.TrayUpDown: result = Resource.Resource.TrayUp_Down; break;
                case type.EvnTempLeft: result = Resource.Resource.EnvironmentTemp_Left; break;
                case type.EvnTempRight: result = Resource.Resource.EnvironmentTemp_Right; break;
                case type.ErrCode: result = Resource.Resource.ErrorCode; break;
                case type.PlcHeartBeat: result = Resource.Resource.PLCHeartBeat; break;
                case type.PlcAuto: result = Resource.Resource.PLCAutoRun; break;
                case type.AllProtected: result = Resource.Resource.ProMachine; break;
                case type.SysStartStop: result = Resource.Resource.SystemStartOrStop; break;
                // ModeChg reads Modeswitching, the same key the ModeSwitching case reads further
                // down, so both signals show the same text.
                case type.ModeChg: result = Resource.Resource.Modeswitching; break;
                case type.AlarmReset: result = Resource.Resource.AlarmReset; break;
                case type.ConnectTest: result = Resource.Resource.ConnectTest; break;
                case type.ConnectStatus: result = Resource.Resource.ComStatus; break;
                case type.Barcode: result = Resource.Resource.barcode; break;
                case type.TraySN: result = Resource.Resource.Tray_SN; break;
                case type.ProductMode: result = Resource.Resource.Model; break;
                // PowerWorking shares its key with the PowerCabinetWorkInstructions case further
                // down, so both labels always match.
                case type.PowerWorking: result = Resource.Resource.PowerCabinetWorkInstructions; break;
                case type.ReqFormSignal: result = Resource.Resource.ReqFormSignal; break;
                case type.FormFinish: result = Resource.Resource.ConComSignal; break;
                case type.Smog: result = Resource.Resource.SmokeAlarm; break;
                case type.AutoCalibrationSignal: result = Resource.Resource.FormCabinetCalibrationBegin; break;
                case type.DevCalibrationStatus: result = Resource.Resource.FormCabinetCalibrationFinish; break;
                case type.FormCabinetStatus: result = Resource.Resource.FormCabinetStatus; break;
                case type.OvenNum: result = Resource.Resource.OvenNum; break;
                case type.CavityNum: result = Resource.Resource.CavityNum; break;
                case type.LocationAddress: result = Resource.Resource.LocationAddress; break;
                case type.TempHeatingSwitch: result = Resource.Resource.TempHeatingStop; break;
                case type.CheckStart: result = Resource.Resource.checkStart; break;
                case type.CheckResult: result = Resource.Resource.checkResult; break;
                case type.CheckStatus: result = Resource.Resource.checkStatus; break;
                case type.Polarity: result = Resource.Resource.polarStatus; break;
                case type.BedStatus: result = Resource.Resource.PressState; break;
                case type.Tray1: result = Resource.Resource.Tray1; break;
                case type.Tray2: result = Resource.Resource.Tray2; break;
                case type.Tray3: result = Resource.Resource.Tray3; break;
                case type.Tray4: result = Resource.Resource.Tray4; break;
                case type.AirPressure1: result = Resource.Resource.NegativePre1; break;
                case type.AirPressure2: result = Resource.Resource.NegativePre2; break;
                case type.AirPressure3: result = Resource.Resource.NegativePre3; break;
                case type.AirPressure4: result = Resource.Resource.NegativePre4; break;
                case type.AllColNG: result = Resource.Resource.WhColException; break;
                case type.FireAlarm: result = Resource.Resource.FireAlarm; break;
                case type.MesFireAlarm: result = Resource.Resource.MesFireAlarm; break;
                case type.FixOpen: result = Resource.Resource.FixtureOpen; break;
                case type.TempDetection1: result = Resource.Resource.TempDetection1; break;
                case type.TempDetection2: result = Resource.Resource.TempDetection2; break;
                case type.TempDetection3: result = Resource.Resource.TempDetection3; break;
                case type.TempDetection4: result = Resource.Resource.TempDetection4; break;
                case type.TempDetection5: result = Resource.Resource.TempDetection5; break;
                case type.TempDetection6: result = Resource.Resource.TempDetection6; break;
                case type.TempDetection7: result = Resource.Resource.TempDetection7; break;
                case type.TempDetection8: result = Resource.Resource.TempDetection8; break;
                case type.TempDetection9: result = Resource.Resource.TempDetection9; break;
                case type.FanState1: result = Resource.Resource.panStatus; break;
                case type.TrayCodeRight: result = Resource.Resource.TrayCodeRight; break;
                case type.LockStatus: result = Resource.Resource.lockStatus; break;
                case type.TrayRuntime: result = Resource.Resource.TrayRuntime; break;
                case type.BlowerState1: result = Resource.Resource.BlowerState; break;
                case type.FanState: result = Resource.Resource.CoolFanState; break;
                case type.TrayStatus: result = Resource.Resource.TrayStatus; break;
                case type.RolLineStatus: result = Resource.Resource.RollLineStatus; break;
                // FinishedTest is also the base for TheTestIsCompleted_2, _3 and _4, which append
                // a bare digit. Editing it changes all four of these labels.
                case type.FinishedSignal: result = Resource.Resource.FinishedTest; break;
                case type.Abnsignal: result = Resource.Resource.AbnormSignal; break;
                case type.JackCylStatus: result = Resource.Resource.JackingCylStatus; break;
                case type.Lpushcylstatus: result = Resource.Resource.LeftPushCylStatus; break;
                case type.Rpushcylstatus: result = Resource.Resource.RightPushCylStatus; break;
                case type.Lgrip1CylStatus: result = Resource.Resource.LeftGrip1CylStatus; break;
                case type.Lgrip2CylStatus: result = Resource.Resource.LeftGrip2CylStatus; break;
                case type.Rgrip1CylStatus: result = Resource.Resource.RightGrip1CylStatus; break;
                case type.Rgrip2CylStatus: result = Resource.Resource.RightGrip2CylStatus; break;
                case type.CylSensorAlarm: result = Resource.Resource.CylSensorAlarm; break;
                case type.SecDoorAlarm: result = Resource.Resource.SecDoorAlarm; break;
                case type.MotFlowAlarm: result = Resource.Resource.MotFlowAlarm; break;
                case type.EmeStopAlarm: result = Resource.Resource.Emergstopalarm; break;
                // chargModuleStatus is likewise reused by ChargingModuleTestingState_2, _3 and _4,
                // which append "2", "3" and "4".
                case type.ChargModuleStatus: result = Resource.Resource.chargModuleStatus; break;
                case type.UpProbecylStatus: result = Resource.Resource.upProbecylStatus; break;
                case type.LwProbecylStatus: result = Resource.Resource.lwProbecylStatus; break;
                case type.ServoAxisAlarm: result = Resource.Resource.servoAxisAlarm; break;
                case type.ProcessStatus: result = Resource.Resource.processStatus; break;
                case type.PressControl: result = Resource.Resource.PressControl; break;
                case type.COAlarm: result = Resource.Resource.COAlarm; break;
                // The unit is added here in code and not taken from the resource, so it is
                // appended whatever text CylinderValue returns. If CylinderValue returned
                // "Cylinder value", the label would be "Cylinder value(Kg)", with no space
                // inserted before the parenthesis.
                case type.CylinderValue: result = Resource.Resource.CylinderValue + "(Kg)"; break;
                case type.PretestStatus: result = Resource.Resource.PretestStatus; break;
                case type.Clipstate: result = Resource.Resource.Clipstate; break;
                case type.PowerStatus: result = Resource.Resource.PowerStatus; break;
                case type.EmeStop: result = Resource.Resource.EmeStop; break;
                case type.CellLoading: result = Resource.Resource.Cellloading; break;
                case type.ModeSwitching: result = Resource.Resource.Modeswitching; break;
                case type.CellDischarge: result = Resource.Resource.Celldischarge; break;
                case type.ClipPressureChangeSignal: result = Resource.Resource.Clippressurechangesignal; break;
                case type.ClipPressureChangeValue: result = Resource.Resource.Clippressurechangevalue; break;
                case type.SendProcessRequest: result = Resource.Resource.SendProcessrequest; break;
                case type.ElectricClipisMaterial: result = Resource.Resource.Electricclipismaterial; break;
                case type.WorkStatus: result = Resource.Resource.workStatus; break;
                case type.Smoke2: result = Resource.Resource.smoke2; break;
                case type.GratingStatus: result = Resource.Resource.GratingStatus; break;
                case type.ValveFailure: result = Resource.Resource.ValveFailure; break;
                case type.ValveSwitch: result = Resource.Resource.ValveSwitch; break;
                case type.ElectricBox: result = Resource.Resource.ElectricBox; break;
                case type.FirstReport: result = Resource.Resource.FirstReport; break;
                // Numbered variants are built by plain concatenation with no separator. If
                // ProRequest returned "Request", Req1 would yield "Request1" and Req2 "Request2".
                // Only the shared base comes from resources, so the numbering is the same whatever
                // text the resource holds.
                case type.Req1: result = Resource.Resource.ProRequest + "1"; break;
                case type.Req2: result = Resource.Resource.ProRequest + "2"; break;
                case type.Suspension: result = Resource.Resource.Suspension; break;
                case type.PowerCabinetWorkInstructions: result = Resource.Resource.PowerCabinetWorkInstructions; break;
                case type.CellInfo: result = Resource.Resource.CellInfo; break;
                // A bare digit is appended here. If FinishedTest returned "Test done", the label
                // would be "Test done2".
                case type.TheTestIsCompleted_2: result = Resource.Resource.FinishedTest + "2"; break;
                case type.TheTestIsCompleted_3: result = Resource.Resource.FinishedTest + "3"; break;
                case type.TheTestIsCompleted_4: result = Resource.Resource.FinishedTest + "4"; break;
                // Unlike the other numbered cases, a hyphen goes before the digit here. If
                // Transplant2 returned "Transplant2", this would give "Transplant2-2", and the
                // next two cases would give "Transplant2-3" and "Transplant2-4".
                case type.RemoveSignals_2: result = Resource.Resource.Transplant2 + "-2"; break;
                case type.RemovedSignal_3: result = Resource.Resource.Transplant2 + "-3"; break;
                case type.RemoveSignal_4: result = Resource.Resource.Transplant2 + "-4"; break;
                // These three labels join chargModuleStatus with a bare digit, in the same way as
                // the FinishedTest cases above.
                case type.ChargingModuleTestingState_2: result = Resource.Resource.chargModuleStatus + "2"; break;
                case type.ChargingModuleTestingState_3: result = Resource.Resource.chargModuleStatus + "3"; break;
                case type.ChargingModuleTestingState_4: result = Resource.Resource.chargModuleStatus + "4"; break;
                case type.FixStatus: result = Resource.Resource.FixStatus; break;
                case type.FormErr: result = Resource.Resource.FormErr; break;
                case type.BedpressClose: result = Resource.Resource.BedpressClose; break;
                case type.ScanCodeReq: result = Resource.Resource.ScanCodeReq; break;
                case type.ScanCodeResult: result = Resource.Resource.ScanCodeResult; break;
                case type.TrayType: result = Resource.Resource.TrayType; break;

                case type.AlarmStatus: result = Resource.Resource.AlarmStatus; break;
				case type.RetestReq: result = Resource.Resource.RetestReq; break;
                case type.TrayInPlace3: result = Resource.Resource.TrayInPlace3; break;
                case type.TrayInPlace4: result = Resource.Resource.TrayInPlace4; break;
                case type.PressInPlace: result = Resource.Resource.PressInPlace; break;
                case type.DrawBackInPlace: result = Resource.Resource.NetWorkMsg0Send43; break;
                case type.Ch1BarNo: result = Resource.Resource.Ch1BarNo; break;
                case type.Ch2BarNo: result = Resource.Resource.Ch2BarNo; break;
                case type.Ch3BarNo: result = Resource.Resource.Ch3BarNo; break;
                case type.Ch4BarNo: result = Resource.Resource.Ch4BarNo; break;
                case type.TheTestStops: result = Resource.Resource.TheTestStops; break;
                // TestPause and ReqPause further down both read SuspendRequest, so these two
                // signals are labelled identically.
                case type.TestPause: result = Resource.Resource.SuspendRequest; break;
                case type.IntoState: result = Resource.Resource.IntoState; break;
                case type.AbnormalTest: result = Resource.Resource.AbnormalTest; break;
                case type.ProcessStepRecipeSelection: result = Resource.Resource.ProcessStepRecipeSelection; break;
                case type.BatteriesCodeUploaded: result = Resource.Resource.BatteriesCodeUploaded; break;
                case type.PowerHasBeenReadInto: result = Resource.Resource.PowerHasBeenReadInto; break;
                case type.Ch5BarNo: result = Resource.Resource.Ch5BarNo; break;
                case type.Ch6BarNo: result = Resource.Resource.Ch6BarNo; break;
                case type.Ch7BarNo: result = Resource.Resource.Ch7BarNo; break;
                case type.Ch8BarNo: result = Resource.Resource.Ch8BarNo; break;
                case type.SmokeParticles: result = Resource.Resource.SmokeParticles; break;
                case type.SmokeSensitiveConcentration: result = Resource.Resource.SmokeSensitiveConcentration; break;
                case type.entrance_guard: result = Resource.Resource.entrance_guard; break;
                case type.FixTempCtrlAlarm: result = Resource.Resource.FixTempCtrlAlarm; break;
                case type.FixTempChangeSuccess: result = Resource.Resource.FixTempChangeSuccess; break;
                case type.FixPressChangeSuccess: result = Resource.Resource.FixPressChangeSuccess; break;
                // This is the second case that reads SuspendRequest, shared with TestPause above.
                case type.ReqPause: result = Resource.Resource.SuspendRequest; break;
                case type.LayerShield: result = Resource.Resource.LayerShield; break;
                case type.ChlErr: result = Resource.Resource.ChlErr; break;
                case type.ChlLineCkeck: result = Resource.Resource.ChlLineCkeck; break;
                case type.LibraryState: result = Resource.Resource.CellState; break;
                case type.NoAllowFeed: result = Resource.Resource.NoAllowFeed; break;
                case type.FixAlarm: result = Resource.Resource.FixAlarm; break;
                case type.BindFinish: result = Resource.Resource.BindFinish; break;
                case type.PauseFinish: result = Resource.Resource.PauseFinish; break;
                case type.PolarityErr: result = Resource.Resource.PolarityErr; break;
                case type.ManualFire: result = Resource.Resource.ManualFire; break;
                case type.SystemAirPressure: result = Resource.Resource.SystemAirPressure; break;
                case type.BlowerState: result = Resource.Resource.BlowerState1; break;
                case type.LightingStart: result = Resource.Resource.LightingStart; break;
                case type.EmePowerOff: result = Resource.Resource.EmePowerOff; break;
                case type.NeedleBedStatus: result = Resource.Resource.NeedleBedStatus; break;
                case type.FireSprinkler: result = Resource.Resource.FireSprinkler; break;
                case type.FireSprinklerFail: result = Resource.Resource.FireSprinklerFail; break;
                case type.CommunicationStatus: result = Resource.Resource.CommunicationStatus; break;
                case type.NeedleBedClose: result = Resource.Resource.NeedleBedClose; break;
                case type.FireLevel: result = Resource.Resource.FireLevel; break;
                case type.VoltChange: result = Resource.Resource.VoltChange; break;
                case type.BarCodeTempAlarm: result = Resource.Resource.BarCodeTempAlarm; break;
                case type.BarCodesTempAlarm: result = Resource.Resource.BarCodesTempAlarm; break;
                case type.BarCodeSuperPresetTemp: result = Resource.Resource.BarCodeSuperPresetTemp; break;
                case type.NeedleBedFireAlarm: result = Resource.Resource.NeedleBedFireAlarm; break;
                case type.LibraryTemp1: result = Resource.Resource.LibraryTemp1; break;
                case type.LibraryTemp2: result = Resource.Resource.LibraryTemp2; break;
                case type.OnOffTest: result = Resource.Resource.OnOffTest; break;
                case type.NegaPressCali: result = Resource.Resource.NegPreCalib; break;
                case type.FixErrProssStop: result = Resource.Resource.FixErrProssStop; break;
                // Nine labels come from one resource string plus a digit from 1 to 9. If
                // NeedleBedEvevt returned "Event", they would run "Event1" through "Event9".
                // Editing that single resource renames all nine.
                case type.NeedleBedEvevt1: result = Resource.Resource.NeedleBedEvevt + "1"; break;
                case type.NeedleBedEvevt2: result = Resource.Resource.NeedleBedEvevt + "2"; break;
                case type.NeedleBedEvevt3: result = Resource.Resource.NeedleBedEvevt + "3"; break;
                case type.NeedleBedEvevt4: result = Resource.Resource.NeedleBedEvevt + "4"; break;
                case type.NeedleBedEvevt5: result = Resource.Resource.NeedleBedEvevt + "5"; break;
                case type.NeedleBedEvevt6: result = Resource.Resource.NeedleBedEvevt + "6"; break;
                case type.NeedleBedEvevt7: result = Resource.Resource.NeedleBedEvevt + "7"; break;
                case type.NeedleBedEvevt8: result = Resource.Resource.NeedleBedEvevt + "8"; break;
                case type.NeedleBedEvevt9: result = Resource.Resource.NeedleBedEvevt + "9"; break;
                case type.VoltUpPrt: result = Resource.Resource.prtVoltH; break;
                case type.GetBarcodeStatus: result = Resource.Resource.GetBarcodeStatus; break;
                case type.ReqClose: result = Resource.Resource.ReqClose; break;
                case type.Unit: result = Resource.Resource.unitID; break;
                case type.ChlStatus: result = Resource.Resource.chlStatus; break;
                case type.PushPullIntoPlace: result = Resource.Resource.PushPullIntoPlace; break;
                case type.PushPullReset: result = Resource.Resource.PushPullReset; break;
                case type.VacuumCtrlInfo: result = Resource.Resource.VacuumCtrlInfo; break;
                case type.VoltAutoCheck: result = Resource.Resource.voltAutoCheckBeforeAfterTest; break;
                case type.CaliResult: result = Resource.Resource.CaliResult; break;
                case type.TrayErrProssStop: result = Resource.Resource.TrayErrProssStop; break;
                // V1 to V12 and, after them, DCIR1 to DCIR12 return literals equal to their own
                // case names and never read Resource.Resource, so their text is the same whatever
                // the resource class returns. A new channel such as V13 needs its own literal case
                // here, or it falls back to the empty string.
                case type.V1: result = "V1"; break;
                case type.V2: result = "V2"; break;
                case type.V3: result = "V3"; break;
                case type.V4: result = "V4"; break;
                case type.V5: result = "V5"; break;
                case type.V6: result = "V6"; break;
                case type.V7: result = "V7"; break;
                case type.V8: result = "V8"; break;
                case type.V9: result = "V9"; break;
                case type.V10: result = "V10"; break;
                case type.V11: result = "V11"; break;
                case type.V12: result = "V12"; break;
                // The DCIR channels follow the same literal pattern as the V channels above. This
                // text is fixed in code, so it cannot be changed through resources.
                case type.DCIR1: result = "DCIR1"; break;
                case type.DCIR2: result = "DCIR2"; break;
                case type.DCIR3: result = "DCIR3"; break;
                case type.DCIR4: result = "DCIR4"; break;
                case type.DCIR5: result = "DCIR5"; break;
                case type.DCIR6: result = "DCIR6"; break;
                case type.DCIR7: result = "DCIR7"; break;
                case type.DCIR8: result = "DCIR8"; break;
                case type.DCIR9: result = "DCIR9"; break;
                case type.DCIR10: result = "DCIR10"; break;
                case type.DCIR11: result = "DCIR11"; break;
                case type.DCIR12: result = "DCIR12"; break;
                case type.ExtremeTemp: result = Resource.Resource.ExtremeTemp; break;
                // This is the only case that puts a literal before a resource string rather than
                // after it. If DiffIr returned "Diff", the label would be "DCIRDiff", with no
                // space.
                case type.ExtremeDCIR: result = "DCIR" + Resource.Resource.DiffIr; break;
                // DiscreteDCIR reads a resource key of its own, unlike ExtremeDCIR just above,
                // which is built from "DCIR" and DiffIr.
                case type.DiscreteDCIR: result = Resource.Resource.DiscreteDCIR; break;
                case type.SumVolt: result = Resource.Resource.SumVolt; break;
            }
            // Returns the label from the matching case, or the initial empty string if no case
            // matched. A null can come back only when a directly assigned resource member is
            // itself null. The concatenating cases never return null, because C# string
            // concatenation treats a null operand as empty.
            return result;
        }


    }
}
