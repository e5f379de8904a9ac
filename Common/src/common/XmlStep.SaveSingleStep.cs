/*
 * Writes one step of a step program, and any steps nested under it, into an XmlDocument beneath a
 * given parent node. SaveSingleStep names the step node by its position, stamps its ID and type,
 * and then takes one of two paths. A SubStep recurses through SaveSubStep; any other step goes
 * through a fixed sequence of section writers. SaveLimit is the largest writer: it fills main, aux
 * and other limit groups, adds optional blocks only when their objects exist, puts three
 * separately counted kinds of jump condition on the same XML_OTHER node, and adds up to three
 * sub-records. No state is kept between calls, and all output goes through the passed document and
 * the class's node and attribute helpers.
 */
using System;
using System.Linq;
using System.Xml;

namespace Common
{
    /// <summary>
    /// xmlЧАИЏ  step  ЕФЩшжУ
    /// </summary>
    public partial class XmlStep: XmlBts
    {
        /// <summary>
        ///ЕЅИіStep 
        /// </summary>
        private void SaveSingleStep(XmlDocument xmlDoc, XmlNode nodeStepInfo,
            StepItem stepItem, int nStepID)
        {
            // The node name is XML_STEP plus nStepID, which is the caller's position number and
            // not stepItem.StepID. For example, the third child of a substep is named XML_STEP +
            // "3" whatever its StepID is. The real StepID is stored separately in the next line.
            XmlNode nodeSingleStep = GetChlNode(xmlDoc, nodeStepInfo,
               XML_STEP + nStepID.ToString(), false);

           SetAttribute(xmlDoc, nodeSingleStep, XML_STEP_ID, stepItem.StepID.ToString(), false);
           // The type is stored as the enum's integer value, so renumbering or reordering
           // StepType.type members changes what saved files mean to any reader.
           SetAttribute(xmlDoc, nodeSingleStep, XML_STEP_TYPE, ((int)(stepItem.StepTypee)).ToString(), false);
           // A substep step gets only its ID, type and the substep block. The early return skips
           // the record, limit, protection and other sections entirely.
           if (stepItem.StepTypee==StepType.type.SubStep )//is substep step
            {
                SaveSubStep(xmlDoc, nodeSingleStep, stepItem);
                return;
            }
           // Record values come from the protection object stepItem.Prt rather than from Limit,
           // and SavePrt reads the same object below.
           SaveRecord(xmlDoc, nodeSingleStep, stepItem.Prt);
          
           // SaveLimit dereferences both stepItem.Limit and stepItem.Prt (for CurrRange) without
           // null checks, so a non-substep StepItem needs both set.
           SaveLimit(xmlDoc, nodeSingleStep,stepItem);
           SavePrt(xmlDoc, nodeSingleStep,stepItem.Prt);
           SaveSim(xmlDoc, nodeSingleStep, stepItem);
           SavePulse(xmlDoc, nodeSingleStep, stepItem);
           SaveSlope(xmlDoc, nodeSingleStep, stepItem);
           SaveCV(xmlDoc, nodeSingleStep, stepItem);
           SaveCtrlStep(xmlDoc, nodeSingleStep, stepItem);
           SaveLimitCnd(xmlDoc, nodeSingleStep, stepItem);
           SaveAdvancedPrt(xmlDoc, nodeSingleStep, stepItem);
           SaveFollowStep(xmlDoc, nodeSingleStep, stepItem);
        } //end of SaveSingleStep


