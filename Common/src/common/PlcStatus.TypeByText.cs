/*
 * Converts a label string into the matching value of type by comparing it with text read from the
 * Resource class in Common.Resource. GetPlcStatusbyText is one long if/else-if chain. Each branch
 * tests whole-string equality against one resource entry, or against an entry joined with a fixed
 * suffix, and the first branch that matches sets the result. A string that matches no branch comes
 * back as type.undefine. The labels come from resource entries rather than literals, so a caller's
 * input must be exactly the text those entries return at the moment of the call.
 */
using Common.Resource;

namespace Common
{
	public partial class PlcStatus
	{
		/// <summary>
		/// Finds the type value for a label by testing str against the resource entries in chain
		/// order and stopping at the first equal one. Cost grows with the position of the match: a
		/// label near the end, and every unmatched label, is compared against every earlier branch.
		/// Nothing is cached, so each call reads the resource entries afresh.
		/// </summary>
		public static type GetPlcStatusbyText(string str)
		{
			// undefine is the fallback, returned untouched when no branch matches. Callers must
			// read it as "label not recognised" rather than as a real status.
			type result = type.undefine;
			// String == is an ordinal, case-sensitive comparison with no trimming. A label with
			// other casing or an extra space matches no branch. Branch order matters: if two
			// resource entries hold the same text, only the earlier branch can ever be taken for
			// that text.
			if (str == global::Common.Resource.Resource.FixtureID)
			{
				result = type.FixID;
			}
			else if (str == global::Common.Resource.Resource.ResourceNum)
			{
				// Resource property names and type member names follow no shared pattern
				// (ResourceNum gives ResourceName here). When renaming either side, use this chain
				// to see which entry pairs with which member.
				result = type.ResourceName;
			}
			else if (str == global::Common.Resource.Resource.devID)
			{
				result = type.DevID;
			}
			else if (str == global::Common.Resource.Resource.PlcComStatus)
			{
				// PlcComStatus gives PlcConnectStatus, while the separate ComStatus entry further
				// down gives ConnectStatus. The two entries must hold different texts for both
				// members to be reachable.
				result = type.PlcConnectStatus;
			}
			else if (str == global::Common.Resource.Resource.FactoryMode)
			{
				result = type.LineMode;
			}
			else if (str == global::Common.Resource.Resource.ProductionLineStatus)
			{
				result = type.LineStatus;
			}
			else if (str == global::Common.Resource.Resource.FormationOrCap)
			{
				result = type.AgOrIc;
			}
			else if (str == global::Common.Resource.Resource.Clamp)
			{
				result = type.OpenOrClose;
			}
			else if (str == global::Common.Resource.Resource.Materials)
			{
				result = type.HaveMaterial;
			}
			else if (str == global::Common.Resource.Resource.ProRequest)
			{
				// ProRequest on its own gives Req. The same entry with "1" or "2" appended maps
				// further down to Req1 and Req2. Each test is whole-string equality, not a prefix
				// check, so the bare and suffixed forms never collide with each other.
				result = type.Req;
			}
			else if (str == global::Common.Resource.Resource.Transplant1)
			{
				// Transplant1, Transplant1_2, Transplant2 and Transplant are four separate
				// entries, mapped to Move1, Move1_2, Move2 and Move. Transplant2 is also reused
				// near the end of the chain with hyphen suffixes to build further labels.
				result = type.Move1;
			}
			else if (str == global::Common.Resource.Resource.AutoStatus)
			{
				result = type.Auto;
			}
			else if (str == global::Common.Resource.Resource.FixShield)
			{
				result = type.Shield;
			}
			else if (str == global::Common.Resource.Resource.FixTemperature)
			{
				result = type.FixTemp;
			}
			else if (str == global::Common.Resource.Resource.TestStatus)
			{
				result = type.FormStatus;
			}
			else if (str == global::Common.Resource.Resource.Transplant2)
			{
				result = type.Move2;
			}
			else if (str == global::Common.Resource.Resource.pressChange)
			{
				result = type.Press;
			}
			else if (str == global::Common.Resource.Resource.WorkDone)
			{
				result = type.Finish;
			}
			else if (str == global::Common.Resource.Resource.SetPressure)
			{
				result = type.SetPress;
			}
			else if (str == global::Common.Resource.Resource.ActPressure)
			{
				result = type.TestPress;
			}
			else if (str == global::Common.Resource.Resource.SmokeSignal)
			{
				// Several smoke entries are tested independently. SmokeSignal maps here to Smoke,
				// SmokeAlarm later to Smog, and smoke2 to Smoke2.
				result = type.Smoke;
			}
			else if (str == global::Common.Resource.Resource.FixPosition)
			{
				result = type.Loction;
			}
			else if (str == global::Common.Resource.Resource.AllNG)
			{
				result = type.AllNG;
			}
			else if (str == global::Common.Resource.Resource.InletTemp)
			{
				// InletTemp, OutletTemp1 and OutletTemp2 each have their own resource entry. The
				// digit is part of the entry name, not a suffix appended at run time.
				result = type.TempIn;
			}
			else if (str == global::Common.Resource.Resource.OutletTemp1)
			{
				result = type.TempOut1;
			}
			else if (str == global::Common.Resource.Resource.OutletTemp2)
			{
				result = type.TempOut2;
			}
			else if (str == global::Common.Resource.Resource.ColdPreSource)
			{
				result = type.coolComeFrom;
			}
			else if (str == global::Common.Resource.Resource.DelStatus)
			{
				result = type.putTrayStatus;
			}
			else if (str == global::Common.Resource.Resource.TermRequest)
			{
				result = type.ReqStop;
			}
			else if (str == global::Common.Resource.Resource.TemAlarm)
			{
				result = type.TempAlarm;
			}
			else if (str == global::Common.Resource.Resource.PreAlarm)
			{
				result = type.PressAlarm;
			}
			else if (str == global::Common.Resource.Resource.AllowRemov)
			{
				result = type.AllowMove;
			}
			else if (str == global::Common.Resource.Resource.PowerCalib)
			{
				result = type.Cali;
			}
			else if (str == global::Common.Resource.Resource.TestLocation)
			{
				result = type.Location;
			}
			else if (str == global::Common.Resource.Resource.BarBind)
			{
				result = type.BarcodeBind;
			}
			else if (str == global::Common.Resource.Resource.TrayCode)
			{
				result = type.TrayCode;
			}
			else if (str == global::Common.Resource.Resource.BarSource)
			{
				result = type.BarcodeComeFrom;
			}
			else if (str == global::Common.Resource.Resource.Materials2)
			{
				result = type.HaveMaterial2;
			}
			else if (str == global::Common.Resource.Resource.Transplant1_2)
			{
				result = type.Move1_2;
			}
			else if (str == global::Common.Resource.Resource.FormationOrCap)
			{
				result = type.FormOrCap;
			}
			else if (str == global::Common.Resource.Resource.Transplant2_2)
			{
				result = type.Move2_2;
			}
			else if (str == global::Common.Resource.Resource.BarcodeLegal)
			{
				result = type.BarcodeInavlid;
			}
			else if (str == global::Common.Resource.Resource.PerFinish)
			{
				result = type.PerFinish;
			}
			else if (str == global::Common.Resource.Resource.TrayEntrance)
			{
				result = type.TrayIn;
			}
			else if (str == global::Common.Resource.Resource.TrayPosition)
			{
				result = type.TrayLoc;
			}
			else if (str == global::Common.Resource.Resource.TrayAscPosition)
			{
				result = type.TrayUp;
			}
			else if (str == global::Common.Resource.Resource.PressEleValve)
			{
				result = type.PressSvState;
			}
			else if (str == global::Common.Resource.Resource.PressPosition)
			{
				result = type.PressLoc;
			}
			else if (str == global::Common.Resource.Resource.ControlMethod)
			{
				result = type.CtrlType;
			}
			else if (str == global::Common.Resource.Resource.MicPositivePre)
			{
				result = type.Slight;
			}
			else if (str == global::Common.Resource.Resource.lowVacuum)
			{
				result = type.LowVacuum;
			}
			else if (str == global::Common.Resource.Resource.highVacuum)
			{
				result = type.HighVacuum;
			}
			else if (str == global::Common.Resource.Resource.NegPreValue)
			{
				result = type.AirPress;
			}
			else if (str == global::Common.Resource.Resource.SafetyDoor)
			{
				result = type.SafeDoor;
			}
			else if (str == global::Common.Resource.Resource.FireAlaTemp)
			{
				result = type.FireTemp;
			}
			else if (str == global::Common.Resource.Resource.TemFireAlarm)
			{
				result = type.OtherFireAlarm;
			}
			else if (str == global::Common.Resource.Resource.PressAbnAlarm)
			{
				result = type.BedErrAlarm;
			}
			else if (str == global::Common.Resource.Resource.KumenInduction)
			{
				result = type.CookDoor;
			}
			else if (str == global::Common.Resource.Resource.floorID)
			{
				// floorID and devID differ from their type members only in casing. Matching uses
				// the text each property returns, not the property name, so the casing of the
				// property name has no effect.
				result = type.FloorID;
			}
			else if (str == global::Common.Resource.Resource.LayerStatus)
			{
				result = type.FloorStatus;
			}
			else if (str == global::Common.Resource.Resource.Transplant)
			{
				result = type.Move;
			}
			else if (str == global::Common.Resource.Resource.Chl5VAbnormal)
			{
				result = type.Chl5VErr;
			}
			else if (str == global::Common.Resource.Resource.LamTemperature)
			{
				result = type.FloorTemp;
			}
			else if (str == global::Common.Resource.Resource.TakeTray_Discharge)
			{
				result = type.TrayReq;
			}
			else if (str == global::Common.Resource.Resource.TrayEntrance_Left)
			{
				// Left and right variants are distinct resource entries mapped to distinct type
				// members. A label naming one side never returns the other side's value or the
				// unsided TrayIn, provided the entry texts differ.
				result = type.TrayInLeft;
			}
			else if (str == global::Common.Resource.Resource.TrayEntrance_Right)
			{
				result = type.TrayInRight;
			}
			else if (str == global::Common.Resource.Resource.TrayPosition_Left)
			{
				result = type.TrayLocLeft;
			}
			else if (str == global::Common.Resource.Resource.TrayPosition_Right)
			{
				result = type.TrayLocRight;
			}
			else if (str == global::Common.Resource.Resource.Fire_ProDoor)
			{
				result = type.FireDoor;
			}
			else if (str == global::Common.Resource.Resource.MicPositivePre_Left)
			{
				result = type.SlightLeft;
			}
			else if (str == global::Common.Resource.Resource.MicPositivePre_Right)
			{
				result = type.SlightRight;
			}
			else if (str == global::Common.Resource.Resource.LowVacuum_Left)
			{
				result = type.LowVacuumLeft;
			}
			else if (str == global::Common.Resource.Resource.LowVacuum_Right)
			{
				result = type.LowVacuumRight;
			}
			else if (str == global::Common.Resource.Resource.HighVacuum_Left)
			{
				result = type.HighVacuumLeft;
			}
			else if (str == global::Common.Resource.Resource.HighVacuum_Right)
			{
				result = type.HighVacuumRight;
			}
			else if (str == global::Common.Resource.Resource.TrayUp_Down)
			{
				result = type.TrayUpDown;
			}
			else if (str == global::Common.Resource.Resource.EnvironmentTemp_Left)
			{
				result = type.EvnTempLeft;
			}
			else if (str == global::Common.Resource.Resource.EnvironmentTemp_Right)
			{
				result = type.EvnTempRight;
			}
			else if (str == global::Common.Resource.Resource.ErrorCode)
			{
				result = type.ErrCode;
			}
			else if (str == global::Common.Resource.Resource.PLCHeartBeat)
			{
				result = type.PlcHeartBeat;
			}
			else if (str == global::Common.Resource.Resource.PLCAutoRun)
			{
				result = type.PlcAuto;
			}
			else if (str == global::Common.Resource.Resource.ProMachine)
			{
				result = type.AllProtected;
			}
			else if (str == global::Common.Resource.Resource.SystemStartOrStop)
			{
				result = type.SysStartStop;
			}
			else if (str == global::Common.Resource.Resource.Modeswitching)
			{
				result = type.ModeChg;
			}
			else if (str == global::Common.Resource.Resource.AlarmReset)
			{
				result = type.AlarmReset;
			}
			else if (str == global::Common.Resource.Resource.ConnectTest)
			{
				result = type.ConnectTest;
			}
			else if (str == global::Common.Resource.Resource.ComStatus)
			{
				result = type.ConnectStatus;
			}
			else if (str == global::Common.Resource.Resource.barcode)
			{
				result = type.Barcode;
			}
			else if (str == global::Common.Resource.Resource.Tray_SN)
			{
				result = type.TraySN;
			}
			else if (str == global::Common.Resource.Resource.Model)
			{
				result = type.ProductMode;
			}
			else if (str == global::Common.Resource.Resource.PowerCabinetWorkInstructions)
			{
				result = type.PowerWorking;
			}
			else if (str == global::Common.Resource.Resource.ReqFormSignal)
			{
				result = type.ReqFormSignal;
			}
			else if (str == global::Common.Resource.Resource.ConComSignal)
			{
				result = type.FormFinish;
			}
			else if (str == global::Common.Resource.Resource.SmokeAlarm)
			{
				result = type.Smog;
			}
			else if (str == global::Common.Resource.Resource.FormCabinetCalibrationBegin)
			{
				result = type.AutoCalibrationSignal;
			}
			else if (str == global::Common.Resource.Resource.FormCabinetCalibrationFinish)
			{
				result = type.DevCalibrationStatus;
			}
			else if (str == global::Common.Resource.Resource.FormCabinetStatus)
			{
				result = type.FormCabinetStatus;
			}
			else if (str == global::Common.Resource.Resource.OvenNum)
			{
				result = type.OvenNum;
			}
			else if (str == global::Common.Resource.Resource.CavityNum)
			{
				result = type.CavityNum;
			}
			else if (str == global::Common.Resource.Resource.LocationAddress)
			{
				result = type.LocationAddress;
			}
			else if (str == global::Common.Resource.Resource.TempHeatingStop)
			{
				result = type.TempHeatingSwitch;
			}
			else if (str == global::Common.Resource.Resource.checkStart)
			{
				result = type.CheckStart;
			}
			else if (str == global::Common.Resource.Resource.checkResult)
			{
				result = type.CheckResult;
			}
			else if (str == global::Common.Resource.Resource.checkStatus)
			{
				result = type.CheckStatus;
			}
			else if (str == global::Common.Resource.Resource.polarStatus)
			{
				result = type.Polarity;
			}
			else if (str == global::Common.Resource.Resource.PressState)
			{
				result = type.BedStatus;
			}
			else if (str == global::Common.Resource.Resource.Tray1)
			{
				// Tray1 to Tray4 are four separate entries, each mapped to the type member with
				// the same name.
				result = type.Tray1;
			}
			else if (str == global::Common.Resource.Resource.Tray2)
			{
				result = type.Tray2;
			}
			else if (str == global::Common.Resource.Resource.Tray3)
			{
				result = type.Tray3;
			}
			else if (str == global::Common.Resource.Resource.Tray4)
			{
				result = type.Tray4;
			}
			else if (str == global::Common.Resource.Resource.NegativePre1)
			{
				result = type.AirPressure1;
			}
			else if (str == global::Common.Resource.Resource.NegativePre2)
			{
				result = type.AirPressure2;
			}
			else if (str == global::Common.Resource.Resource.NegativePre3)
			{
				result = type.AirPressure3;
			}
			else if (str == global::Common.Resource.Resource.NegativePre4)
			{
				result = type.AirPressure4;
			}
			else if (str == global::Common.Resource.Resource.WhColException)
			{
				result = type.AllColNG;
			}
			else if (str == global::Common.Resource.Resource.MesFireAlarm)
			{
				result = type.MesFireAlarm;
			}
			else if (str == global::Common.Resource.Resource.FireAlarm)
			{
				result = type.FireAlarm;
			}
			else if (str == global::Common.Resource.Resource.FixtureOpen)
			{
				result = type.FixOpen;
			}
			else if (str == global::Common.Resource.Resource.TempDetection1)
			{
				result = type.TempDetection1;
			}
			else if (str == global::Common.Resource.Resource.TempDetection2)
			{
				result = type.TempDetection2;
			}
			else if (str == global::Common.Resource.Resource.TempDetection3)
			{
				result = type.TempDetection3;
			}
			else if (str == global::Common.Resource.Resource.TempDetection4)
			{
				result = type.TempDetection4;
			}
			else if (str == global::Common.Resource.Resource.TempDetection5)
			{
				result = type.TempDetection5;
			}
			else if (str == global::Common.Resource.Resource.TempDetection6)
			{
				result = type.TempDetection6;
			}
			else if (str == global::Common.Resource.Resource.TempDetection7)
			{
				result = type.TempDetection7;
			}
			else if (str == global::Common.Resource.Resource.TempDetection8)
			{
				result = type.TempDetection8;
			}
			else if (str == global::Common.Resource.Resource.TempDetection9)
			{
				result = type.TempDetection9;
			}
			else if (str == global::Common.Resource.Resource.panStatus)
			{
				// panStatus maps to FanState1, while CoolFanState maps to FanState. The numbered
				// member comes from the entry without a number, so check this pairing before
				// matching labels to fan members by name.
				result = type.FanState1;
			}
			else if (str == global::Common.Resource.Resource.TrayCodeRight)
			{
				result = type.TrayCodeRight;
			}
			else if (str == global::Common.Resource.Resource.lockStatus)
			{
				result = type.LockStatus;
			}
			else if (str == global::Common.Resource.Resource.TrayRuntime)
			{
				result = type.TrayRuntime;
			}
			else if (str == global::Common.Resource.Resource.BlowerState)
			{
				result = type.BlowerState1;
			}
			else if (str == global::Common.Resource.Resource.CoolFanState)
			{
				result = type.FanState;
			}
			else if (str == global::Common.Resource.Resource.TrayStatus)
			{
				result = type.TrayStatus;
			}
			else if (str == global::Common.Resource.Resource.RollLineStatus)
			{
				result = type.RolLineStatus;
			}
			else if (str == global::Common.Resource.Resource.FinishedTest)
			{
				result = type.FinishedSignal;
			}
			else if (str == global::Common.Resource.Resource.AbnormSignal)
			{
				result = type.Abnsignal;
			}
			else if (str == global::Common.Resource.Resource.JackingCylStatus)
			{
				result = type.JackCylStatus;
			}
			else if (str == global::Common.Resource.Resource.LeftPushCylStatus)
			{
				result = type.Lpushcylstatus;
			}
			else if (str == global::Common.Resource.Resource.RightPushCylStatus)
			{
				result = type.Rpushcylstatus;
			}
			else if (str == global::Common.Resource.Resource.LeftGrip1CylStatus)
			{
				// The left/right grip cylinder entries carry their digit in the entry name. Each
				// of the four maps to its own member, and none is built by appending a suffix.
				result = type.Lgrip1CylStatus;
			}
			else if (str == global::Common.Resource.Resource.LeftGrip2CylStatus)
			{
				result = type.Lgrip2CylStatus;
			}
			else if (str == global::Common.Resource.Resource.RightGrip1CylStatus)
			{
				result = type.Rgrip1CylStatus;
			}
			else if (str == global::Common.Resource.Resource.RightGrip2CylStatus)
			{
				result = type.Rgrip2CylStatus;
			}
			else if (str == global::Common.Resource.Resource.CylSensorAlarm)
			{
				result = type.CylSensorAlarm;
			}
			else if (str == global::Common.Resource.Resource.SecDoorAlarm)
			{
				result = type.SecDoorAlarm;
			}
			else if (str == global::Common.Resource.Resource.MotFlowAlarm)
			{
				result = type.MotFlowAlarm;
			}
			else if (str == global::Common.Resource.Resource.Emergstopalarm)
			{
				result = type.EmeStopAlarm;
			}
			else if (str == global::Common.Resource.Resource.chargModuleStatus)
			{
				result = type.ChargModuleStatus;
			}
			else if (str == global::Common.Resource.Resource.upProbecylStatus)
			{
				result = type.UpProbecylStatus;
			}
			else if (str == global::Common.Resource.Resource.lwProbecylStatus)
			{
				result = type.LwProbecylStatus;
			}
			else if (str == global::Common.Resource.Resource.servoAxisAlarm)
			{
				result = type.ServoAxisAlarm;
			}
			else if (str == global::Common.Resource.Resource.processStatus)
			{
				result = type.ProcessStatus;
			}
			else if (str == global::Common.Resource.Resource.PressControl)
			{
				result = type.PressControl;
			}
			else if (str == global::Common.Resource.Resource.COAlarm)
			{
				result = type.COAlarm;
			}
			else if (str == global::Common.Resource.Resource.CylinderValue + "(Kg)")
			{
				// The label here is the CylinderValue entry followed directly by the literal
				// "(Kg)", with no space. If CylinderValue yields "C", only the exact input "C(Kg)"
				// returns CylinderValue; plain "C" or "C (Kg)" do not take this branch.
				result = type.CylinderValue;
			}
			else if (str == global::Common.Resource.Resource.PretestStatus)
			{
				result = type.PretestStatus;
			}
			else if (str == global::Common.Resource.Resource.Clipstate)
			{
				result = type.Clipstate;
			}
			else if (str == global::Common.Resource.Resource.PowerStatus)
			{
				result = type.PowerStatus;
			}
			else if (str == global::Common.Resource.Resource.EmeStop)
			{
				result = type.EmeStop;
			}
			else if (str == global::Common.Resource.Resource.Cellloading)
			{
				result = type.CellLoading;
			}
			else if (str == global::Common.Resource.Resource.Modeswitching)
			{
				result = type.ModeSwitching;
			}
			else if (str == global::Common.Resource.Resource.Celldischarge)
			{
				result = type.CellDischarge;
			}
			else if (str == global::Common.Resource.Resource.Clippressurechangesignal)
			{
				result = type.ClipPressureChangeSignal;
			}
			else if (str == global::Common.Resource.Resource.Clippressurechangevalue)
			{
				result = type.ClipPressureChangeValue;
			}
			else if (str == global::Common.Resource.Resource.SendProcessrequest)
			{
				result = type.SendProcessRequest;
			}
			else if (str == global::Common.Resource.Resource.Electricclipismaterial)
			{
				result = type.ElectricClipisMaterial;
			}
			else if (str == global::Common.Resource.Resource.workStatus)
			{
				result = type.WorkStatus;
			}
			else if (str == global::Common.Resource.Resource.smoke2)
			{
				result = type.Smoke2;
			}
			else if (str == global::Common.Resource.Resource.GratingStatus)
			{
				result = type.GratingStatus;
			}
			else if (str == global::Common.Resource.Resource.ValveFailure)
			{
				result = type.ValveFailure;
			}
			else if (str == global::Common.Resource.Resource.ValveSwitch)
			{
				result = type.ValveSwitch;
			}
			else if (str == global::Common.Resource.Resource.ElectricBox)
			{
				result = type.ElectricBox;
			}
			else if (str == global::Common.Resource.Resource.FirstReport)
			{
				result = type.FirstReport;
			}
			else if (str == global::Common.Resource.Resource.ProRequest + "1")
			{
				// The digit is appended to ProRequest. If ProRequest yields "P", the input "P1"
				// lands here and "P2" on the next branch, while bare "P" was already matched
				// earlier as Req.
				result = type.Req1;
			}
			else if (str == global::Common.Resource.Resource.ProRequest + "2")
			{
				result = type.Req2;
			}
			else if (str == global::Common.Resource.Resource.Suspension)
			{
				result = type.Suspension;
			}
			else if (str == global::Common.Resource.Resource.PowerCabinetWorkInstructions)
			{
				result = type.PowerCabinetWorkInstructions;
			}
			else if (str == global::Common.Resource.Resource.CellInfo)
			{
				result = type.CellInfo;
			}
			else if (str == global::Common.Resource.Resource.FinishedTest + "2")
			{
				// FinishedTest with a digit appended covers 2, 3 and 4 only. The bare entry maps
				// earlier to FinishedSignal, and there is no "1" form, so FinishedTest + "1"
				// reaches undefine unless some other entry holds that exact text.
				result = type.TheTestIsCompleted_2;
			}
			else if (str == global::Common.Resource.Resource.FinishedTest + "3")
			{
				result = type.TheTestIsCompleted_3;
			}
			else if (str == global::Common.Resource.Resource.FinishedTest + "4")
			{
				result = type.TheTestIsCompleted_4;
			}
			else if (str == global::Common.Resource.Resource.Transplant2 + "-2")
			{
				// The Transplant2 forms put a hyphen before the digit, unlike the FinishedTest and
				// chargModuleStatus forms. If Transplant2 yields "T", then "T-2" matches here,
				// "T2" does not take this branch, and bare "T" was already mapped to Move2.
				result = type.RemoveSignals_2;
			}
			else if (str == global::Common.Resource.Resource.Transplant2 + "-3")
			{
				result = type.RemovedSignal_3;
			}
			else if (str == global::Common.Resource.Resource.Transplant2 + "-4")
			{
				result = type.RemoveSignal_4;
			}
			else if (str == global::Common.Resource.Resource.chargModuleStatus + "2")
			{
				// chargModuleStatus with "2", "3" or "4" appended gives the numbered
				// ChargingModuleTestingState members. The bare entry was mapped earlier to
				// ChargModuleStatus.
				result = type.ChargingModuleTestingState_2;
			}
			else if (str == global::Common.Resource.Resource.chargModuleStatus + "3")
			{
				result = type.ChargingModuleTestingState_3;
			}
			else if (str == global::Common.Resource.Resource.chargModuleStatus + "4")
			{
				result = type.ChargingModuleTestingState_4;
			}
			else if (str == global::Common.Resource.Resource.FixStatus)
			{
				result = type.FixStatus;
			}
			else if (str == global::Common.Resource.Resource.FormErr)
			{
				result = type.FormErr;
			}
			else if (str == global::Common.Resource.Resource.BedpressClose)
			{
				result = type.BedpressClose;
			}
			else if (str == global::Common.Resource.Resource.TrayInPlace3)
			{
				result = type.TrayInPlace3;
			}
			else if (str == global::Common.Resource.Resource.TrayInPlace4)
			{
				result = type.TrayInPlace4;
			}
			else if (str == global::Common.Resource.Resource.PressInPlace)
			{
				result = type.PressInPlace;
			}
			else if (str == global::Common.Resource.Resource.NetWorkMsg0Send43)
			{
				// The type member name here does not echo the resource entry name. This branch is
				// what ties NetWorkMsg0Send43 to DrawBackInPlace, so keep it in step when renaming
				// either one.
				result = type.DrawBackInPlace;
			}
			else if (str == global::Common.Resource.Resource.Ch1BarNo)
			{
				// Ch1BarNo to Ch4BarNo are tested here and Ch5BarNo to Ch8BarNo further down. The
				// split does not change any result as long as the eight entry texts differ,
				// because each is a separate exact-match test.
				result = type.Ch1BarNo;
			}
			else if (str == global::Common.Resource.Resource.Ch2BarNo)
			{
				result = type.Ch2BarNo;
			}
			else if (str == global::Common.Resource.Resource.Ch3BarNo)
			{
				result = type.Ch3BarNo;
			}
			else if (str == global::Common.Resource.Resource.Ch4BarNo)
			{
				result = type.Ch4BarNo;
			}
			else if (str == global::Common.Resource.Resource.TheTestStops)
			{
				result = type.TheTestStops;
			}
			else if (str == global::Common.Resource.Resource.SuspendRequest)
			{
				result = type.TestPause;
			}
			else if (str == global::Common.Resource.Resource.IntoState)
			{
				result = type.IntoState;
			}
			else if (str == global::Common.Resource.Resource.AbnormalTest)
			{
				result = type.AbnormalTest;
			}
			else if (str == global::Common.Resource.Resource.ProcessStepRecipeSelection)
			{
				result = type.ProcessStepRecipeSelection;
			}
			else if (str == global::Common.Resource.Resource.BatteriesCodeUploaded)
			{
				result = type.BatteriesCodeUploaded;
			}
			else if (str == global::Common.Resource.Resource.PowerHasBeenReadInto)
			{
				result = type.PowerHasBeenReadInto;
			}
			else if (str == global::Common.Resource.Resource.Ch5BarNo)
			{
				result = type.Ch5BarNo;
			}
			else if (str == global::Common.Resource.Resource.Ch6BarNo)
			{
				result = type.Ch6BarNo;
			}
			else if (str == global::Common.Resource.Resource.Ch7BarNo)
			{
				result = type.Ch7BarNo;
			}
			else if (str == global::Common.Resource.Resource.Ch8BarNo)
			{
				result = type.Ch8BarNo;
			}
			else if (str == global::Common.Resource.Resource.SuspendRequest)
			{
				result = type.ReqPause;
			}
			else if (str == global::Common.Resource.Resource.LayerShield)
			{
				result = type.LayerShield;
			}
			else if (str == global::Common.Resource.Resource.ChlErr)
			{
				result = type.ChlErr;
			}
			else if (str == global::Common.Resource.Resource.ChlLineCkeck)
			{
				result = type.ChlLineCkeck;
			}
			else if (str == global::Common.Resource.Resource.CellState)
			{
				// CellState yields LibraryState, another pairing that only this branch records
				// within this method.
				result = type.LibraryState;
			}
			else if (str == global::Common.Resource.Resource.NoAllowFeed)
			{
				result = type.NoAllowFeed;
			}
			else if (str == global::Common.Resource.Resource.FixAlarm)
			{
				result = type.FixAlarm;
			}
			else if (str == global::Common.Resource.Resource.voltAutoCheckBeforeAfterTest)
			{
				// This is the last branch. A new mapping can go anywhere in the chain only if its
				// text differs from every other tested text, including the suffixed forms;
				// otherwise the earlier branch wins and the new one is never reached.
				result = type.VoltAutoCheck;
			}
			// Returns the value set by the single matching branch, or the undefine default. An
			// unmatched label is not treated as an error here; the caller decides what undefine
			// means.
			return result;
		}
	}
}
