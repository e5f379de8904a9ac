/*
 * Checks a recipe against the capabilities of one device and records a StepErr for each feature
 * the recipe uses that the device does not support. CheckGarvimexVer walks ListStep in order and
 * tests each step's control value, voltage limit, condition lists, protection settings, step-type
 * features, random and custom-variable use, and record settings against the device's Enable flags
 * and its DevType. It then checks the recipe-wide settings in StepGlobalPrt and ListGarravex.
 * Last, it loads the system global protection for the device. Errors are appended to _listCheckErr
 * and the single warning case to _listCheckWarning. Nothing here clears either list, so results
 * add to whatever the lists already hold.
 */
using System;

namespace Common {

    public partial class Step {
        /// <summary>
        /// Results come only from appending to the shared lists. The method returns nothing, and a
        /// null dev returns before any check is made. Many checks compare dev.DevType &lt;
        /// DevType.type.BTS80, which relies on enum ordering: any device type declared before BTS80
        /// counts as lacking the newer features. Step errors carry the step ID as text and the step
        /// type, so the caller can point at the offending step. Recipe-wide errors use an empty ID
        /// and StepType.type.undefine. bAddDev is used only when loading the system global
        /// protection at the end.
        /// </summary>
        public void CheckGarvimexVer (Device dev, bool bAddDev) {
            if (dev == null) {
                return;
            }

            // Each step is checked on its own, and one step can add several errors. The same error
            // type can appear more than once for a step. For example, an OcvAcr control together
            // with an OcvAcr condition on a device without EnableOcvAcr gives two EnableOcvAcr
            // errors.
            foreach (StepItem item in ListStep) {
                // Control checks apply to ctrl steps and to any step type whose integer value is
                // above 31. For example, a type with value 32 enters this block, while a type with
                // value 31 enters only if it is ctrl. Steps without a control value skip the whole
                // block.
                if ((item.StepTypee == StepType.type.ctrl || (int) item.StepTypee > 31) && item.Limit.ctrlValue != null) {
                    if (item.Limit.ctrlValue == null) {
                        continue;
                    }
                    // An OCV/ACR control needs the device's OcvAcr support. The error type matches
                    // the one used for OcvAcr conditions further down.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.OcvAcr) {
                        if (dev.EnableOcvAcr == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableOcvAcr, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // A BMS data frame control counts here only when it defines at least one
                    // frame. Without BMS data support, the step gets a single EnableBmsData error
                    // and the CAN FD bin check is skipped. Only a device that supports BMS data
                    // goes on to the bin check.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame && item.Limit.ctrlValue.GetBmsDataFrameCount () > 0) {
                        if (!dev.EnableBmsData) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableBmsData, item.StepID.ToString (), item.StepTypee));
                        } else {
                            // FindIndex returns the first entry sent as Bin that holds at least
                            // one message, or -1 if there is none. An entry with a null or empty
                            // message list does not count. A Bin entry that has messages on a
                            // device without CAN FD bin support adds the EnableCanFdBinData error
                            // once for the step.
                            int index = item.Limit.ctrlValue.ListBinGarravex.FindIndex (p => p.sendType == GARRAVEX.Type.Bin && p.messages != null && p.messages.Count > 0);
                            if (item.Limit.ctrlValue.ListBinGarravex != null && index != -1 && !dev.EnableCanFdBinData) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCanFdBinData, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                    }
                    // A pressure sensor control needs EnablePressureSensor. The pressure sensor
                    // condition type further down checks the same flag but reports a different
                    // error type.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.PressureSensorCtrl) {
                        if (dev.EnablePressureSensor == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressureSensorCtrl, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // A vacuum N2 trigger control is gated by the same EnableVacuumN2Value flag as
                    // the VacuumN2Value condition. The error type, EnableVacuumN2Trigger, names
                    // the control rather than the condition.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.VacuumN2Trigger) {
                        if (dev.EnableVacuumN2Value == false) {
                            if (dev.EnableVacuumN2Value == false) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableVacuumN2Trigger, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                    }
                    // This BMS data frame check runs whether or not any frames are defined. A
                    // device without ASCII support can only send ASCII messages over RS485 Bin.
                    // The break exits only the message loop, so each offending GARRAVEX adds one error.
                    // For example, two RS485 Bin entries that each hold a non-ASCII message give
                    // two ASCII errors for the same step.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.BmsDataFrame) {
                        var ctrlbms485 = item.Limit.ctrlValue.ListBinGarravex.FindAll (p => p.sendType == GARRAVEX.Type.Rs485Bin);
                        if (ctrlbms485 != null && ctrlbms485.Count > 0) {
                            if (!dev.EnableASCII) {
                                foreach (var garravex in ctrlbms485) {
                                    foreach (var msg in garravex.messages) {
                                        if (msg.DataType != GARRAVEXMessage.Type.ASCII) {
                                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.ASCII, item.StepID.ToString (), item.StepTypee));
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Environment control is a newer-device feature. Any device type ordered below
                    // BTS80 gets EnableEnvironmentCtrl.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.Environment) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableEnvironmentCtrl, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // Both adapter parameter control kinds depend on the one EnableAdapterFun
                    // flag. They report different error types, so the caller can tell which
                    // control kind was used.
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterCustomParam) {
                        if (dev.EnableAdapterFun == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapterCustomParam, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (item.Limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam) {
                        if (dev.EnableAdapterFun == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapterFunParam, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                }

                // A blank voltage limit skips the check. Otherwise the text is parsed with
                // double.Parse, which uses the current culture and throws FormatException on text
                // that is not a number. For example, "-2.5" on a device without EnableNegativeVolt
                // adds an error, while "0" or "3.6" add nothing.
                if (!string.IsNullOrWhiteSpace (item.Limit.limitVolt)) {
                    if (double.Parse (item.Limit.limitVolt) < 0) {
                        if (!dev.EnableNegativeVolt) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableNegativeVolt, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                }
                // Every condition in the step's general condition list is matched against the
                // device. Two conditions of the same kind on an unsupported device each add their
                // own error.
                foreach (ConditionStep cnd in item.Limit.ListCondition) {
                    // Both OCV/ACR condition variants depend on EnableOcvAcr and report the same
                    // error type.
                    if (cnd.ConditionType == ConditionStep.type.OcvAcr || cnd.ConditionType == ConditionStep.type.OcvAcr2) {
                        if (dev.EnableOcvAcr == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableOcvAcr, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // Water parameter conditions need EnableWater.
                    if (cnd.ConditionType == ConditionStep.type.WaterParam) {
                        if (dev.EnableWater == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableWater, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // Pressure sensor conditions report EnablePressureSensor. The pressure sensor
                    // control above reports EnablePressureSensorCtrl for the same flag.
                    if (cnd.ConditionType == ConditionStep.type.PressureSensor) {
                        if (!dev.EnablePressureSensor) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressureSensor, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.VacuumN2Value) {
                        if (!dev.EnableVacuumN2Value) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableVacuumN2Value, item.StepID.ToString (), item.StepTypee));
                        }
                    }

                    // From here through TotalCap and TotalEng, the rate, environment, BMS send,
                    // analytic throw and PLC conditions are gated only on device type. None of
                    // them has its own Enable flag, so any type below BTS80 fails each of them.
                    if (cnd.ConditionType == ConditionStep.type.VoltRate) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableVoltRate, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.PressRate) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressRate, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.TempRate) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTempRate, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.Environment) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableEnvironment, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.BmsSendWriteSignal) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableBmsSend, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.AnalyticThrow) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAnaylicThrow, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.PlcCondition) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePlcCondition, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // ExternalAdapter conditions check EnableAdapter. AdapterConvert and
                    // AdapterParamSet below check the separate EnableAdapterFun flag.
                    if (cnd.ConditionType == ConditionStep.type.ExternalAdapter) {
                        if (dev.EnableAdapter == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapter, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.AdapterConvert) {
                        if (dev.EnableAdapterFun == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapterConvert, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (cnd.ConditionType == ConditionStep.type.AdapterParamSet) {
                        if (dev.EnableAdapterFun == false) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapterParamSet, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // TotalCap and TotalEng are exclusive condition types. At most one of the two
                    // errors can come from a single condition through this pair.
                    if (cnd.ConditionType == ConditionStep.type.TotalCap) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalCap, item.StepID.ToString (), item.StepTypee));
                        }
                    } else if (cnd.ConditionType == ConditionStep.type.TotalEng) {
                        if (dev.DevType < DevType.type.BTS80) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalEng, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    // Expression and set conditions are first checked for the range feature and
                    // then for their content. A condition that fails both adds errors from each
                    // part.
                    if (cnd.ConditionType == ConditionStep.type.expression || cnd.ConditionType == ConditionStep.type.set) {
                        if (cnd.FuncParam != null && cnd.FuncParam.IsSetRange) {
                            // con starts as supported and is cleared by either rule. For example,
                            // on a BTS80-or-newer device that DevType.Is4SNormal accepts, a set
                            // condition with a range passes. An expression condition with a range
                            // on that same device adds EnablePrtCurveExpressionRange.
                            bool con = true;
                            if (dev.DevType < DevType.type.BTS80) {
                                con = false;
                            }
                            if (cnd.ConditionType == ConditionStep.type.expression && DevType.Is4SNormal (dev.DevType)) {
                                con = false;
                            }
                            if (!con) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtCurveExpressionRange, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                        if (cnd.ConditionType == ConditionStep.type.expression) {
                            // The expression text is searched for the keys that Expression.Key
                            // gives for TotalCap and TotalEng. On an older device each key found
                            // adds its own error, so an expression using both gives two errors.
                            if (dev.DevType < DevType.type.BTS80 && cnd.Expression.Contains (Expression.Key (Expression.ValueType.TotalCap))) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalCap, item.StepID.ToString (), item.StepTypee));
                            }
                            if (dev.DevType < DevType.type.BTS80 && cnd.Expression.Contains (Expression.Key (Expression.ValueType.TotalEng))) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalEng, item.StepID.ToString (), item.StepTypee));
                            }
                            // A blank expression is not compiled. Otherwise ExpressionFile.Complit
                            // returning null marks a compile failure, and the text it writes into
                            // reulst2 becomes the error message. reulst is passed without ref, so
                            // any change made to it inside the call is not seen here.
                            if (!string.IsNullOrWhiteSpace (cnd.Expression)) {
                                int reulst = 0;
                                string reulst2 = string.Empty;
                                if (ExpressionFile.Complit (cnd.Expression, ref reulst2, reulst) == null) {
                                    _listCheckErr.Add (new StepErr (reulst2, item.StepID.ToString (), item.StepTypee));
                                }
                            }
                        } else if (cnd.ConditionType == ConditionStep.type.set) {
                            // A set condition that writes a global variable is checked on both its
                            // user variable ID and its IS variable ID. On an older device TotalCap
                            // is tested first, so a condition naming TotalCap on one ID and
                            // TotalEng on the other reports only EnableTotalCap.
                            if (cnd.GlobleType == ConditionStep.SetType.Global) {
                                if (dev.DevType < DevType.type.BTS80) {
                                    if (cnd.GlobleVarUserID == Expression.ValueType.TotalCap || cnd.ISGlobleVarID == Expression.ValueType.TotalCap) {
                                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalCap, item.StepID.ToString (), item.StepTypee));
                                    } else if (cnd.GlobleVarUserID == Expression.ValueType.TotalEng || cnd.ISGlobleVarID == Expression.ValueType.TotalEng) {
                                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalEng, item.StepID.ToString (), item.StepTypee));
                                    }
                                }

