using System;
using System.Windows.Forms;

namespace Common
{
    public partial class Step
    {
        private void CheckMustSet(SystemSet sysSet)
        {
            if (sysSet.MustSetCreator && string.IsNullOrWhiteSpace(Creator))
            {
                StepErr err = new StepErr();
                if (sysSet.StartModee == SystemSet.StartMode.N2
                    || sysSet.StartModee == SystemSet.StartMode.ShortingM_AUTO
                    || sysSet.StartModee == SystemSet.StartMode.C2_general
                    || sysSet.StartModee == SystemSet.StartMode.Shorting
                    || sysSet.StartModee == SystemSet.StartMode.Shorting_TFE
                    || sysSet.StartModee == SystemSet.StartMode.QH_Manual_Cap
                    || SystemSet.IsQHAutoProject(sysSet.StartModee) || SystemSet.IsL52AutoProject(sysSet.StartModee)
                    || SystemSet.IsC2AutoProject(sysSet.StartModee))
                {
                    err.Error = Common.Resource.Resource.mulstSetWorkNumnber;
                }
                else
                {
                    err.Error = Common.Resource.Resource.mustSetCreator;
                }

                _listCheckErr.Add(err);
            }

            if (sysSet.MustSetSn
                || (BackupParam != null && BackupParam.FileNameTypee == BackupParam.FileNameType.Batch))
            {
                if (string.IsNullOrWhiteSpace(SN))
                {
                    StepErr err = new StepErr();
                    err.Error = Common.Resource.Resource.mustSetSn;
                    _listCheckErr.Add(err);
                }
            }

            if (sysSet.MustSetReamrk && string.IsNullOrWhiteSpace(Remark))
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.mustSetRemark;
                _listCheckErr.Add(err);
            }

            if (sysSet.MustSetBatteryMass && string.IsNullOrWhiteSpace(BatteryMass))
            {
                StepErr err = new StepErr();
                err.Error = Common.Resource.Resource.mustSetBatteryMassParam;
                _listCheckErr.Add(err);
            }

