/*
 * Reads step parameter nodes into step model objects: pulse, slope, cyclic voltammetry, control
 * and follow settings, limit conditions, BMS limits and communication times, user global variable
 * names, SMBUS settings and custom variable groupings. Every loader reads through the shared
 * accessors FirstChlNode, InnerText* and InnerChlText*, and writes into the StepItem, Step or
 * target object passed in. The pulse and limit-condition loaders accept two layouts: readable
 * per-field child nodes, or older hex text holding packed bytes decoded with EncodeDecodeBase.
 * When both are present, the per-field layout wins. The type-specific loaders return without
 * changes when the step type does not match, and the grouping and SMBUS loaders catch and log
 * their exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    public partial class XmlStep : XmlBts
    {
        /// <summary>
        /// 加载脉冲工步
        /// </summary>
        private void LoadPulse(StepParamItem nodeSingleStep, StepItem stepItem, double dStepScale)
        {
            // Only pulse steps are loaded; any other step type leaves Limit untouched.
            if (stepItem.StepTypee != StepType.type.pulse)
            {
                return;
            }
            // Both layout nodes are looked up, but the data node is checked first and returns
            // early, so a config node next to a data node is ignored.
            StepParamItem nodeData = FirstChlNode(nodeSingleStep, XML_PULSE_DATA);
            StepParamItem nodeConfig = FirstChlNode(nodeSingleStep, XML_PULSE_CONFIG);
            if (nodeData != null)
            {
                stepItem.Limit.pulseValue = new PulseStep();
                PulseStep pulse = stepItem.Limit.pulseValue;
                pulse.PulseType = (PulseStep.type)InnerTextInt(nodeData, XML_PULSE_MODE);
                pulse.VoltH = InnerTextStr(nodeData, XML_PULSE_VOLHI);
                pulse.VoltL = InnerTextStr(nodeData, XML_PULSE_VOLLO);
                pulse.Cycle = InnerTextUInt(nodeData, XML_CYCLE_COUNT);
                // Items come from children named XML_PULSE_CONFIG plus a 1-based index; a count of
                // 3 reads suffixes 1, 2 and 3. In this layout values are taken as stored:
                // dStepScale is not applied, and RecordType, CompareType and RecordValue are not
                // set.
                int count = InnerTextInt(nodeData, XML_COUNT);
                for (int i = 0; i < count; i++)
                {
                    StepParamItem nodeItem = FirstChlNode(nodeData, XML_PULSE_CONFIG + (i + 1).ToString());
                    PulseStepItem item = new PulseStepItem();
                    item.Value = InnerTextDouble(nodeItem, XML_VALUE);
                    item.PulseTime = InnerTextInt(nodeItem, XML_TIME);
                    pulse.ListPulse.Add(item);
                }
                return;
            }
            if (nodeConfig != null)
            {
                stepItem.Limit.pulseValue = new PulseStep();
                PulseStep pulse = stepItem.Limit.pulseValue;
                pulse.PulseType = (PulseStep.type)InnerChlTextInt64(nodeConfig, XML_PULSE_MODE, XML_VALUE);
                pulse.VoltH = InnerChlText(nodeConfig, XML_PULSE_VOLHI, XML_VALUE);
                pulse.VoltL = InnerChlText(nodeConfig, XML_PULSE_VOLLO, XML_VALUE);
                // As decoded here, the buffer holds two 32-bit header words followed by 14-byte
                // items: Int32 value, Int32 time, a record-type byte, a compare-type byte and an
                // Int32 record value. Each Decode call advances index, so the reads must stay in
                // this order.
                List<byte> buffer = StrChg.Str16ToBuf(InnerChlText(nodeConfig, XML_PULSE_STEPARG, XML_VALUE));
                int index = 0;
                // The first word less the 8 header bytes, divided by the 14 bytes per item, gives
                // the item count; a first word of 36 gives (36 - 8) / 14 = 2 items. Integer
                // division drops any leftover bytes.
                int count = (EncodeDecodeBase.DecodeInt32(buffer, ref index, false) - 8) / 14;
                pulse.Cycle = EncodeDecodeBase.DecodeUInt32(buffer, ref index, false);
                for (int i = 0; i < count; i++)
                {
                    PulseStepItem item = new PulseStepItem();
                    item.Value = EncodeDecodeBase.DecodeInt32(buffer, ref index, false);
                    // Stored values are integers scaled by dStepScale; a raw 2500 with a scale of
                    // 1000 becomes 2.5.
                    item.Value /= dStepScale;
                    item.PulseTime = EncodeDecodeBase.DecodeInt32(buffer, ref index, false);
                    item.RecordType = (PulseStepItem.recordType)EncodeDecodeBase.DecodeByte(buffer, ref index);
                    item.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(buffer, ref index);
                    item.RecordValue = EncodeDecodeBase.DecodeInt32(buffer, ref index, false);
                    pulse.ListPulse.Add(item);
                }
            }
        }

        /// <summary>
        /// 加载斜坡工步
        /// </summary>
        private void LoadSlope(StepParamItem nodeSlope, StepItem stepItem)
        {
            // Only slope steps are loaded; other step types return with no change.
            if (stepItem.StepTypee != StepType.type.Slope)
            {
                return;
            }
            stepItem.Limit.SlopeValue = new SlopeStep();
            SlopeStep slope = stepItem.Limit.SlopeValue;
            slope.SlopeType = (SlopeStep.type)InnerTextInt(nodeSlope, XML_SLOPE_TYPE);
            slope.Cycle = (uint)InnerTextInt64(nodeSlope, XML_CYCLE_COUNT);
            // Item nodes are named XML_SLOPE plus a 1-based index. A missing node is skipped, so
            // ListSlopeItem can end up shorter than the stated count.
            int count = InnerTextInt(nodeSlope, XML_ITEM_COUNT);
            for (int i = 0; i < count; i++)
            {
                StepParamItem nodeItem = FirstChlNode(nodeSlope, XML_SLOPE + (i + 1).ToString());
                if (nodeItem != null)
                {
                    SlopeStepItem item = new SlopeStepItem();
                    item.StartValue = InnerTextDouble(nodeItem, XML_START_VALUE);
                    item.EndValue = InnerTextDouble(nodeItem, XML_End_VALUE);
                    item.SlopeValue = InnerTextDouble(nodeItem, XML_VALUE);
                    stepItem.Limit.SlopeValue.ListSlopeItem.Add(item);
                }
            }
        }

        /// <summary>
        /// 加载循环伏安工步
        /// </summary>
        private void LoadCV(StepParamItem nodeCV, StepItem stepItem)
        {
            // Only cv steps are loaded; other step types return with no change.
            if (stepItem.StepTypee != StepType.type.cv)
            {
                return;
            }
            stepItem.Limit.CVStepValue = new CVStep();
            CVStep cv = stepItem.Limit.CVStepValue;
            // Each of the four voltage points comes from its own child node, and a missing child
            // leaves that point null.
            cv.StartVolt = LoadCVItem(nodeCV, XML_START_VOLT);
            cv.E1 = LoadCVItem(nodeCV, XML_E1);
            cv.E2 = LoadCVItem(nodeCV, XML_E2);
            cv.EndVolt = LoadCVItem(nodeCV, XML_END_VOLT);
            cv.Speed = InnerTextStr(nodeCV, XML_SPEED);
            cv.CycleCount = InnerTextStr(nodeCV, XML_CYCLE_COUNT);
            cv.Record = InnerTextStr(nodeCV, XML_RECORD);
            cv.CurrRange = InnerTextStr(nodeCV, XML_RANGE);
        }

        /// <summary>
        /// Reads one CV point from the named child of nodeCV as a type code plus a value string,
        /// and returns null when that child is absent.
        /// </summary>
        private CVStepItem LoadCVItem(StepParamItem nodeCV, string strName)
        {
            StepParamItem nodeItem = FirstChlNode(nodeCV, strName);
            if (nodeItem != null)
            {
                return new CVStepItem()
                {
                    T = (CVStepItem.type)InnerTextInt(nodeItem, XML_TYPE),
                    Value = InnerTextStr(nodeItem, XML_VALUE)
                };
            }
            return null;
        }

        /// <summary>
        /// 加载控制工步
        /// </summary>
        private void LoadCtrlStep(StepParamItem nodeCtrl, StepItem stepItem, double dStepScale)
        {
            // Returns early only when the step is not a ctrl step and its type value is below 31.
            // Ctrl steps, and any step type numbered 31 or above, are loaded as control steps.
            if (stepItem.StepTypee != StepType.type.ctrl && (int)stepItem.StepTypee < 31)
            {
                return;
            }
            stepItem.Limit.ctrlValue = new ControlStep();
            ControlStep ctrl = stepItem.Limit.ctrlValue;
            ctrl.ControlType = (ControlStep.CtrlType)InnerTextInt64(nodeCtrl, XML_CONTROL_TYPE);
            ctrl.VacuumValueF = InnerTextFloat(nodeCtrl, XML_VACUUM_VALUE);
            ctrl.OpenTime = (uint)InnerTextInt64(nodeCtrl, XML_VACUUM_OPEN_TIME);
            ctrl.CloseTime = (uint)InnerTextInt64(nodeCtrl, XML_VACUUM_CLOSE_TIME);
            ctrl.VacuumStylee = (ControlStep.VacuumStyle)InnerTextInt64(nodeCtrl, XML_VACUUM_STYLE);
            ctrl.VacuumTypee = (ControlStep.VacuumType)InnerTextInt64(nodeCtrl, XML_VACUUM_TYPE);
            ctrl.WaitTime = (uint)InnerTextInt64(nodeCtrl, XML_WAIT_TIME);
            // Pressure has a float field and an integer field. The float field is used when its
            // text is non-blank; otherwise the integer value is taken. The double goes through
            // ToString and float.Parse, both using the current culture.
            if (!string.IsNullOrWhiteSpace(InnerTextStr(nodeCtrl, XML_PressureValueF)))
            {
                ctrl.PressChangeF = float.Parse(InnerTextDouble(nodeCtrl, XML_PressureValueF).ToString());
            }
            else
            {
                ctrl.PressChangeF = InnerTextInt64(nodeCtrl, XML_PressureValue);
            }
            ctrl.TempCtrlF = InnerTextFloat(nodeCtrl, XML_TempValue);
            ctrl.ModeOpenClose = (ControlStep.ModeOpenCloseType)InnerTextInt64(nodeCtrl, XML_ModeOpenClose);
            ctrl.PolarStatusTypee = (ControlStep.PolarStatusType)InnerTextInt64(nodeCtrl, XML_POLAR);
            ctrl.HumidityValueF = InnerTextFloat(nodeCtrl, XML_Humidity);
            ctrl.ThickAction = (ControlStep.ThicknessAction)InnerTextInt64(nodeCtrl, XML_Thickness);
            // CAN data frames read a jump type and an optional binary CAN node. XmlGARRAVEX is
            // built with false both here and in the BMS block.
            if (ctrl.ControlType == ControlStep.CtrlType.CanDataFrame)
            {
                ctrl.CtrlJump = (ControlStep.CtrlJumpType)InnerTextInt(nodeCtrl, XML_CTRL_JUMP);
                StepParamItem nodeCanBin = FirstChlNode(nodeCtrl, XML_CAN_BIN);
                if (nodeCanBin != null)
                {
                    XmlGARRAVEX xmlGarravex = new XmlGARRAVEX(false);
                    GARRAVEX garravex = xmlGarravex.LoadCanBin(nodeCanBin);
                    // If the binary node cannot be loaded, the method returns here. Flow, Voc, the
                    // OCV settings, environment and adapter parameters then keep whatever the new
                    // ControlStep already holds.
                    if (garravex == null)
                    {
                        return;
                    }
                    garravex.sendType = GARRAVEX.Type.Bin;
                    ctrl.ListBinGarravex.Add(garravex);
                    // A CAN step that carries a binary frame is turned into a BMS data frame, so
                    // the BMS block below also runs and appends the GARRAVEX list to the same
                    // ListBinGarravex that already holds the binary entry.
                    ctrl.ControlType = ControlStep.CtrlType.BmsDataFrame;
                }
            }
            // LoadListGarravex fills ListBinGarravex in place and is passed true as its last
            // argument.
            if (ctrl.ControlType == ControlStep.CtrlType.BmsDataFrame)
            {
                ctrl.CtrlJump = (ControlStep.CtrlJumpType)InnerTextInt(nodeCtrl, XML_CTRL_JUMP);
                XmlGARRAVEX xmlGarravex = new XmlGARRAVEX(false);
                xmlGarravex.LoadListGarravex(nodeCtrl, ctrl.ListBinGarravex, true);
            }
            // These fields are read for every control type. The ushort casts keep only the low 16
            // bits of the 64-bit values.
            ctrl.Flow = (float)InnerTextDouble(nodeCtrl, XML_FLOW);
            ctrl.Voc = (float)InnerTextDouble(nodeCtrl, XML_VOC);
            ctrl.OcvTestMode = (ushort)InnerTextUInt64(nodeCtrl, XML_OCV_MODE);
            ctrl.OcvMaxTestCount = (ushort)InnerTextUInt64(nodeCtrl, XML_NUM);
            ctrl.VacuumN2TriggerValue = (ushort)InnerTextUInt64(nodeCtrl, XML_N2_VALUE);
            // Environment values are written into the existing ctrl.Environment object only when
            // the child node exists.
            StepParamItem nodeEnvironment = FirstChlNode(nodeCtrl, XML_Environment);
            if (nodeEnvironment != null)
            {
                LoadEnvironment(nodeEnvironment, ctrl.Environment);
            }
            // Adapter parameter objects are created only for the two adapter control types, and
            // only when their node exists; otherwise AdapterCtrlParam and AdapterCtrlFun are left
            // as they were.
            if (ctrl.ControlType == ControlStep.CtrlType.AdapterCustomParam)
            {
                StepParamItem nodeParam = FirstChlNode(nodeCtrl, XML_ADAPTER_CTRL_PARAM);
                if (nodeParam != null)
                {
                    ctrl.AdapterCtrlParam = new AdapterCtrlCustomParam();
                    LoadAdapterCtrlCustomParam(nodeParam, ctrl.AdapterCtrlParam);
                    return;
                }
            }
            else if (ctrl.ControlType == ControlStep.CtrlType.AdapterFunParam)
            {
                StepParamItem nodeFun = FirstChlNode(nodeCtrl, XML_ADAPTER_CTRL_WRITE_FUN);
                if (nodeFun != null)
                {
                    ctrl.AdapterCtrlFun = new AdapterCtrlWriteFunParam();
                    LoadAdapterCtrlWriteFunParam(nodeFun, ctrl.AdapterCtrlFun);
                }
            }
        }

        /// <summary>
        /// Copies five environment settings as raw strings into the given object, with no parsing
        /// or range check here.
        /// </summary>
        private void LoadEnvironment(StepParamItem nodeEnvironment, EnvironmentParam environment)
        {
            environment.Temp = InnerTextStr(nodeEnvironment, XML_TEMP);
            environment.Flow = InnerTextStr(nodeEnvironment, XML_FLOW);
            environment.Press = InnerTextStr(nodeEnvironment, XML_PRESS);
            environment.AirPress = InnerTextStr(nodeEnvironment, XML_Air_PRESS);
            environment.Bar = InnerTextStr(nodeEnvironment, XML_BAR);
        }

        /// <summary>
        /// The casts truncate the values: a bus value of 257 becomes a byte of 1.
        /// </summary>
        private void LoadBmsSendSignal(StepParamItem nodeEnvironment, BmsTriggerSendSignal BmsSendSignal)
        {
            BmsSendSignal.SendIndex = (ushort)InnerTextInt(nodeEnvironment, XML_SendIndex);
            BmsSendSignal.BmsBusID = (byte)InnerTextInt(nodeEnvironment, XML_BUS_INDEX);
        }

        /// <summary>
        /// 加载限制条件
        /// </summary>
        private void LoadLimitCnd(StepParamItem nodeSingleStep, StepItem stepItem, double dStepScale)
        {
            // The data node holds readable fields for each condition under children "Value1" and
            // "Value2". The legacy node holds comma text plus a hex-packed name and expression.
            // The data node takes priority; if neither node exists, both expressions are left
            // unchanged.
            StepParamItem nodeLimit = FirstChlNode(nodeSingleStep, XML_LIMITCONDITION);
            StepParamItem nodeCndData = FirstChlNode(nodeSingleStep, XML_LIMIT_CND_DATA);
            if (nodeCndData != null)
            {
                stepItem.Limit.LimitExpression1 = LoadSingleLimitCnd(nodeCndData, "Value1");
                stepItem.Limit.LimitExpression2 = LoadSingleLimitCnd(nodeCndData, "Value2");
                return;
            }
            if (nodeLimit != null)
            {
                List<ConditionStep> listCnd = new List<ConditionStep>();
                // Each pass adds exactly one entry, a condition or null, before any continue. So
                // listCnd always ends with two entries, and listCnd[i] is the slot for the current
                // pass.
                for (int i = 0; i < 2; i++)
                {
                    string strText = InnerChlText(nodeLimit, XML_LIMITC + (i + 1).ToString());
                    if (string.IsNullOrWhiteSpace(strText))
                    {
                        listCnd.Add(null);
                        continue;
                    }
                    // Legacy text has the form "type,guid-hex": the number before the comma is the
                    // condition type, and the hex after it is decoded into the GUID bytes. Text
                    // with fewer than two parts gives a null slot.
                    string[] arrText = strText.Split(',');
                    if (arrText.Count() < 2)
                    {
                        listCnd.Add(null);
                        continue;
                    }
                    ConditionStep cnd = new ConditionStep();
                    cnd.ConditionType = ConditionStep.type.expression;
                    listCnd.Add(cnd);
                    int nType = 0;
                    // A non-numeric type replaces the condition that was already added with null.
                    if (!int.TryParse(arrText[0], out nType))
                    {
                        listCnd[i] = null;
                        continue;
                    }
                    cnd.LimitExpressionType = (ConditionStep.LimitConditionType)nType;
                    // new Guid(byte[]) throws unless the array is exactly 16 bytes long, and
                    // nothing in this method catches it.
                    cnd.GUID = new Guid(StrChg.Str16ToBuf(arrText[1]).ToArray());
                    strText = InnerChlText(nodeLimit, XML_LIMITVALUEC + (i + 1).ToString());
                    // The value buffer holds the name in EXPRESSION_NAME_LENGTH bytes followed by
                    // the expression in EXPRESSION_LENGTH bytes. DecodeValue returns how many
                    // bytes it read, which moves index on to the expression.
                    List<byte> buffer = StrChg.Str16ToBuf(strText);
                    int index = 0;
                    byte[] value = new byte[ConditionStep.EXPRESSION_NAME_LENGTH];
                    index += EncodeDecodeBase.DecodeValue(buffer, index, ref value);
                    listCnd[i].ExpressionName = StrChg.ByteToStr(value, true);
                    value = new byte[ConditionStep.EXPRESSION_LENGTH];
                    index += EncodeDecodeBase.DecodeValue(buffer, index, ref value);
                    listCnd[i].Expression = StrChg.ByteToStr(value, true);
                }
                stepItem.Limit.LimitExpression1 = listCnd[0];
                stepItem.Limit.LimitExpression2 = listCnd[1];
            }
        }

        /// <summary>
        /// Builds one expression condition from the named child, or returns null when that child is
        /// missing.
        /// </summary>
        private ConditionStep LoadSingleLimitCnd(StepParamItem nodeLimitCnd, string strCnd)
        {
            StepParamItem nodeCnd = FirstChlNode(nodeLimitCnd, strCnd);
            if (nodeCnd == null)
            {
                return null;
            }
            ConditionStep cnd = new ConditionStep();
            cnd.ConditionType = ConditionStep.type.expression;
            cnd.LimitExpressionType = (ConditionStep.LimitConditionType)InnerTextInt(nodeCnd, XML_TYPE);
            cnd.ExpressionName = InnerTextStr(nodeCnd, XML_EXPRESSION_NAME);
            cnd.Expression = InnerTextStr(nodeCnd, XML_EXPRESSION);
            // The throw parameter is one type character followed by a number; "V12" gives VarType
            // 'V' and VarNumber 12. Convert.ToUInt16 throws on non-numeric text or on values above
            // 65535.
            string strThrow = InnerTextStr(nodeCnd, XML_ThrowParam);
            if (!string.IsNullOrWhiteSpace(strThrow))
            {
                cnd.VarType = strThrow[0];
                cnd.VarNumber = Convert.ToUInt16(strThrow.Substring(1));
            }
            // A blank or malformed GUID leaves cnd.GUID at its default.
            string strGuid = InnerTextStr(nodeCnd, XML_GUID);
            Guid guid;
            if (!string.IsNullOrWhiteSpace(strGuid) && Guid.TryParse(strGuid, out guid))
            {
                cnd.GUID = guid;
            }
            return cnd;
        }

        /// <summary>
        /// Advanced protection loading is handed to XmlProtect, which fills stepItem.Telletia;
        /// dStepScale is not passed on.
        /// </summary>
        private void LoadAdvancedPrt(StepParamItem nodeAdvanced, StepItem stepItem, double dStepScale)
        {
            XmlProtect xmlProtect = new XmlProtect();
            xmlProtect.LoadAdvanecdPrt(nodeAdvanced, stepItem.Telletia);
        }

        /// <summary>
        /// 加载跟随工步
        /// </summary>
        private void LoadFollowStep(StepParamItem nodeFollow, StepItem stepItem, double dStepScale)
        {
            // Only follow steps are loaded; other step types return with no change.
            if (stepItem.StepTypee != StepType.type.follow)
            {
                return;
            }
            stepItem.Limit.followValue = new FollowStep();
            FollowStep follow = stepItem.Limit.followValue;
            follow.FolType = (FollowStep.FollowType)InnerTextInt64(nodeFollow, XML_FOLLOW_TYPE);
            follow.SigType = (FollowStep.SignalType)InnerTextInt64(nodeFollow, XML_SIGNAL_TYPE);
            // In this layout, current, voltage and power following each have their own child node,
            // filled by LoadFollowStepItem, and any subset of them may be present.
            StepParamItem nodeCurr = FirstChlNode(nodeFollow, XML_CURR_FOLLOW);
            if (nodeCurr != null)
            {
                follow.CurrFollow = new FollowStep.FollowStepItem();
                LoadFollowStepItem(nodeCurr, follow.CurrFollow);
            }
            StepParamItem nodeVolt = FirstChlNode(nodeFollow, XML_VOLT_FOLLOW);
            if (nodeVolt != null)
            {
                follow.VoltFollow = new FollowStep.FollowStepItem();
                LoadFollowStepItem(nodeVolt, follow.VoltFollow);
            }
            StepParamItem nodePower = FirstChlNode(nodeFollow, XML_POW_FOLLOW);
            if (nodePower != null)
            {
                follow.PowerFollow = new FollowStep.FollowStepItem();
                LoadFollowStepItem(nodePower, follow.PowerFollow);
            }
            // When none of the three children exist, the follow node itself carries one item's
            // fields, and FolType picks which item is created.
            if (nodeCurr == null && nodeVolt == null && nodePower == null)
            {
                if (follow.FolType == FollowStep.FollowType.Current)
                {
                    follow.CurrFollow = new FollowStep.FollowStepItem();
                    LoadFollowStepItem(nodeFollow, follow.CurrFollow);
                    follow.LimitVolt = InnerTextStr(nodeFollow, XML_VOLT);
                }
                else if (follow.FolType == FollowStep.FollowType.Volt)
                {
                    follow.VoltFollow = new FollowStep.FollowStepItem();
                    LoadFollowStepItem(nodeFollow, follow.VoltFollow);
                    follow.LimitCurr = InnerTextStr(nodeFollow, XML_VOLT);
                }
                else if (follow.FolType == FollowStep.FollowType.Power)
                {
                    follow.PowerFollow = new FollowStep.FollowStepItem();
                    LoadFollowStepItem(nodeFollow, follow.PowerFollow);
                    follow.LimitVolt = InnerTextStr(nodeFollow, XML_VOLT);
                }
            }
            else
            {
                // When child nodes are present, both the current and voltage limits are read from
                // the follow node.
                follow.LimitCurr = InnerTextStr(nodeFollow, XML_CURR);
                follow.LimitVolt = InnerTextStr(nodeFollow, XML_VOLT);
            }
            // LimitTime is read in both layouts.
            follow.LimitTime = InnerTextStr(nodeFollow, XML_TIME);
        }

        /// <summary>
        /// Fills one follow item from the given node. Output, initial and cutoff values stay
        /// strings, and the global variable is cast to uint.
        /// </summary>
        private void LoadFollowStepItem(StepParamItem nodeFollowItem, FollowStep.FollowStepItem followItem)
        {
            followItem.SigGlobal = (uint)InnerTextInt64(nodeFollowItem, XML_GLOBAL_VAR);
            followItem.SigName = InnerTextStr(nodeFollowItem, XML_GARRAVEX_SIGNAL_NAME);
            followItem.SigUnit = InnerTextStr(nodeFollowItem, XML_UNIT);
            followItem.UnitIndex = InnerTextInt(nodeFollowItem, XML_UNIT_INDEX);
            followItem.OutputMax = InnerTextStr(nodeFollowItem, XML_OUTPUT_MAX);
            followItem.OutputMin = InnerTextStr(nodeFollowItem, XML_OUTPUT_MIN);
            followItem.InitialValue = InnerTextStr(nodeFollowItem, "InitValue");
            followItem.Cutoff = InnerTextStr(nodeFollowItem, XML_CUT_OFF);
            followItem.CutoffDeviation = InnerTextStr(nodeFollowItem, XML_CUTOFF_DEVIATION);
        }

        /// <summary>
        /// Reads XML_NUM signal limits from children named XML_BMS_LIMIT plus a 1-based index,
        /// skipping missing ones. They are appended, so any entries already in ListSigLimit stay.
        /// </summary>
        private void LoadBmsLimit(StepParamItem nodeLimit, BmsLimitParam bmsLimit)
        {
            int count = InnerTextInt(nodeLimit, XML_NUM);
            for (int i = 0; i < count; i++)
            {
                string strName = XML_BMS_LIMIT + (i + 1).ToString();
                StepParamItem nodeItem = FirstChlNode(nodeLimit, strName);
                if (nodeItem != null)
                {
                    SignalLimit sigLimit = new SignalLimit();
                    sigLimit.LimitType = (FollowStep.FollowType)InnerTextInt64(nodeItem, XML_LIMIT_TYPE);
                    sigLimit.SigGlobal = (uint)InnerTextInt64(nodeItem, XML_GLOBAL_VAR);
                    sigLimit.SigName = InnerTextStr(nodeItem, XML_GARRAVEX_SIGNAL_NAME);
                    sigLimit.SigUnit = InnerTextStr(nodeItem, XML_UNIT);
                    sigLimit.UnitIndex = InnerTextInt(nodeItem, XML_UNIT_INDEX);
                    sigLimit.AbsCmp = (byte)InnerTextInt(nodeItem, XML_ABS_COMPARE);
                    sigLimit.CmpType = (CompareBase.compareType)InnerTextInt64(nodeItem, XML_COMPARE_TYPE);
                    bmsLimit.ListSigLimit.Add(sigLimit);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as LoadBmsLimit, using XML_SIG_LIMIT children, adding a limit
        /// mode and reading no compare type.
        /// </summary>
        private void LoadBmsChgDchgLimit(StepParamItem nodeLimit, BmsChgDchgLimitParam bmsLimit)
        {
            int count = InnerTextInt(nodeLimit, XML_NUM);
            for (int i = 0; i < count; i++)
            {
                string strName = XML_SIG_LIMIT + (i + 1).ToString();
                StepParamItem nodeItem = FirstChlNode(nodeLimit, strName);
                if (nodeItem != null)
                {
                    ChgDchgSigLimit sigLimit = new ChgDchgSigLimit();
                    sigLimit.LimitType = (FollowStep.FollowType)InnerTextInt64(nodeItem, XML_LIMIT_TYPE);
                    sigLimit.LimitMode = (ChgDchgSigLimit.LimitModes)InnerTextInt64(nodeItem, XML_LIMIT_MODE);
                    sigLimit.SigGlobal = (uint)InnerTextInt64(nodeItem, XML_GLOBAL_VAR);
                    sigLimit.SigName = InnerTextStr(nodeItem, XML_GARRAVEX_SIGNAL_NAME);
                    sigLimit.SigUnit = InnerTextStr(nodeItem, XML_UNIT);
                    sigLimit.UnitIndex = InnerTextInt(nodeItem, XML_UNIT_INDEX);
                    sigLimit.AbsCmp = (byte)InnerTextInt(nodeItem, XML_ABS_COMPARE);
                    bmsLimit.ListSigLimit.Add(sigLimit);
                }
            }
        }

        /// <summary>
        /// The 64-bit value is cut to its low 32 bits, and Decode is called only after ParaValue
        /// holds the new value.
        /// </summary>
        private void LoadBmsPrtSetValue(StepParamItem nodeLimit, BmsPrtSetValue bmsPrtSet)
        {
            bmsPrtSet.ParaValue = (uint)InnerTextUInt64(nodeLimit, XML_VALUE);
            bmsPrtSet.Decode();
        }

        /// <summary>
        /// Reads bus communication times from children named XML_BMS_COMM_TIME plus a 1-based
        /// index, skipping missing ones and appending to ListBusCommTime.
        /// </summary>
        private void LoadBmsCommTime(StepParamItem nodeLimit, BmsCommTimeParam bmsCommTime)
        {
            int count = InnerTextInt(nodeLimit, XML_NUM);
            for (int i = 0; i < count; i++)
            {
                string strName = XML_BMS_COMM_TIME + (i + 1).ToString();
                StepParamItem nodeItem = FirstChlNode(nodeLimit, strName);
                if (nodeItem != null)
                {
                    BusCommTime commTime = new BusCommTime();
                    commTime.BusIndex = (BusCommTime.BusType)InnerTextInt64(nodeItem, XML_BUS_INDEX);
                    commTime.SingleTimeOut = (uint)InnerTextInt64(nodeItem, XML_TIMEOUT);
                    commTime.Num = (uint)InnerTextInt64(nodeItem, XML_TIMEOUT_COUNT);
                    // The reread count applies only to bus indexes from Rs485_1 up to, but not
                    // including, Smbus.
                    if ((int)commTime.BusIndex >= (int)BusCommTime.BusType.Rs485_1 && (int)commTime.BusIndex < (int)BusCommTime.BusType.Smbus)
                    {
                        commTime.Rs485RereadNum = InnerTextStr(nodeItem, XML_REREAD_COUNT);
                    }
                    bmsCommTime.ListBusCommTime.Add(commTime);
                }
            }
        }

        /// <summary>
        /// The random minimum and maximum are kept as strings.
        /// </summary>
        private void LoadIfFuncParam(StepParamItem nodeFuncParam, IfFuncationParam funcParam)
        {
            funcParam.MinValue = InnerTextStr(nodeFuncParam, XML_RANDOM_MIN);
            funcParam.MaxValue = InnerTextStr(nodeFuncParam, XML_RANDOM_MAX);
        }

        /// <summary>
        /// 加载自定义全局变量名称
        /// </summary>
        private void LoadUserInfo(StepParamItem nodeRoot, Step step)
        {
            // Without a user-info node, DicCustomGlobalValueName is not replaced.
            StepParamItem nodeUser = FirstChlNode(nodeRoot, XML_USER_INFO);
            if (nodeUser == null)
            {
                return;
            }
            // The dictionary is first seeded with every default global value key mapped to itself.
            // The ContainsKey check keeps the first entry when a key repeats.
            step.DicCustomGlobalValueName = new Dictionary<string, string>();
            foreach (Expression.ValueType valueType in Expression.DefaultValue)
            {
                string strKey = Expression.Key(valueType);
                if (!step.DicCustomGlobalValueName.ContainsKey(strKey))
                {
                    step.DicCustomGlobalValueName[strKey] = strKey;
                }
            }
            // User entries are written through the indexer. A user name equal to a default key
            // replaces its text, and a repeated user name keeps the last remark read.
            int count = InnerTextInt(nodeUser, XML_COUNT);
            for (int i = 0; i < count; i++)
            {
                string strName = string.Format("{0}{1}", XML_VAR, i + 1);
                StepParamItem nodeVar = FirstChlNode(nodeUser, strName);
                if (nodeVar != null)
                {
                    string strUserName = InnerTextStr(nodeVar, XML_USER_NAME);
                    string strRemark = InnerTextStr(nodeVar, XML_USER_REMARK);
                    step.DicCustomGlobalValueName[strUserName] = strRemark;
                }
            }
        }

        /// <summary>
        /// nIndex is 0-based: message, signal and comment all come from the child named
        /// XML_STEP_GARRAVEX_CND_Info plus nIndex + 1.
        /// </summary>
        private void LoadGARRAVEXCndInfo(StepParamItem nodeOther, DBCcndStep GARRAVEXCnd, int nIndex)
        {
            string strMessage = InnerChlText(nodeOther, XML_STEP_GARRAVEX_CND_Info + (nIndex + 1).ToString(), XML_GARRAVEX_MESSAGE_NAME);
            // The custom-variable tag inside the stored text is swapped for the resource string. A
            // message equal to either form is then stored as the resource string alone.
            if (strMessage.IndexOf("CustomVar(") != -1)
            {
                strMessage = strMessage.Replace(XML_CUSTOM_VAR, Common.Resource.Resource.CustomVar);
            }
            if (strMessage.Equals(Common.Resource.Resource.CustomVar) || strMessage.Equals(XML_CUSTOM_VAR))
            {
                GARRAVEXCnd.DBCmessage = Common.Resource.Resource.CustomVar;
            }
            else
            {
                GARRAVEXCnd.DBCmessage = strMessage;
            }
            GARRAVEXCnd.DBCsignal = InnerChlText(nodeOther, XML_STEP_GARRAVEX_CND_Info + (nIndex + 1).ToString(), XML_GARRAVEX_SIGNAL_NAME);
            GARRAVEXCnd.Comment = InnerChlText(nodeOther, XML_STEP_GARRAVEX_CND_Info + (nIndex + 1).ToString(), XML_GARRAVEX_SIGNAL_COMMENT);
        }

        /// <summary>
        /// Loads the SMBUS node into step.Smbus. A null result from LoadSMBUSInfo becomes a new
        /// SMBUS so the path is still kept. An exception is logged and leaves step.Smbus as it was.
        /// </summary>
        private void LoadSMBUS(StepParamItem config, Step step)
        {
            try
            {
                StepParamItem nodeSmbus = FirstChlNode(config, XML_SMBUS);
                if (nodeSmbus != null)
                {
                    XmlSMBUS xmlSmbus = new XmlSMBUS();
                    SMBUS smbus = xmlSmbus.LoadSMBUSInfo(nodeSmbus, true);
                    if (smbus == null)
                    {
                        smbus = new SMBUS();
                    }
                    string strPath = InnerChlText(nodeSmbus, XML_SMBUS_PATH, XML_VALUE);
                    smbus.Path = strPath;
                    step.Smbus = smbus;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// nIndex is 0-based; the child name uses nIndex + 1.
        /// </summary>
        private void LoadSmbusCnd(StepParamItem nodeOther, SmbusCnd smbusCnd, int nIndex)
        {
            smbusCnd.Name = InnerChlText(nodeOther, XML_SMBUS_CND_Info + (nIndex + 1).ToString(), XML_NAME);
            smbusCnd.Comment = InnerChlText(nodeOther, XML_SMBUS_CND_Info + (nIndex + 1).ToString(), XML_REGISTER_COMMENT);
        }

        /// <summary>
        /// 加载自定义变量分组
        /// </summary>
        private void LoadCustomVarGroups(StepParamItem nodeHead, Grouping groups)
        {
            try
            {
                StepParamItem nodeCustom = FirstChlNode(nodeHead, XML_CUSTOM_VAR);
                if (nodeCustom == null)
                {
                    return;
                }
                // ListCusGroup is replaced by a new list only when the custom variable node
                // exists.
                groups.ListCusGroup = new List<CustomVar>();
                int count = InnerTextInt(nodeCustom, XML_NUM);
                for (int i = 0; i < count; i++)
                {
                    string strName = XML_CUSTOM_VAR + (i + 1).ToString();
                    StepParamItem nodeItem = FirstChlNode(nodeCustom, strName);
                    if (nodeItem != null)
                    {
                        CustomVar customVar = new CustomVar();
                        customVar.Name = InnerTextStr(nodeItem, XML_NAME);
                        customVar.CusType = (byte)InnerTextInt(nodeItem, XML_CALC_TYPE);
                        customVar.Unit = InnerTextStr(nodeItem, XML_UNIT);
                        customVar.AuxID = (uint)InnerTextInt64(nodeItem, XML_AUX);
                        customVar.DataPos = (uint)InnerTextInt64(nodeItem, XML_DATA_POS);
                        customVar.GlobalVar = (uint)InnerTextInt64(nodeItem, XML_GLOBAL_VAR);
                        // Calculation type 6 reads join items from XML_JOIN_INFO, skipping missing
                        // item nodes. Any other type reads a comma-separated signal list instead.
                        if (customVar.CusType == 6)
                        {
                            StepParamItem nodeJoin = FirstChlNode(nodeItem, XML_JOIN_INFO);
                            if (nodeJoin != null)
                            {
                                customVar.JoinInfo = new GarravexJoin();
                                int joinCount = InnerTextInt(nodeJoin, XML_NUM);
                                for (int j = 0; j < joinCount; j++)
                                {
                                    GarravexJoinItem joinItem = new GarravexJoinItem();
                                    string strJoinName = string.Format("{0}{1}", XML_JOIN_ITEM, j + 1);
                                    StepParamItem nodeJoinItem = FirstChlNode(nodeJoin, strJoinName);
                                    if (nodeJoinItem != null)
                                    {
                                        joinItem.JoinType = (BmsEnum.JoinTypes)(byte)InnerTextInt(nodeJoinItem, XML_JOIN_TYPE);
                                        joinItem.JoinContent = InnerTextStr(nodeJoinItem, XML_JOIN_CONTENT);
                                        customVar.JoinInfo.ListJoinItem.Add(joinItem);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string strSignals = InnerChlText(nodeCustom, strName, XML_SIG_GLO);
                            // Empty entries are dropped, so "a,,b," gives the two items "a" and
                            // "b".
                            customVar.ListSignalStr = strSignals.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                        groups.ListCusGroup.Add(customVar);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loading and is logged; variables already added stay in
                // ListCusGroup.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 加载旧版本的全部分组
        /// </summary>
        private void LoadOldVerAllGrouping(StepParamItem config, Grouping groups)
        {
            try
            {
                // The older layout holds CAN data items first, then RS485 items. Each item's
                // GARRAVEX node goes to LoadGrouping tagged with its bus type. Each count is read
                // before checking that its parent node exists.
                int count = InnerTextInt(config, XML_CAN_DATA, XML_NUM);
                StepParamItem nodeCan = FirstChlNode(config, XML_CAN_DATA);
                if (nodeCan != null)
                {
                    for (int i = 0; i < count; i++)
                    {
                        string strName = string.Format("{0}{1}", XML_CAN_DATA, i + 1);
                        StepParamItem nodeItem = FirstChlNode(nodeCan, strName);
                        if (nodeItem != null)
                        {
                            StepParamItem nodeGarravex = FirstChlNode(nodeItem, XML_CAN_GARRAVEX);
                            if (nodeGarravex != null)
                            {
                                LoadGrouping(nodeGarravex, GARRAVEX.Type.Garravex, groups);
                            }
                        }
                    }
                }
                count = InnerTextInt(config, XML_RS485_DATA, XML_NUM);
                StepParamItem nodeRs485 = FirstChlNode(config, XML_RS485_DATA);
                if (nodeRs485 != null)
                {
                    for (int i = 0; i < count; i++)
                    {
                        string strName = string.Format("{0}{1}", XML_RS485_DATA, i + 1);
                        StepParamItem nodeItem = FirstChlNode(nodeRs485, strName);
                        if (nodeItem != null)
                        {
                            StepParamItem nodeGarravex = FirstChlNode(nodeItem, XML_GARRAVEX485);
                            if (nodeGarravex != null)
                            {
                                LoadGrouping(nodeGarravex, GARRAVEX.Type.Rs485, groups);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Builds custom variables from a node's grouping children and appends them to
        /// groups.ListCusGroup. Each name joins a bus prefix and CAN ID with the group name: RS485,
        /// CAN ID 5 and group "Temp" give "R5_Temp".
        /// </summary>
        private void LoadGrouping(StepParamItem nodeHead, GARRAVEX.Type t, Grouping groups)
        {
            try
            {
                string strText = InnerChlText(nodeHead, XML_GARRAVEX_CANID, XML_VALUE);
                uint canId = 0u;
                // CAN ID text that cannot be parsed leaves canId at 0.
                uint.TryParse(strText, out canId);
                string strPrefix = string.Empty;
                if (t == GARRAVEX.Type.Rs485)
                {
                    strPrefix = string.Format("R{0}", canId);
                }
                else if (t == 0)
                {
                    // The type whose value is zero gets prefix C. Any other non-RS485 type keeps
                    // an empty prefix, which gives names such as "_Temp".
                    strPrefix = string.Format("C{0}", canId);
                }
                strText = InnerChlText(nodeHead, XML_GROUPING, XML_NUM);
                int count = 0;
                // A non-numeric count skips all groups.
                if (int.TryParse(strText, out count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        StepParamItem nodeGrouping = FirstChlNode(nodeHead, XML_GROUPING);
                        string strName = XML_GROUPING + (i + 1).ToString();
                        byte cusType = 0;
                        CustomVar customVar = new CustomVar();
                        strText = InnerChlText(nodeGrouping, strName, XML_GROUP_NAME);
                        customVar.Name = string.Format("{0}_{1}", strPrefix, strText);
                        strText = InnerChlText(nodeGrouping, strName, XML_GROUP_TYPE);
                        // Type text that cannot be parsed leaves CusType as the new CustomVar set
                        // it.
                        if (byte.TryParse(strText, out cusType))
                        {
                            customVar.CusType = cusType;
                        }
                        customVar.Unit = InnerChlText(nodeGrouping, strName, XML_UNIT);
                        customVar.AuxID = (uint)InnerChlTextInt64(nodeGrouping, strName, XML_AUX);
                        customVar.DataPos = (uint)InnerChlTextInt64(nodeGrouping, strName, XML_DATA_POS);
                        customVar.GlobalVar = (uint)InnerChlTextInt64(nodeGrouping, strName, XML_GLOBAL_VAR);
                        groups.ListCusGroup.Add(customVar);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged, and any variables already appended stay.
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