        /// <summary>
        /// Writes a substep container under the step node. It holds a remark, a child count and the
        /// whole-program protection from SaveWholPrt, followed by each child step written by
        /// recursing into SaveSingleStep. Nested substeps recurse again, so the depth of the output
        /// follows the depth of the data.
        /// </summary>
        private void SaveSubStep(XmlDocument xmlDoc, XmlNode nodeStep,
            StepItem stepItem)
        {
           // Step_item
           Step subStep = stepItem.SubStep;
           // A null SubStep writes nothing more, so the step node keeps only the ID and type its
           // caller already wrote.
           if (subStep == null)
           {
               return;
           }

           XmlNode nodestepSub = GetChlNode(xmlDoc, nodeStep,
               XML_SUB_STEP, true);

           SetAttribute(xmlDoc, nodestepSub, XML_REMARK, subStep.Remark, false);
           // XML_NUM matches the number of children the loop below writes. Three child steps give
           // num "3" and nodes numbered 1 to 3.
           SetAttribute(xmlDoc, nodestepSub, XML_NUM, subStep.ListStep.Count.ToString(), false);

           SaveWholPrt(xmlDoc, nodestepSub, subStep);

           for (int j = 0; j < subStep.ListStep.Count; j++)
           {
               // j + 1 becomes the child's nStepID, so numbering restarts at 1 inside every
               // substep regardless of the outer step's position.
               SaveSingleStep(xmlDoc, nodestepSub, subStep.ListStep[j], j + 1);
           }
        }//end of SaveSubStep



        /// <summary>
        ///   БЃДцRecord
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeStep"></param>
        /// <param name="prt"></param>
        private void SaveRecord(XmlDocument xmlDoc, XmlNode nodeStep,StepPrtItem prt)
        {
            // Builds a record node with a main child (time, voltage, current) and an aux child
            // (time, voltage, temperature). Each value is taken from the prt fields as they are.
            XmlNode nodeRecord = GetChlNode(xmlDoc, nodeStep,
              XML_RECORD, true);

            XmlNode nodeMainRecord = GetChlNode(xmlDoc, nodeRecord,
                XML_MAIN, true);

            SetChlAttribute(xmlDoc, nodeMainRecord, XML_TIME, prt.recordTime);
            SetChlAttribute(xmlDoc, nodeMainRecord, XML_VOLT, prt.recordVolt);
            SetChlAttribute(xmlDoc, nodeMainRecord, XML_CURR, prt.recordCurr);


            XmlNode nodeAuxRecord = GetChlNode(xmlDoc, nodeRecord,
              XML_AUX, true);

            SetChlAttribute(xmlDoc, nodeAuxRecord, XML_TIME, prt.auxRecordTime);
            SetChlAttribute(xmlDoc, nodeAuxRecord, XML_VOLT, prt.auxRecordVolt);
            SetChlAttribute(xmlDoc, nodeAuxRecord, XML_TEMP, prt.auxRecordTemp);
        }//end of  SaveRecord