            foreach (var v in sysSet.ListMustSetGloble)
            {
                switch (v)
                {
                    case SysStepLimit.type.recordTime:
                        if (string.IsNullOrWhiteSpace(_wholePrt.recordTime) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.recordTime);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.recordVolt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.recordVolt) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.recordVolt);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.recordCurr:
                        if (string.IsNullOrWhiteSpace(_wholePrt.recordCurr) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.recordCurr);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.recordAuxTime:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxRecordTime) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxRecordTime);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.recordAuxVolt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxRecordVolt) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxRecordVolt);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.recordAuxTemp:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxRecordTemp) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxRecordTemp);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtVoltL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtVoltL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtVoltL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtVoltH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtVoltH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtVoltH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtCurrL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtCurrL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtCurrL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtCurrH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtCurrH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtCurrH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtCapH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtCapH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtCapH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtCapL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtCapL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtCapL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDelay:
                        if (string.IsNullOrWhiteSpace(_wholePrt.delayTime) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.delayPrt);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtAuxVoltL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxVoltL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtAuxVoltH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxPrtVoltH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxVoltH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtAuxTempL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxTempL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtAuxTempH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxPrtTempH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.auxTempH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtTempContinueL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxTempContinueL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.tempContinueL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtTempContinueH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxTempContinueH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.tempContinueH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtAuxDiffVolt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.auxPrtDiffVolt) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtAuxDiffVolt);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtCycleIR:
                        if (string.IsNullOrWhiteSpace(_wholePrt.CycleIR) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.cycleIR);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtTempBoxTempH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.TempBoxTempH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.tempBoxTempH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtTempBoxTempL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.TempBoxTempL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.tempBoxTempL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtTempBoxPressH:
                        if (string.IsNullOrWhiteSpace(_wholePrt.TempBoxPressH) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.tempBoxPressH);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtTempBoxPressL:
                        if (string.IsNullOrWhiteSpace(_wholePrt.TempBoxPressL) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.tempBoxPressL);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtJumpVolt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.voltJumpValue) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.voltDropValue);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtVoltInspect:
                        if (string.IsNullOrWhiteSpace(_wholePrt.voltInspect) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.voltInspectBias);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtVoltInspectCnd:
                        if (string.IsNullOrWhiteSpace(_wholePrt.voltInspectCnd) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.voltInspectCnd);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtCCDCPortDiffVolt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.CCDCPortDiffVolt) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.CC_DCPortDiffVolt);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDeltaVUpper:
                        if (string.IsNullOrWhiteSpace(_wholePrt.DeltaVUpper) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.DeltaVUpper);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDeltaVLower:
                        if (string.IsNullOrWhiteSpace(_wholePrt.DeltaVLower) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.DeltaVLower);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDeltaIUpper:
                        if (string.IsNullOrWhiteSpace(_wholePrt.DeltaIUpper) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.DeltaIUpper);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDeltaILower:
                        if (string.IsNullOrWhiteSpace(_wholePrt.DeltaILower) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.DeltaILower);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDTdt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.DTemp) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, "dTdt");
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDelayStep:
                        if (string.IsNullOrWhiteSpace(_wholePrt.delayStep) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.delayStep);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDelayContinue:
                        if (string.IsNullOrWhiteSpace(_wholePrt.delayContinue) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.delayContinue);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtDelayMainAux:
                        if (string.IsNullOrWhiteSpace(_wholePrt.delayMainAux) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.delayMainAux);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtBfgsVolt:
                        if (string.IsNullOrWhiteSpace(_wholePrt.prtBfgsVolt) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error =
                                string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.prtBfgsVolt);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.plat1:
                        if (string.IsNullOrWhiteSpace(_wholePrt.platVolt1) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.PlatVolt1);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.plat2:
                        if (string.IsNullOrWhiteSpace(_wholePrt.platVolt2) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.PlatVolt2);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.plat3:
                        if (string.IsNullOrWhiteSpace(_wholePrt.platVolt3) && !IsAllStepPrtSet(v))
                        {
                            StepErr err = new StepErr();
                            err.Error = string.Format(Common.Resource.Resource1.globalNotSet, Common.Resource.Resource.PlatVolt3);
                            if (sysSet.ListMustSetTipOnly.Contains(v))
                            {
                                err.IsWarning = true;
                                _listCheckWarning.Add(err);
                            }
                            else
                            {
                                _listCheckErr.Add(err);
                            }
                        }
                        break;
                    case SysStepLimit.type.prtVoltLContinueDelayTime:
                        break;
                    case SysStepLimit.type.prtEndVoltH:
                        break;
                    case SysStepLimit.type.prtEndVoltL:
                        break;
                    case SysStepLimit.type.prtCVDeltaIDelay:
                        break;
                    case SysStepLimit.type.PresetReserveTimePause:
                        break;
                    case SysStepLimit.type.SwitchAuxElectrode:
                        break;
                    case SysStepLimit.type.VoltIntervalDiff:
                        break;
                    case SysStepLimit.type.StepStartVoltDelay:
                        break;
                    case SysStepLimit.type.ChgDchgTimePrt:
                        break;
                    case SysStepLimit.type.ChgDchgStartVoltRate:
                        break;
                    case SysStepLimit.type.CycleCCapChange:
                        break;
                    case SysStepLimit.type.CycleDCapChange:
                        break;
                    case SysStepLimit.type.CycleEndCCap:
                        break;
                    case SysStepLimit.type.StepStartCurrDelay:
                        break;
                    case SysStepLimit.type.CycleCapEnable:
                        break;
                    case SysStepLimit.type.CapCountEnable:
                        break;
                    case SysStepLimit.type.Remark:
                        break;
                    case SysStepLimit.type.TempFlow:
                        break;
                    case SysStepLimit.type.CurrRange:
                        break;
                    case SysStepLimit.type.prtPowerL:
                        break;
                    case SysStepLimit.type.prtPowerH:
                        break;
                    case SysStepLimit.type.StepStartCurrLowerDelay:
                        break;
                    case SysStepLimit.type.prtEngH:
                        break;
                    case SysStepLimit.type.prtTempH:
                        break;
                    case SysStepLimit.type.prtTempL:
                        break;
                    case SysStepLimit.type.prtSingleVoltH:
                        break;
                    case SysStepLimit.type.prtSingleVoltL:
                        break;
                    case SysStepLimit.type.VoltJumpDiff:
                        break;
                    case SysStepLimit.type.CndPressRate:
                        break;
                    case SysStepLimit.type.VoltWiringPrt:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 检查当前限值是否在量程内
        /// </summary>
        private void CheckRange(double dMinCurrRange, double dCurrRange, int nVoltRange, bool bAux, int nAuxVoltRange, int nAuxTempRange, SystemSet sysSet, Device dev)
        {
            if (_wholePrt == null)
                return;
            CheckRecord(dMinCurrRange, dCurrRange, nVoltRange, sysSet);
            CheckProtect(dCurrRange, nVoltRange, sysSet, dev);
            CheckPlatVolt(nVoltRange);
            CheckAuxRecord(nAuxVoltRange, nAuxTempRange, bAux, sysSet);
            CheckAuxProtect(nAuxVoltRange, nAuxTempRange, sysSet, bAux);
        }

        private void CheckRecord(double dMinCurrRange, double dCurrRange, int nVoltRange, SystemSet sysSet)
        {
            //过滤时间
            if (!string.IsNullOrWhiteSpace(_wholePrt.recordTime))
            {
                double dTime = 0;
                double.TryParse(_wholePrt.recordTime, out dTime);
                double dMinTime = 0;
                double.TryParse(sysSet.MinRecordTime, out dMinTime);
                if (dTime < dMinTime)
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.TimeRecordLessThan, sysSet.MinRecordTime)));
                }
                else if (BTS.IsZero(dTime))
                {
                    _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.canNotZero, Common.Resource.Resource.recordTime)));
                }

                if (sysSet.DicStepGlobelParamMax.ContainsKey(SysStepLimit.StepGlobelParamSet.RecordTime) && !string.IsNullOrWhiteSpace(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.RecordTime]))
                {
                    double dGlobelTime = 0;
                    double.TryParse(sysSet.DicStepGlobelParamMax[SysStepLimit.StepGlobelParamSet.RecordTime], out dGlobelTime);
                    if (dTime > dGlobelTime)
                    {
                        _listCheckErr.Add(new StepErr(string.Format(Common.Resource.Resource1.TimeRecordOutOfMax, dGlobelTime)));
                    }
                }
            }

            //电流过滤
            if (!string.IsNullOrWhiteSpace(_wholePrt.recordCurr))
            {
                double dCurr = 0;
                double.TryParse(_wholePrt.recordCurr, out dCurr);
                if (System.Math.Abs(dCurr) < dMinCurrRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                    {
                        _listCheckErr.Add(new StepErr(Resource.Resource.CurrRecordTooSmall));
                    }
                    else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                    {
                        _listCheckWarning.Add(new StepErr(Resource.Resource.CurrRecordTooSmall, true));
                    }
                }

                if (System.Math.Abs(dCurr) > dCurrRange)
                {
                    _listCheckErr.Add(new StepErr(Common.Resource.Resource.currRecordOutofRange));
                }
            }

            //电压过滤
            if (!string.IsNullOrWhiteSpace(_wholePrt.recordVolt))
            {
                double dVolt = 0;
                double.TryParse(_wholePrt.recordVolt, out dVolt);
                dVolt /= 10000;
                if (System.Math.Abs(dVolt) < nVoltRange * sysSet.Precision)
                {
                    if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Forbit)
                    {
                        _listCheckErr.Add(new StepErr(Resource.Resource.VoltRecordTooSmall));
                    }
                    else if (sysSet.TipWhenRecordLessThanThousand == SystemSet.TipType.Tip)
                    {
                        _listCheckWarning.Add(new StepErr(Resource.Resource.VoltRecordTooSmall, true));
                    }
                }
                if (System.Math.Abs(dVolt) > nVoltRange)
                {
                    _listCheckErr.Add(new StepErr(Resource.Resource.voltRecordOutofRange));
                }
            }
        }

    }

}