                                // Variable IDs at or above custom10 need EnableLastNCycleCap. The
                                // user variable ID is tested before the IS variable ID, and the
                                // else-if reports at most one of them. This StepErr constructor
                                // takes the offending variable ID in place of a limit type.
                                if (!dev.EnableLastNCycleCap && cnd.GlobleVarUserID >= Expression.ValueType.custom10) {
                                    _listCheckErr.Add (new StepErr (cnd.GlobleVarUserID, item.StepID.ToString (), item.StepTypee));
                                } else if (!dev.EnableLastNCycleCap && cnd.ISGlobleVarID >= Expression.ValueType.custom10) {
                                    _listCheckErr.Add (new StepErr (cnd.ISGlobleVarID, item.StepID.ToString (), item.StepTypee));
                                }
                            } else if (cnd.GlobleType == ConditionStep.SetType.Expression) {
                                if (dev.DevType < DevType.type.BTS80 && cnd.Expression.Contains (Expression.Key (Expression.ValueType.TotalCap))) {
                                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalCap, item.StepID.ToString (), item.StepTypee));
                                }
                                if (dev.DevType < DevType.type.BTS80 && cnd.Expression.Contains (Expression.Key (Expression.ValueType.TotalEng))) {
                                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTotalEng, item.StepID.ToString (), item.StepTypee));
                                }
                                if (!string.IsNullOrWhiteSpace (cnd.Expression)) {
                                    int reulst = 0;
                                    string reulst2 = string.Empty;
                                    if (ExpressionFile.Complit (cnd.Expression, ref reulst2, reulst) == null) {
                                        _listCheckErr.Add (new StepErr (reulst2, item.StepID.ToString (), item.StepTypee));
                                    }
                                }
                            }
                        }
                    }
                }
                // BMS send and adapter parameter checks also apply to the conditions in the step's
                // GARRAVEX condition list, with the same device rules as the matching general condition
                // types.
                if (item.Limit.ListGARRAVEX != null && item.Limit.ListGARRAVEX.Count > 0) {
                    // Only BMS send and adapter parameter-set conditions are checked in this list.
                    // Other condition types in it add nothing here.
                    foreach (DBCcndStep garravexCnd in item.Limit.ListGARRAVEX) {
                        if (garravexCnd.ConditionType == ConditionStep.type.BmsSendWriteSignal) {
                            if (dev.DevType < DevType.type.BTS80) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableBmsSend, item.StepID.ToString (), item.StepTypee));
                            }
                        } else if (garravexCnd.ConditionType == ConditionStep.type.AdapterParamSet) {
                            if (dev.EnableAdapterFun == false) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapterParamSet, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                    }
                }

                // The same checks for the conditions in the step's SMBus condition list.
                if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0) {
                    foreach (SmbusCnd smbusCnd in item.Limit.ListSmbusCnd) {
                        if (smbusCnd.ConditionType == ConditionStep.type.BmsSendWriteSignal) {
                            if (dev.DevType < DevType.type.BTS80) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableBmsSend, item.StepID.ToString (), item.StepTypee));
                            }
                        } else if (smbusCnd.ConditionType == ConditionStep.type.AdapterParamSet) {
                            if (dev.EnableAdapterFun == false) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdapterParamSet, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                    }
                }

                // A non-blank Prt.Remark and a non-null CapCountEnable are both gated by
                // EnableCapEnable. Each reports its own error type, so a step with both adds two
                // errors.
                if (!string.IsNullOrWhiteSpace (item.Prt.Remark)) {
                    if (!dev.EnableCapEnable) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCapEnable, item.StepID.ToString (), item.StepTypee));
                    }
                }
                if (item.Prt.CapCountEnable != null) {
                    if (!dev.EnableCapEnable) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCapCountEnable, item.StepID.ToString (), item.StepTypee));
                    }
                }

                // Tail battery detection counts as used only when both the count and the timeout
                // are filled in. If either one is blank, no check is made.
                if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.TailBatteryCount) && !string.IsNullOrWhiteSpace (item.Telletia.Whole.TailBatteryTimeOut)) {
                    if (!dev.EnableTailBattery) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableTailBattery, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // Only one branch of this chain runs for each step, chosen by step type. Step
                // types not listed add nothing here.
                if (item.StepTypee == StepType.type.cc_chg) {
                    // For a cc_chg step, any entry in the adjacent voltage drop list needs
                    // EnableAdjacentVoltDrop.
                    if (item.Telletia.CCChg.ListAdjacentVoltDrop.Count > 0) {
                        if (!dev.EnableAdjacentVoltDrop) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableAdjacentVoltDrop, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                } else if (item.StepTypee == StepType.type.Slope) {
                    // A Slope step needs EnableSlope no matter what settings it holds.
                    if (!dev.EnableSlope) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableSlope, item.StepID.ToString (), item.StepTypee));
                    }
                } else if (item.StepTypee == StepType.type.cv) {
                    if (!dev.EnableCV) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableSlope, item.StepID.ToString (), item.StepTypee));
                    }
                } else if (item.StepTypee == StepType.type.cpcv_chg
                    || item.StepTypee == StepType.type.cpcv_dchg
                    || item.StepTypee == StepType.type.crcv_chg
                    || item.StepTypee == StepType.type.crcv_dchg) {
                    if (!dev.EnableCPCV) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableSlope, item.StepID.ToString (), item.StepTypee));
                    }
                } else if (item.StepTypee == StepType.type.cv_chg) {
                    // For a cv_chg step, a non-blank current rise percentage needs
                    // EnableCVCurrRisePer.
                    if (!string.IsNullOrWhiteSpace (item.Telletia.CVChg.prtCurrRisePer)) {
                        if (!dev.EnableCVCurrRisePer) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCVCurrRisePer, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                }
                // A BmsCommTime block needs device support only when it holds at least one bus
                // communication time entry. A non-null block with an empty list passes.
                if (item.Limit.BmsCommTime != null) {
                    if (item.Limit.BmsCommTime.ListBusCommTime.Count > 0) {
                        if (!dev.EnableBmsCommTimeAdjacentInterval) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.BmsCommTimeAdjacentInterval, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                }
                // A non-empty SMBus condition list needs EnableFollowStepSmbusCnd. A follow step
                // checks the same flag again further down, so a follow step with SMBus conditions
                // on such a device reports this error twice.
                if (item.Limit.ListSmbusCnd != null && item.Limit.ListSmbusCnd.Count > 0) {
                    if (!dev.EnableFollowStepSmbusCnd) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableFollowStepSmbusCnd, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // The high and low simulation voltage limits share the EnableSimLimitVolt flag.
                // Each reports its own error type, so setting both gives two errors.
                if (item.Limit.simStep != null) {
                    if (!string.IsNullOrWhiteSpace (item.Limit.simStep.LimitVoltH)) {
                        if (!dev.EnableSimLimitVolt) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableSimLimitVolt, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                    if (!string.IsNullOrWhiteSpace (item.Limit.simStep.LimitVoltL)) {
                        if (!dev.EnableSimLimitVolt) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableSimLimitVoltL, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                }
                // Every follow step needs EnableFollowStepSmbusCnd. A follow step whose follow
                // type is CurrentVolt also needs EnableCurrVoltFollow.
                if (item.StepTypee == StepType.type.follow) {
                    if (!dev.EnableFollowStepSmbusCnd) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableFollowStepSmbusCnd, item.StepID.ToString (), item.StepTypee));
                    }

                    if (!dev.EnableCurrVoltFollow) {
                        if (item.Limit.followValue != null) {
                            if (item.Limit.followValue.FolType == FollowStep.FollowType.CurrentVolt) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCurrVoltFollow, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                    }
                }

                // Any absolute cutoff time value needs EnableCanCutoffAbsTime. Only null counts as
                // unset.
                if (item.Limit.CutoffAbsTime != null) {
                    if (!dev.EnableCanCutoffAbsTime) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCanCutoffAbsTime, item.StepID.ToString (), item.StepTypee));
                    }
                }

                // The capacity/energy start value and the CV change setting are newer-device
                // features, checked only against DevType. They report the two ECEPRT setting error
                // types.
                if (item.Limit.CapEngStartValue != null) {
                    if (dev.DevType < DevType.type.BTS80) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableECEPRTSettingStart, item.StepID.ToString (), item.StepTypee));
                    }
                }

                if (!string.IsNullOrWhiteSpace (item.Limit.ChangeCVPre)) {
                    if (dev.DevType < DevType.type.BTS80) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableECEPRTSettingChangeCV, item.StepID.ToString (), item.StepTypee));
                    }
                }

                // Without EnableCPrt, each configured protection setting adds its own error. A
                // step with both temperature and scram voltage limits, for example, adds two.
                if (!dev.EnableCPrt) {
                    if (item.Telletia != null) {
                        if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.TempH) || !string.IsNullOrWhiteSpace (item.Telletia.Whole.TempL)) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtTemp, item.StepID.ToString (), item.StepTypee));
                        }
                        if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.ScramVoltH) || !string.IsNullOrWhiteSpace (item.Telletia.Whole.ScramVoltL)) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtScramVolt, item.StepID.ToString (), item.StepTypee));
                        }
                        // The V8, V9, V10 and I1 safety entries count as set only when they exist
                        // and their Time text is non-blank.
                        if (item.Telletia.Safe.V8 != null) {
                            if (!string.IsNullOrWhiteSpace (item.Telletia.Safe.V8.Time)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.V8, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                        if (item.Telletia.Safe.V9 != null) {
                            if (!string.IsNullOrWhiteSpace (item.Telletia.Safe.V9.Time)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.V9, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                        if (item.Telletia.Safe.V10 != null) {
                            if (!string.IsNullOrWhiteSpace (item.Telletia.Safe.V10.Time)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.V10, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                        if (item.Telletia.Safe.I1 != null) {
                            if (!string.IsNullOrWhiteSpace (item.Telletia.Safe.I1.Time)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.I1, item.StepID.ToString (), item.StepTypee));
                            }
                        }

                        // The charge/discharge-specific protections are read from the sub-block
                        // that matches the step type. For example, a cccv_chg step with only
                        // CurrJumpEndCap filled in adds EnablePrtCurrJump and nothing else from
                        // this part.
                        if (item.StepTypee == StepType.type.cc_chg) {
                            // Set-voltage protection counts as configured when either its time or
                            // its low voltage is filled in. The more-than-set-voltage and
                            // voltage-drop groups below follow the same any-field rule.
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCChg.SetVoltTime) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCChg.SetVoltVoltL)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtSetVolt, item.StepID.ToString (), item.StepTypee));
                            }
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCChg.MoreThanSetVoltTime) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCChg.MoreThanSetVoltH)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtMoreThanSetVolt, item.StepID.ToString (), item.StepTypee));
                            }
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCChg.VoltDip) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCChg.StartCap) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCChg.EndCap)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtVoltDrop, item.StepID.ToString (), item.StepTypee));
                            }
                            // A non-empty voltage rise speed list counts as configured. A null
                            // list is treated the same as an empty one.
                            if (item.Telletia.CCChg.ListVoltRiseSpeed != null && item.Telletia.CCChg.ListVoltRiseSpeed.Count > 0) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtVoltRiseSpeed, item.StepID.ToString (), item.StepTypee));
                            }
                        } else if (item.StepTypee == StepType.type.cccv_chg) {
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.SetVoltTime) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.SetVoltVoltL)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtSetVolt, item.StepID.ToString (), item.StepTypee));
                            }
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.MoreThanSetVoltTime) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.MoreThanSetVoltH)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtMoreThanSetVolt, item.StepID.ToString (), item.StepTypee));
                            }
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.VoltDip) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.StartCap) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.EndCap)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtVoltDrop, item.StepID.ToString (), item.StepTypee));
                            }
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.CurrJump) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.CurrJumpStartCap) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCCVChg.CurrJumpEndCap)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtCurrJump, item.StepID.ToString (), item.StepTypee));
                            }
                            if (item.Telletia.CCCVChg.ListVoltRiseSpeed != null && item.Telletia.CCCVChg.ListVoltRiseSpeed.Count > 0) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtVoltRiseSpeed, item.StepID.ToString (), item.StepTypee));
                            }
                        } else if (item.StepTypee == StepType.type.cc_dchg) {
                            // A discharge step has only the voltage drop protection group to
                            // check.
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CCDChg.VoltDip) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCDChg.StartCap) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CCDChg.EndCap)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtVoltDrop, item.StepID.ToString (), item.StepTypee));
                            }
                        } else if (item.StepTypee == StepType.type.cv_chg) {
                            // A cv_chg step is checked only for the current jump group, which
                            // counts when any of its three fields is filled in.
                            if (!string.IsNullOrWhiteSpace (item.Telletia.CVChg.CurrJump) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CVChg.CurrJumpStartCap) ||
                                !string.IsNullOrWhiteSpace (item.Telletia.CVChg.CurrJumpEndCap)) {
                                _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePrtCurrJump, item.StepID.ToString (), item.StepTypee));
                            }
                        }
                    }
                }

                // A non-blank minimum step duration needs a BTS80-or-newer device.
                if (dev.DevType < DevType.type.BTS80 && !string.IsNullOrWhiteSpace (item.Limit.StepMinDuration)) {
                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableStepMinDuration, item.StepID.ToString (), item.StepTypee));
                }

                // These flags are collected over the condition list, and each is reported at most
                // once per step. The loop stops at the first condition that sets bRandom or
                // bexpRandom, so conditions after it are not examined.
                bool bRandom = false;
                bool bexpRandom = false;
                bool bCustom100 = false;
                foreach (var cond in item.Limit.ListCondition) {
                    // A Random function on any condition type sets bRandom.
                    if (cond.Function == ConditionStep.FuncType.Random) {
                        bRandom = true;
                        break;
                    }
                    // A set or AnalyticThrow condition with any defined function counts as a
                    // random-expression use.
                    if (cond.ConditionType == ConditionStep.type.set || cond.ConditionType == ConditionStep.type.AnalyticThrow) {
                        if (cond.Function != ConditionStep.FuncType.undefine) {
                            bexpRandom = true;
                            break;
                        }
                    }
                    if (cond.ConditionType == ConditionStep.type.set || cond.ConditionType == ConditionStep.type.AnalyticThrow) {
                        // A global user variable at or above custom on a device without
                        // EnableUser100 sets bCustom100.
                        if (cond.GlobleVarUserID >= Expression.ValueType.custom) {
                            if (!dev.EnableUser100) {
                                bCustom100 = true;
                            }
                        }
                    }
                }
                // When bRandom is set, the expression variant is not reported. Both variants
                // depend on EnableRandomFunc and differ only in error type.
                if (bRandom) {
                    if (!dev.EnableRandomFunc) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableRandomFunc, item.StepID.ToString (), item.StepTypee));
                    }
                } else if (bexpRandom) {
                    if (!dev.EnableRandomFunc) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableRandomFuncExpression, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // bCustom100 is set only when the device lacks EnableUser100, so no flag check is
                // needed here. The step gets one error however many conditions used such
                // variables.
                if (bCustom100) {
                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableUser100, item.StepID.ToString (), item.StepTypee));
                }
                // Filling in any one of these record settings makes the step depend on
                // EnableFreeData. The step gets one error however many of them are set.
                if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.recordWhenPause)
                    || !string.IsNullOrWhiteSpace (item.Telletia.Whole.recordWhenFinish)
                    || !string.IsNullOrWhiteSpace (item.Telletia.Whole.RecordIntervalWhenStop)
                    || !string.IsNullOrWhiteSpace (item.Telletia.Whole.RecordIntervalWhenPrt)
                    || !string.IsNullOrWhiteSpace (item.Telletia.Whole.RecordIntervalWhenPause)
                    || !string.IsNullOrWhiteSpace (item.Telletia.Whole.RecordIntervalWhenFinish)
                    || !string.IsNullOrWhiteSpace (item.Telletia.Whole.WholeStopAndPrt)) {
                    if (!dev.EnableFreeData) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableFreeData, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // The error count value on either the CC charge or the CC discharge block needs
                // EnableCurrTolerErrCountValue.
                if (!string.IsNullOrWhiteSpace (item.Telletia.CCChg.prtErrCountValue) ||
                    !string.IsNullOrWhiteSpace (item.Telletia.CCDChg.prtErrCountValue)) {
                    if (!dev.EnableCurrTolerErrCountValue) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCurrTolerErrCountValue, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // The error range uses the same EnableCurrTolerErrCountValue flag as the count
                // value but reports EnableCurrTolerErrRange.
                if (!string.IsNullOrWhiteSpace (item.Telletia.CCChg.prtErrRange) ||
                    !string.IsNullOrWhiteSpace (item.Telletia.CCDChg.prtErrRange)) {
                    if (!dev.EnableCurrTolerErrCountValue) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCurrTolerErrRange, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // A CC DC port voltage difference on either the charge or the discharge block
                // needs EnableCC_DCPortDiffVolt.
                if (!string.IsNullOrWhiteSpace (item.Telletia.CCChg.CCDCPortDiffVolt) ||
                    !string.IsNullOrWhiteSpace (item.Telletia.CCDChg.CCDCPortDiffVolt)) {
                    if (!dev.EnableCC_DCPortDiffVolt) {
                        _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnableCC_DCPortVoltDiff, item.StepID.ToString (), item.StepTypee));
                    }
                }
                // The second pressure judgment counts as used only when it is switched on and at
                // least one of its time or vacuum break time fields is filled in.
                if (item.Telletia.Whole.enablePressPrtSecondJudg) {
                    if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.pressPrtSecondJudgTime) ||
                        !string.IsNullOrWhiteSpace (item.Telletia.Whole.pressPrtSecondJudgVacuumBreakTime)) {
                        if (!dev.EnablePressPrtSecondJudg) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressPrtSecondJudg, item.StepID.ToString (), item.StepTypee));
                        }
                    }
                }

                // The signed high and low pressure limits and the P1 safety entry are gated by the
                // same EnablePressPrtSecondJudg flag. Each reports its own error type.
                if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.prtPressureHSigned) && !dev.EnablePressPrtSecondJudg) {
                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressPrtPressHSigned, item.StepID.ToString (), item.StepTypee));
                }
                if (!string.IsNullOrWhiteSpace (item.Telletia.Whole.prtPressureLSigned) && !dev.EnablePressPrtSecondJudg) {
                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressPrtPressLSigned, item.StepID.ToString (), item.StepTypee));
                }
                if (item.Telletia.Safe.P1 != null && !dev.EnablePressPrtSecondJudg) {
                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.EnablePressPrtPF, item.StepID.ToString (), item.StepTypee));
                }
            }

            // From here on, checks cover recipe-wide settings rather than single steps, so errors
            // carry an empty step ID and StepType.type.undefine. Without EnableGlobalPrt, a
            // non-blank ValidAuxChlCount adds an error.
            if (StepGlobalPrt != null && !dev.EnableGlobalPrt) {
                if (!string.IsNullOrWhiteSpace (StepGlobalPrt.ValidAuxChlCount)) {
                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.ValidAuxChlCount, "", StepType.type.undefine));
                }
            }

            // On recipe-wide RS485 buses, a device without ASCII support gets one error for each
            // RS485 GARRAVEX holding any non-ASCII message.
            if (ListGarravex != null && ListGarravex.Count > 0) {
                // FindIndex confirms that at least one RS485 entry exists before FindAll collects
                // all of them for the message scan.
                if (ListGarravex.FindIndex (p => p.sendType == GARRAVEX.Type.Rs485) != -1) {
                    if (!dev.EnableASCII) {
                        foreach (var garravex in ListGarravex.FindAll (p => p.sendType == GARRAVEX.Type.Rs485)) {
                            foreach (var msg in garravex.messages) {
                                if (msg.DataType != Common.GARRAVEXMessage.Type.ASCII) {
                                    _listCheckErr.Add (new StepErr (true, SysStepLimit.type.ASCII, "", StepType.type.undefine));
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (ListGarravex != null && ListGarravex.Count > 0) {
                if (!dev.EnableCanFdBinData) {
                    // Only the first GARRAVEX-type bus is examined. It needs CAN FD support when it
                    // holds any entries.
                    var index = ListGarravex.FindIndex (p => p.sendType == GARRAVEX.Type.Garravex);
                    if (index != -1) {
                        if (ListGarravex[index].GetAllCount () > 0) {
                            _listCheckErr.Add (new StepErr (true, SysStepLimit.type.CANFD, "", StepType.type.undefine));
                        }
                    }
                }
            }
            // The system global protection is loaded for this device's DevUid, with bAddDev passed
            // through. A null result skips the check.
            var globalPrt = SysGlobalPrt.Load (bAddDev, dev.DevUid);
            if (globalPrt != null) {
                // Adding time to received data is reported for devices below BTS80 as a warning,
                // not an error. The StepErr is marked IsWarning and added to _listCheckWarning,
                // while _listCheckErr is left unchanged.
                if (globalPrt.IsRevDataAddTime) {
                    if (dev != null && dev.DevType < DevType.type.BTS80) {
                        var err = new StepErr (true, SysStepLimit.type.SysGlobalPrtRevDataAddTime, "", StepType.type.undefine);
                        err.IsWarning = true;
                        _listCheckWarning.Add (err);
                    }
                }
            }
        }
    }
}