        /// <summary>
        /// БЃДцlimit
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="nodeStep"></param>
        /// <param name="stepItem"></param>
        private void SaveLimit(XmlDocument xmlDoc, XmlNode nodeStep,
            StepItem stepItem)
        {
            // Builds the limit node. Its main, aux and other children are written unconditionally,
            // while the later blocks appear only when their source objects are present.
            XmlNode nodeLimit = GetChlNode(xmlDoc, nodeStep,
                    XML_LIMIT, true);

            XmlNode nodeMainLimit = GetChlNode(xmlDoc, nodeLimit,
                XML_MAIN, true);

            SetChlAttribute(xmlDoc, nodeMainLimit, XML_CURR, stepItem.Limit.limitCurr);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_RATE, stepItem.Limit.limitRate);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_VOLT, stepItem.Limit.limitVolt);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_TIME, stepItem.Limit.limitTime);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_CAP, stepItem.Limit.limitCap);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_POW, stepItem.Limit.limitPow);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_RI, stepItem.Limit.limitIr);

            SetChlAttribute(xmlDoc, nodeMainLimit, XML_STOP_CURR, stepItem.Limit.cutoffCurr);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_STOP_RATE, stepItem.Limit.cutoffRate);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_STOP_VOLT, stepItem.Limit.cutoffVolt);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_DV, stepItem.Limit.cutoffDV);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_ENG, stepItem.Limit.limitEng);
            // A null or whitespace-only pressure writes no pressure attribute at all. By contrast,
            // the current range further down is written as an empty string.
            if (!string.IsNullOrWhiteSpace(stepItem.Limit.FormationPressure))
            {
                SetChlAttribute(xmlDoc, nodeMainLimit, XML_PRESS, stepItem.Limit.FormationPressure);

            }
            

            SetChlAttribute(xmlDoc, nodeMainLimit, XML_SOC, stepItem.Limit.cutoffSOC);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_Min_Duration, stepItem.Limit.StepMinDuration);
            SetChlAttribute(xmlDoc, nodeMainLimit, XML_Chang_CV_Pre, stepItem.Limit.ChangeCVPre);
            
            // Under aux, temperature and voltage each get their own child with upper and lower
            // bounds.
            XmlNode nodeAuxLimit = GetChlNode(xmlDoc, nodeLimit,
                   XML_AUX, true);

            XmlNode Tempnode = GetChlNode(xmlDoc, nodeAuxLimit,
                 XML_TEMP, true);

            SetChlAttribute(xmlDoc, Tempnode, XML_UPPER, stepItem.Limit.auxLimitTempH);
            SetChlAttribute(xmlDoc, Tempnode, XML_LOWER, stepItem.Limit.auxLimitTempL);

            XmlNode Voltnode = GetChlNode(xmlDoc, nodeAuxLimit,
                XML_VOLT, true);

            SetChlAttribute(xmlDoc, Voltnode, XML_UPPER, stepItem.Limit.auxLimitVoltH);
            SetChlAttribute(xmlDoc, Voltnode, XML_LOWER, stepItem.Limit.auxLimitVoltL);

            // The single-cell voltage limit goes directly on the aux node, not on its voltage
            // child.
            SetChlAttribute(xmlDoc, nodeAuxLimit, XML_SINGLE_VOLT, stepItem.Limit.auxLimitVolt);
   

            
            // The other node holds start step and cycle count. It is also the shared parent for
            // all three condition kinds, the current range and the sub-records written at the end
            // of this method.
            XmlNode nodeOtherLimit = GetChlNode(xmlDoc, nodeLimit,
                XML_OTHER, true);

            SetChlAttribute(xmlDoc, nodeOtherLimit, XML_START_STEP, stepItem.Limit.startStepID);
            SetChlAttribute(xmlDoc, nodeOtherLimit, XML_CYCLE_COUNT, stepItem.Limit.cycleCount);
           
            //Ë®РфвКЦїЕФЩшжУ
            if (stepItem.Limit.WaterCooler != null)
            {
                // Written only when WaterCooler is set. Temperature and flow are converted with
                // ToString before being stored.
                XmlNode WaterCoolernode = GetChlNode(xmlDoc, nodeLimit,
                    XML_WATER_COOLOER, true);
                SetChlAttribute(xmlDoc, WaterCoolernode, XML_TEMP, stepItem.Limit.WaterCooler.Temp.ToString());
                SetChlAttribute(xmlDoc, WaterCoolernode, XML_FLOW, stepItem.Limit.WaterCooler.Flow.ToString());
            }

            if (stepItem.Limit.Environment != null)//ЪЕбщЛЗОГтоЗЈжЕ 
            {
                // The limit-level environment block goes on the limit node. SaveCnd writes
                // separate per-condition environment blocks on each condition node.
                SaveEnvironment(xmlDoc, nodeLimit, stepItem.Limit.Environment);
            }
            // An empty signal list is treated like a null BmsLimit, and no BMS limit block is
            // written.
            if(stepItem.Limit.BmsLimit!=null&&stepItem.Limit.BmsLimit.ListSigLimit.Count>0)
            {
                SaveBmsLimit(xmlDoc, nodeLimit, stepItem.Limit.BmsLimit);
            }
            // Same rule as the BMS limit: the signal limit block is written only for a non-null
            // object with at least one entry.
            if (stepItem.Limit.SignalLimit != null && stepItem.Limit.SignalLimit.ListSigLimit.Count > 0)
            {
                SaveBmsChgDchgLimit(xmlDoc, nodeLimit, stepItem.Limit.SignalLimit);
            }

            //NT745 BMS двЗХжЕ
            if (stepItem.Limit.BmsPrtValue != null && stepItem.Limit.BmsPrtValue.ListPrtSet.Count > 0)
            {
                // Protection values are written only when the object exists and its ListPrtSet is
                // non-empty.
                SaveBmsPrtValue(xmlDoc, nodeLimit, stepItem.Limit.BmsPrtValue);
            }
            //NT745 BMS ЭЈбЖЪБМфЕФЩшжУ
            if (stepItem.Limit.BmsCommTime != null && stepItem.Limit.BmsCommTime.ListBusCommTime.Count > 0)
            {
                // Bus communication times follow the same non-null and non-empty rule.
                SaveBmsCommTime(xmlDoc, nodeLimit, stepItem.Limit.BmsCommTime);
            }
            if (stepItem.Limit.CutoffAbsTime != null)
            {
                // The absolute cutoff time is written through SetAttribute, as the condition nodes
                // are, while the neighbouring dV/dt and capacity/energy blocks use
                // SetChlAttribute.
                XmlNode CutoffAbsTimenode = GetChlNode(xmlDoc, nodeLimit,
                    XML_CUTOFF_ABS_TIME, true);
                SetAttribute(xmlDoc, CutoffAbsTimenode, XML_HOUR, stepItem.Limit.CutoffAbsTime.Hour.ToString(), false);
                SetAttribute(xmlDoc, CutoffAbsTimenode, XML_MIN, stepItem.Limit.CutoffAbsTime.Min.ToString(), false);
                SetAttribute(xmlDoc, CutoffAbsTimenode, XML_SEC, stepItem.Limit.CutoffAbsTime.Sec.ToString(), false);
                SetAttribute(xmlDoc, CutoffAbsTimenode, XML_DTIME, stepItem.Limit.CutoffAbsTime.DTime.ToString(), false);
            }
            if (stepItem.Limit.dVdtValue != null)
            {
                // The dV/dt block stores the voltage delta and the time window as separate
                // attributes, and is present only when dVdtValue is set.
                XmlNode dVdtParamnode = GetChlNode(xmlDoc, nodeLimit,
                    XML_DVDT_PARAM, true);
                SetChlAttribute(xmlDoc, dVdtParamnode, XML_DV, stepItem.Limit.dVdtValue.dV.ToString());
                SetChlAttribute(xmlDoc, dVdtParamnode, XML_DT, stepItem.Limit.dVdtValue.dT.ToString());
            }
            if (stepItem.Limit.CapEngStartValue != null)
            {
                // The capacity/energy start block also records the ClearValue setting alongside
                // the two start values.
                XmlNode CapEngStartnode = GetChlNode(xmlDoc, nodeLimit,
                    XML_Step_CAPENGPARARM, true);
                SetChlAttribute(xmlDoc,CapEngStartnode,XML_CAP, stepItem.Limit.CapEngStartValue.Cap.ToString());
                SetChlAttribute(xmlDoc, CapEngStartnode, XML_ENG, stepItem.Limit.CapEngStartValue.Eng.ToString());
                SetChlAttribute(xmlDoc, CapEngStartnode, XML_Step_CLEARENGSTART, stepItem.Limit.CapEngStartValue.ClearValue.ToString());
            }


            // General, GARRAVEX and SMBus conditions all go on the XML_OTHER node. Each kind has its
            // own count attribute and child prefix, so they do not collide.
            SaveCnd(xmlDoc, nodeOtherLimit, stepItem.Limit);

            //зЂвтЕчШн  DCB
            SaveGARRAVEX(xmlDoc,nodeOtherLimit, stepItem.Limit);
            SaveSMBUS(xmlDoc, nodeOtherLimit, stepItem.Limit);

            // The range attribute is always written on the other node, using the protection's
            // CurrRange or an empty string when that is blank.
            if (!string.IsNullOrWhiteSpace(stepItem.Prt.CurrRange))
            {
                SetChlAttribute(xmlDoc, nodeOtherLimit, XML_STEP_RANGE, stepItem.Prt.CurrRange);
            }
            else
            {
                SetChlAttribute(xmlDoc, nodeOtherLimit, XML_STEP_RANGE, "");
            }


            // The three sub-records use fixed node names. A null record is skipped inside
            // SaveSubRecord, so anywhere from zero to three of these nodes may appear.
            SaveSubRecord(xmlDoc, nodeOtherLimit, stepItem.Limit.record1, "SubRecord1");
            SaveSubRecord(xmlDoc, nodeOtherLimit, stepItem.Limit.record2, "SubRecord2");
            SaveSubRecord(xmlDoc, nodeOtherLimit, stepItem.Limit.record3, "SubRecord3");

        }//end of SaveLimit



        
        /// <summary>
        /// БЃДцз§МўЕФжЕ
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="node"></param>
        /// <param name="limit"></param>
        private void SaveCnd(XmlDocument xmlDoc, XmlNode node,
            StepLimitItem limit)
        {
            // An empty condition list writes neither a count nor any condition nodes.
            if (limit.ListCondition.Count <= 0)
                return;

            // The count equals the number of XML_CND children written below, numbered from 1. Two
            // conditions produce count "2" and nodes XML_CND + "1" and XML_CND + "2".
            SetAttribute(xmlDoc, node, XML_CND_COUNT,
                limit.ListCondition.Count.ToString(), false);

            for (int i = 0; i < limit.ListCondition.Count; i++)
            {
                ConditionStep condition = limit.ListCondition[i];

                XmlNode nodeCnd = GetChlNode(xmlDoc, node,
                     XML_CND + (i+1).ToString(), true);
                // The type is written before the branch, so even a condition that is skipped below
                // keeps a node holding its type.
                SetAttribute(xmlDoc, nodeCnd, XML_TYPE, ((int)condition.ConditionType).ToString(), false);


                if (condition.ConditionType ==ConditionStep.type.BmsSendWriteSignal)//ЩшжУ BMS ЖдгІЕФЪ§жЕ
                {
                    // A BMS write condition without a signal object skips its remaining
                    // attributes. Its node still exists and still counts toward XML_CND_COUNT.
                    if (condition.BmsSendSignal == null)
                    {
                        continue;
                    }

                    SaveBmsSendSignal(xmlDoc, nodeCnd, condition.BmsSendSignal);
                }
                else//зЂвтЕчШнжЕ
                {
                    // Every condition other than BMS write gets this common attribute set,
                    // whatever its type, and then only the optional blocks whose objects are
                    // present.
                    SetAttribute(xmlDoc, nodeCnd, XML_FUNCTION, ((int)condition.Function).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_COMPARE_TYPE, ((int)condition.CompareType).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_JUMP_LINE, ((int)condition.JumpLine).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_VALUE, condition.Value.ToString(), false);
                    // The boolean is stored as "1" or "0" rather than as True or False.
                    SetAttribute(xmlDoc, nodeCnd, XML_TIME_GOTO, condition.TimeGoTo ? "1" : "0", false);
                    SetAttribute(xmlDoc, nodeCnd, XML_EXPRESSION_NAME, condition.ExpressionName, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_EXPRESSION, condition.Expression, false);
                    // VarType and VarNumber are joined with no separator. If VarType formats as
                    // "A" and VarNumber as 12, the stored value is "A12".
                    string ret = string.Format("{0}{1}", condition.VarType, condition.VarNumber);
                    SetAttribute(xmlDoc, nodeCnd, XML_ThrowParam, ret, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GLOBLE_USER_ID, ((int)condition.GlobleVarUserID).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GLOBLE_TYPE, ((int)condition.GlobleType).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd,XML_GLOBAL_VAR,((int)condition.ISGlobleVarID).ToString(),false);
                    string namelist = string.Empty;
                    // Goto types are joined as integers with a dash. For items 2, 5 and 1 the loop
                    // builds "2-5-1-", and TrimEnd gives "2-5-1". An empty list gives an empty
                    // string.
                    foreach (ExpressionN2Group.GotoType item in condition.ListN2Goto)
                    {
                        namelist += ((int)item).ToString() + "-";
                    }
                    SetAttribute(xmlDoc, nodeCnd, XML_N2_GOTO, namelist.TrimEnd('-'), false);//n2 goto
                    SetAttribute(xmlDoc, nodeCnd, XML_AUX, condition.AuxID.ToString(), false);
                    // Each of the following rate, water and PLC blocks is written only when its
                    // object is non-null, so a reader must treat them as optional attributes.
                    if (condition.WaterParamm != null)
                    {
                        SetAttribute(xmlDoc, nodeCnd, XML_WATER_FLOW, condition.WaterParamm.WaterFlow.ToString(), false);
                        SetAttribute(xmlDoc, nodeCnd, XML_WATER_TEMP, condition.WaterParamm.WaterTemp.ToString(), false);

                    }
                    if (condition.VoltRate != null)
                    {
                        SetAttribute(xmlDoc, nodeCnd, XML_VOLT_RATE_Value, condition.VoltRate.Value.ToString(), false);
                        SetAttribute(xmlDoc, nodeCnd, XML_VOLT_RATE_Time, condition.VoltRate.Time.ToString(), false);
                    }
                    if (condition.TempRate != null)
                    {
                        SetAttribute(xmlDoc, nodeCnd, XML_TEMP_RATE_Value, condition.TempRate.Value.ToString(), false);
                        SetAttribute(xmlDoc, nodeCnd, XML_TEMP_RATE_Time, condition.TempRate.Time.ToString(), false);
                    }
                    if (condition.PressRate != null)
                    {
                        SetAttribute(xmlDoc, nodeCnd, XML_PRESS_RATE_Value, condition.PressRate.Value.ToString(), false);
                        SetAttribute(xmlDoc, nodeCnd, XML_PRESS_RATE_Time, condition.PressRate.Time.ToString(), false);
                    }

                    if (condition.PlcCnd != null)
                    {
                        SetAttribute(xmlDoc, nodeCnd, XML_PLC_SIGNAL, ((int)condition.PlcCnd.plcType).ToString(), false);
                        SetAttribute(xmlDoc, nodeCnd, XML_PLC_VALUE, condition.PlcCnd.Value.ToString(), false);
                        SetAttribute(xmlDoc, nodeCnd, XML_ADN_NOT, condition.PlcCnd.AndOrNot.ToString(), false);
                        // The PLC send indexes are stored as one comma-separated string.
                        SetAttribute(xmlDoc, nodeCnd, XML_SendIndex, string.Join(",",condition.PlcCnd.listIndex), false);
                    }
                    if (condition.Environment != null)//ЪЕбщЛЗОГтоЗЈжЕ 
                    {
                        SaveEnvironment(xmlDoc, nodeCnd, condition.Environment);
                    }
                    if (condition.FuncParam != null)//функция 
                    {
                        SaveIfFuncParam(xmlDoc, nodeCnd, condition.FuncParam);
                    }
                    // Adapter blocks need both a matching condition type and a non-null object. An
                    // object attached to a condition of another type is not saved.
                    if (condition.ConditionType == ConditionStep.type.ExternalAdapter && condition.AdapterCnd != null)//膨胀计
                    {
                        SaveAdapterCnd(xmlDoc, nodeCnd, condition.AdapterCnd);
                    }

                    if (condition.ConditionType == ConditionStep.type.AdapterConvert && condition.ConvertFunCnd != null)
                    {
                        SaveConvertFunCondition(xmlDoc, nodeCnd, condition.ConvertFunCnd);
                    }
                    if (condition.ConditionType == ConditionStep.type.AdapterParamSet && condition.AdapterParamSetCnd != null)
                    {
                        SaveAdapterParamSetCnd(xmlDoc, nodeCnd, condition.AdapterParamSetCnd);
                    }
                }
            }

        }//end of SaveCnd


        /// <summary>
        /// Writes GARRAVEX jump conditions on the same node as the general conditions, with their own
        /// count attribute and XML_GARRAVEX-prefixed children numbered from 1. An empty list writes
        /// nothing. Which attributes appear depends on the condition type.
        /// </summary>
        private void SaveGARRAVEX(XmlDocument xmlDoc, XmlNode node,
    StepLimitItem limit)
        {
            if (limit.ListGARRAVEX.Count <= 0)
                return;

            SetAttribute(xmlDoc, node, XML_GARRAVEX_COUNT,
                limit.ListGARRAVEX.Count.ToString(), false);

            for (int i = 0; i < limit.ListGARRAVEX.Count; i++)
            {
                DBCcndStep condition = limit.ListGARRAVEX[i];

                // Each node is named XML_GARRAVEX plus its one-based position, independent of the
                // general condition numbering on the same node.
                XmlNode nodeCnd = GetChlNode(xmlDoc, node,
                     XML_GARRAVEX + (i + 1).ToString(), true);

				ConditionStep.type TempConditionType = condition.ConditionType;
				// A type whose numeric value is 0 is saved as GARRAVEX, and the branch below is chosen
				// by this substituted type, not the stored one. So an entry whose type was never
				// set is written and treated as a GARRAVEX value comparison.
				if (condition.ConditionType == 0) {
					TempConditionType = ConditionStep.type.GARRAVEX;
				}

                SetAttribute(xmlDoc, nodeCnd, XML_TYPE, ((int)TempConditionType).ToString(), false);

                // A BMS write entry without a signal keeps only its type attribute, but still
                // counts toward XML_GARRAVEX_COUNT.
                if (TempConditionType == ConditionStep.type.BmsSendWriteSignal)//ЩшжУ BMS ЖдгІЕФЪ§жЕ
                {
                    if (condition.BmsSendSignal != null)
                    {
                        SaveBmsSendSignal(xmlDoc, nodeCnd, condition.BmsSendSignal);
                    }
                }
                else if (TempConditionType == ConditionStep.type.Environment)
                {
                    if (condition.Environment != null)
                    {
                        SaveEnvironment(xmlDoc, nodeCnd, condition.Environment);
                    }
                }
                else if (TempConditionType == ConditionStep.type.AdapterParamSet)
                {
                    if (condition.AdapterParamSet != null)
                    {
                        SaveAdapterParamSetCnd(xmlDoc, nodeCnd, condition.AdapterParamSet);

                    }
                    // For AdapterParamSet the jump line is written even when AdapterParamSet
                    // itself is null.
                    SetAttribute(xmlDoc, nodeCnd, XML_JUMP_LINE, ((int)condition.JumpLine).ToString(), false);
                }
                else//зЂвтЕчШнжЕ
                {
                   
                    // This branch handles every type other than the three above, including the
                    // GARRAVEX type substituted for zero. It stores message and signal names
                    // together with the comparison.
                    SetAttribute(xmlDoc, nodeCnd, XML_MESSAGE, condition.DBCmessage, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_SIGNAL, condition.DBCsignal, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_COMPARE_TYPE,   ((int)condition.CompareType).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_JUMP_LINE, ((int)condition.JumpLine).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_VALUE, condition.Value.ToString(), false);

                    SetAttribute(xmlDoc, nodeCnd, XML_COMMENT, condition.Comment, false);
                    // The GUID is stored through ToString, so it is saved as text on the node.
                    SetAttribute(xmlDoc, nodeCnd, XML_GUID, condition.GUID.ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_UNIT, condition.Unit, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GLOBLE_USER_ID, ((int)condition.GlobleVarUserID).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GLOBLE_TYPE, ((int)condition.GlobleType).ToString(), false);

                }
            }

        }//end of SaveGARRAVEX


        /// <summary>
        /// Same layout as SaveGARRAVEX, for SMBus conditions, using XML_SMBUS_COUNT and
        /// XML_SMBUS-prefixed children. The value branch writes a Name in place of the message and
        /// signal pair.
        /// </summary>
        private void SaveSMBUS(XmlDocument xmlDoc, XmlNode node,
          StepLimitItem limit)
        {
            if (limit.ListSmbusCnd.Count <= 0)
                return;

            SetAttribute(xmlDoc, node, XML_SMBUS_COUNT,
                limit.ListSmbusCnd.Count.ToString(), false);

            for (int i = 0; i < limit.ListSmbusCnd.Count; i++)
            {
                SmbusCnd condition = limit.ListSmbusCnd[i];

                // Each node is named XML_SMBUS plus its one-based position, separate from the
                // general and GARRAVEX numbering on the same node.
                XmlNode nodeCnd = GetChlNode(xmlDoc, node,
                     XML_SMBUS + (i + 1).ToString(), true);
				ConditionStep.type TempConditionType = condition.ConditionType;
				// Same rule as for GARRAVEX entries. A type whose numeric value is 0 is saved and
				// branched on as SmbusFloat.
				if (TempConditionType == 0) {
					TempConditionType = ConditionStep.type.SmbusFloat;
				}
                SetAttribute(xmlDoc, nodeCnd, XML_TYPE, ((int)TempConditionType).ToString(), false);

                // As with GARRAVEX, a missing BMS signal leaves a node that holds only its type.
                if (TempConditionType == ConditionStep.type.BmsSendWriteSignal)//ЩшжУ BMS ЖдгІЕФЪ§жЕ
                {
                    if (condition.BmsSendSignal != null)
                    {
                        SaveBmsSendSignal(xmlDoc, nodeCnd, condition.BmsSendSignal);
                    }
                }
                else if (TempConditionType == ConditionStep.type.Environment)
                {
                    if (condition.Environment != null)
                    {
                        SaveEnvironment(xmlDoc, nodeCnd, condition.Environment);
                    }
                }
                else if (TempConditionType == ConditionStep.type.AdapterParamSet)
                {
                    if (condition.AdapterParamSet != null)
                    {
                        SaveAdapterParamSetCnd(xmlDoc, nodeCnd, condition.AdapterParamSet);

                    }
                    // The jump line is written here whether or not AdapterParamSet is present.
                    SetAttribute(xmlDoc, nodeCnd, XML_JUMP_LINE, ((int)condition.JumpLine).ToString(), false);
                }
                else//зЂвтЕчШнжЕ
                {
                    // This branch covers every type not handled above, including the substituted
                    // SmbusFloat.
                    SetAttribute(xmlDoc, nodeCnd, XML_NAME, condition.Name, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_COMPARE_TYPE, ((int)condition.CompareType).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_JUMP_LINE, ((int)condition.JumpLine).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_VALUE, condition.Value.ToString(), false);

                    SetAttribute(xmlDoc, nodeCnd, XML_COMMENT, condition.Comment, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GUID, condition.GUID.ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_UNIT, condition.Unit, false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GLOBLE_USER_ID, ((int)condition.GlobleVarUserID).ToString(), false);
                    SetAttribute(xmlDoc, nodeCnd, XML_GLOBLE_TYPE, ((int)condition.GlobleType).ToString(), false);

                }
            }

        }//end of SaveSMBUS



        /// <summary>
        /// БЃДц lmit ЕФзгМЖ Record ЯрЙиЕФЪ§жЕ
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="node"></param>
        /// <param name="record"></param>
        /// <param name="strRecord"></param>
        private void SaveSubRecord(XmlDocument xmlDoc, XmlNode node,
            RecordStep record,string strRecord)
        {
            // A null record writes nothing, so the matching SubRecord node is simply absent.
            if (record == null)
                return;

          
            // The node name comes from the caller, which passes SubRecord1, SubRecord2 or
            // SubRecord3.
            XmlNode shadowRecord = GetChlNode(xmlDoc, node,
              strRecord, true);

            // Type and the lower and upper bounds are written for every non-null record. Time,
            // voltage and current are written only when set.
            SetAttribute(xmlDoc, shadowRecord, XML_TYPE, ((int)record.RecordType).ToString(), false);
            SetAttribute(xmlDoc, shadowRecord, XML_LOWER, record.Low, false);
            SetAttribute(xmlDoc, shadowRecord, XML_UPPER, record.Upper, false);

            if (record.TimeRecord != null)
            {
                SetAttribute(xmlDoc, shadowRecord, XML_TIME, record.TimeRecord.Value.ToString(), false);
            }
            if (record.VoltRecord != null)
            {
                SetAttribute(xmlDoc, shadowRecord, XML_VOLT, record.VoltRecord.Value.ToString(), false);
            }
            if (record.CurrRecord != null)
            {
                SetAttribute(xmlDoc, shadowRecord, XML_CURR, record.CurrRecord.Value.ToString(), false);
            }
        }//end of  SaveSubRecord

    }//end of XmlStep
}
