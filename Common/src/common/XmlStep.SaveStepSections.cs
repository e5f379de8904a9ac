/*
 * Writes the sections of one test step into an XmlDocument. Each Save method takes the step node,
 * or a child of it, and fetches a named child through GetChlNode. It then stores the step's
 * settings as string attributes via SetAttribute. Most methods return before touching the document
 * when their source object is null. The pulse, slope, CV and control writers also return when the
 * step type does not match, so a step only gains the sections it uses. Enum values are written as
 * integer codes. A numbered list gets a count attribute plus one child per entry, numbered from 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Common
{
    /// <summary>
    /// 保存Step文件: the per-step sections that SaveSingleStep, SaveLimit and SaveCnd write and the
    /// loaders in XmlStep.cs/XmlStep.LoadStep.cs read back (protection, simulation, pulse, slope, CV,
    /// control step, limit expressions, environment, BMS send signal).
    /// </summary>
    public partial class XmlStep : XmlBts
    {
        /// <summary>
        /// Element and attribute names exactly as they appear in the saved file; changing any
        /// string value changes the file format, and whatever reads these files must use the same
        /// strings.
        /// </summary>
        private const string XML_PRT = "Protect";
        private const string XML_SIM = "SIM";
        private const string XML_CV = "CV";
        private const string XML_CTRL = "CTRL";
        private const string XML_SIM_MODE = "SimMode";
        private const string XML_SIM_MULT = "SimMult";
        private const string XML_SIM_TIME_UNIT = "TimeUnit";
        private const string XML_SIM_VALUE_UNIT = "ValueUnit";
        private const string XML_SIM_SHEET = "SimSheet";
        private const string XML_SIM_TIME_COL = "TimeCol";
        private const string XML_SIM_VALUE_COL = "ValueCol";
        private const string XML_SIM_START_ROW = "StartRow";
        private const string XML_SIM_END_ROW = "EndRow";
        private const string XML_SIM_DATA = "SimData";
        /// <summary>
        /// Attribute names for the Protect child, one per StepPrtItem member that SavePrt writes;
        /// each string equals the name of the member it holds, which keeps the file readable
        /// against the class.
        /// </summary>
        private const string XML_PRT_PRT_VOLT_H = "prtVoltH";
        private const string XML_PRT_PRT_VOLT_L = "prtVoltL";
        private const string XML_PRT_PRT_VOLT_LCONTINUE_DELAY_TIME = "prtVoltLContinueDelayTime";
        private const string XML_PRT_PRT_CURR_H = "prtCurrH";
        private const string XML_PRT_PRT_CURR_L = "prtCurrL";
        private const string XML_PRT_PRT_TEMP_H = "prtTempH";
        private const string XML_PRT_PRT_TEMP_L = "prtTempL";
        private const string XML_PRT_PRT_CAP_H = "prtCapH";
        private const string XML_PRT_PRT_CAP_L = "prtCapL";
        private const string XML_PRT_DELTA_VUPPER = "DeltaVUpper";
        private const string XML_PRT_DELTA_VLOWER = "DeltaVLower";
        private const string XML_PRT_DELTA_IUPPER = "DeltaIUpper";
        private const string XML_PRT_DELTA_ILOWER = "DeltaILower";
        private const string XML_PRT_PRT_END_VOLT_H = "prtEndVoltH";
        private const string XML_PRT_PRT_END_VOLT_L = "prtEndVoltL";
        private const string XML_PRT_PRT_CVDELTA_IDELAY = "prtCVDeltaIDelay";
        private const string XML_PRT_PRT_POWER_H = "prtPowerH";
        private const string XML_PRT_PRT_POWER_L = "prtPowerL";
        private const string XML_PRT_DELAY_TIME = "delayTime";
        private const string XML_PRT_AUX_DELAY_TIME = "auxDelayTime";
        private const string XML_PRT_DELAY_MAIN_AUX = "delayMainAux";
        private const string XML_PRT_DELAY_STEP = "delayStep";
        private const string XML_PRT_DELAY_CONTINUE = "delayContinue";
        private const string XML_PRT_PRT_BFGS_TIME = "prtBfgsTime";
        private const string XML_PRT_PRT_BFGS_VOLT = "prtBfgsVolt";
        private const string XML_PRT_RECORD_TEMP = "recordTemp";
        private const string XML_PRT_PLAT_VOLT1 = "platVolt1";
        private const string XML_PRT_PLAT_VOLT2 = "platVolt2";
        private const string XML_PRT_PLAT_VOLT3 = "platVolt3";
        private const string XML_PRT_AUX_PRT_TEMP_H = "auxPrtTempH";
        private const string XML_PRT_AUX_PRT_TEMP_L = "auxPrtTempL";
        private const string XML_PRT_AUX_PRT_VOLT_H = "auxPrtVoltH";
        private const string XML_PRT_AUX_PRT_VOLT_L = "auxPrtVoltL";
        private const string XML_PRT_AUX_PRT_CURR_H = "auxPrtCurrH";
        private const string XML_PRT_AUX_PRT_CURR_L = "auxPrtCurrL";
        private const string XML_PRT_AUX_PRT_DIFF_VOLT = "auxPrtDiffVolt";
        private const string XML_PRT_AUX_TEMP_CONTINUE_L = "auxTempContinueL";
        private const string XML_PRT_AUX_TEMP_CONTINUE_H = "auxTempContinueH";
        private const string XML_PRT_AUX_RECORD_CURR = "auxRecordCurr";
        private const string XML_PRT_CYCLE_IR = "CycleIR";
        private const string XML_PRT_CYCLE_IRDIFF_VOLT = "CycleIRDiffVolt";
        private const string XML_PRT_CYCLE_IRMAIN_AUX_DIFF_VOLT = "CycleIRMainAuxDiffVolt";
        private const string XML_PRT_CYCLE_IR_DIFF_CURR = "CycleIrDiffCurr";
        private const string XML_PRT_CYCLE_IRDELAY = "CycleIRDelay";
        private const string XML_PRT_PRESET_RESERVE_TIME_PAUSE = "PresetReserveTimePause";
        private const string XML_PRT_SWITCH_AUX_ELECTRODE = "SwitchAuxElectrode";
        private const string XML_PRT_STEP_START_VOLT_DELAY = "StepStartVoltDelay";
        private const string XML_PRT_STEP_START_CURR_DELAY = "StepStartCurrDelay";
        private const string XML_PRT_STEP_START_CURR_LOWER_DELAY = "StepStartCurrLowerDelay";
        private const string XML_PRT_CHG_DCHG_TIME_PRT = "ChgDchgTimePrt";
        private const string XML_PRT_CHG_DCHG_START_VOLT_RATE = "ChgDchgStartVoltRate";
        private const string XML_PRT_CHG_DCHG_START_VOLT_RATE_VOLT = "ChgDchgStartVoltRateVolt";
        private const string XML_PRT_CYCLE_CCAP_CHANGE = "CycleCCapChange";
        private const string XML_PRT_CYCLE_DCAP_CHANGE = "CycleDCapChange";
        private const string XML_PRT_CYCLE_END_CCAP = "CycleEndCCap";
        private const string XML_PRT_VOLT_JUMP_VALUE = "voltJumpValue";
        private const string XML_PRT_VOLT_JUMP_DIFF = "VoltJumpDiff";
        private const string XML_PRT_VOLT_INSPECT = "voltInspect";
        private const string XML_PRT_VOLT_INSPECT_CND = "voltInspectCnd";
        private const string XML_PRT_VOLT_WIRING_PRT = "VoltWiringPrt";
        private const string XML_PRT_CCDCPORT_DIFF_VOLT = "CCDCPortDiffVolt";
        private const string XML_PRT_REMARK = "Remark";
        private const string XML_PRT_TEMP_BOX_TEMP_H = "TempBoxTempH";
        private const string XML_PRT_TEMP_BOX_TEMP_L = "TempBoxTempL";
        private const string XML_PRT_TEMP_BOX_PRESS_H = "TempBoxPressH";
        private const string XML_PRT_TEMP_BOX_PRESS_L = "TempBoxPressL";
        private const string XML_PRT_DTEMP = "DTemp";
        private const string XML_PRT_DTIME = "DTime";

        /// <summary>
        /// 保存保护值: one attribute per protection field on the Protect child; blank values are
        /// left out. Record values are written by SaveRecord and the current range by SaveLimit.
        /// </summary>
        private void SavePrt(XmlDocument xmlDoc, XmlNode node, StepPrtItem prt)
        {
            // A null protection set writes nothing, not even an empty Protect child, so the step
            // node is left as it was.
            if (prt == null)
            {
                return;
            }
            // Every attribute below goes on this one child and passes false as the last argument,
            // unlike the type and index attributes elsewhere in this file that pass true; a new
            // protection field should follow the same pattern.
            XmlNode nodePrt = GetChlNode(xmlDoc, node, XML_PRT);
            // Each value is keyed by its attribute name, so adding a field means one more constant
            // above and one more call in this list.
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_VOLT_H, prt.prtVoltH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_VOLT_L, prt.prtVoltL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_VOLT_LCONTINUE_DELAY_TIME, prt.prtVoltLContinueDelayTime, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_CURR_H, prt.prtCurrH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_CURR_L, prt.prtCurrL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_TEMP_H, prt.prtTempH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_TEMP_L, prt.prtTempL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_CAP_H, prt.prtCapH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_CAP_L, prt.prtCapL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELTA_VUPPER, prt.DeltaVUpper, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELTA_VLOWER, prt.DeltaVLower, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELTA_IUPPER, prt.DeltaIUpper, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELTA_ILOWER, prt.DeltaILower, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_END_VOLT_H, prt.prtEndVoltH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_END_VOLT_L, prt.prtEndVoltL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_CVDELTA_IDELAY, prt.prtCVDeltaIDelay, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_POWER_H, prt.prtPowerH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_POWER_L, prt.prtPowerL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELAY_TIME, prt.delayTime, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_DELAY_TIME, prt.auxDelayTime, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELAY_MAIN_AUX, prt.delayMainAux, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELAY_STEP, prt.delayStep, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DELAY_CONTINUE, prt.delayContinue, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_BFGS_TIME, prt.prtBfgsTime, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRT_BFGS_VOLT, prt.prtBfgsVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_RECORD_TEMP, prt.recordTemp, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PLAT_VOLT1, prt.platVolt1, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PLAT_VOLT2, prt.platVolt2, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PLAT_VOLT3, prt.platVolt3, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_TEMP_H, prt.auxPrtTempH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_TEMP_L, prt.auxPrtTempL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_VOLT_H, prt.auxPrtVoltH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_VOLT_L, prt.auxPrtVoltL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_CURR_H, prt.auxPrtCurrH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_CURR_L, prt.auxPrtCurrL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_PRT_DIFF_VOLT, prt.auxPrtDiffVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_TEMP_CONTINUE_L, prt.auxTempContinueL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_TEMP_CONTINUE_H, prt.auxTempContinueH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_AUX_RECORD_CURR, prt.auxRecordCurr, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_IR, prt.CycleIR, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_IRDIFF_VOLT, prt.CycleIRDiffVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_IRMAIN_AUX_DIFF_VOLT, prt.CycleIRMainAuxDiffVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_IR_DIFF_CURR, prt.CycleIrDiffCurr, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_IRDELAY, prt.CycleIRDelay, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_PRESET_RESERVE_TIME_PAUSE, prt.PresetReserveTimePause, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_SWITCH_AUX_ELECTRODE, prt.SwitchAuxElectrode, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_STEP_START_VOLT_DELAY, prt.StepStartVoltDelay, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_STEP_START_CURR_DELAY, prt.StepStartCurrDelay, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_STEP_START_CURR_LOWER_DELAY, prt.StepStartCurrLowerDelay, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CHG_DCHG_TIME_PRT, prt.ChgDchgTimePrt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CHG_DCHG_START_VOLT_RATE, prt.ChgDchgStartVoltRate, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CHG_DCHG_START_VOLT_RATE_VOLT, prt.ChgDchgStartVoltRateVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_CCAP_CHANGE, prt.CycleCCapChange, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_DCAP_CHANGE, prt.CycleDCapChange, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CYCLE_END_CCAP, prt.CycleEndCCap, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_VOLT_JUMP_VALUE, prt.voltJumpValue, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_VOLT_JUMP_DIFF, prt.VoltJumpDiff, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_VOLT_INSPECT, prt.voltInspect, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_VOLT_INSPECT_CND, prt.voltInspectCnd, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_VOLT_WIRING_PRT, prt.VoltWiringPrt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_CCDCPORT_DIFF_VOLT, prt.CCDCPortDiffVolt, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_REMARK, prt.Remark, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_TEMP_BOX_TEMP_H, prt.TempBoxTempH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_TEMP_BOX_TEMP_L, prt.TempBoxTempL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_TEMP_BOX_PRESS_H, prt.TempBoxPressH, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_TEMP_BOX_PRESS_L, prt.TempBoxPressL, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DTEMP, prt.DTemp, false);
            SetAttribute(xmlDoc, nodePrt, XML_PRT_DTIME, prt.DTime, false);
        }

        /// <summary>
        /// 保存模拟工步
        /// </summary>
        private void SaveSim(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            // The settings come from the step's Limit, so Limit must be non-null here. Unlike the
            // pulse, slope and CV writers, there is no step-type check, so any step with simStep
            // set gets a SIM child.
            SimStepParam sim = stepItem.Limit.simStep;
            if (sim == null)
            {
                return;
            }
            XmlNode nodeSim = GetChlNode(xmlDoc, nodeStep, XML_SIM);
            // The GUID is stored in Guid's default ToString form, the hyphenated 32-hex-digit
            // text.
            SetAttribute(xmlDoc, nodeSim, XML_GUID, sim.GUID.ToString());
            // SimMode is stored as its integer code, not its name, so renumbering that enum
            // changes the meaning of files already saved.
            SetAttribute(xmlDoc, nodeSim, XML_SIM_MODE, ((int)sim.SimMode).ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_MULT, sim.SimMult.ToString());
            // The simulation voltage limits reuse the pulse section's high and low attribute names
            // rather than names of their own.
            SetAttribute(xmlDoc, nodeSim, XML_PULSE_VOLHI, sim.LimitVoltH);
            SetAttribute(xmlDoc, nodeSim, XML_PULSE_VOLLO, sim.LimitVoltL);
            // The units come from getter methods rather than fields, and their ToString text is
            // what is stored; sheet, columns and rows below are stored the same way.
            SetAttribute(xmlDoc, nodeSim, XML_SIM_TIME_UNIT, sim.GetTimeUnit().ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_VALUE_UNIT, sim.GetValueUnit().ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_SHEET, sim.SimSheet.ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_TIME_COL, sim.TimeCol.ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_VALUE_COL, sim.ValueCol.ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_START_ROW, sim.StartRow.ToString());
            SetAttribute(xmlDoc, nodeSim, XML_SIM_END_ROW, sim.EndRow.ToString());
            // Both the source path and the data string built by GetSimDataStr are kept in this one
            // child.
            SetAttribute(xmlDoc, nodeSim, XML_FILE_PATH, sim.SimPath);
            SetAttribute(xmlDoc, nodeSim, XML_SIM_DATA, sim.GetSimDataStr());
        }

        /// <summary>
        /// 保存脉冲工步: the data-node layout that LoadPulse reads first (items numbered from 1).
        /// </summary>
        private void SavePulse(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            // The pulse settings are read before the check, but a data node is only created for a
            // pulse-type step whose PulseStep is non-null.
            PulseStep pulse = stepItem.Limit.pulseValue;
            if (stepItem.StepTypee != StepType.type.pulse || pulse == null)
            {
                return;
            }
            XmlNode nodeData = GetChlNode(xmlDoc, nodeStep, XML_PULSE_DATA);
            SetAttribute(xmlDoc, nodeData, XML_PULSE_MODE, ((int)pulse.PulseType).ToString());
            SetAttribute(xmlDoc, nodeData, XML_PULSE_VOLHI, pulse.VoltH);
            SetAttribute(xmlDoc, nodeData, XML_PULSE_VOLLO, pulse.VoltL);
            SetAttribute(xmlDoc, nodeData, XML_CYCLE_COUNT, pulse.Cycle.ToString());
            // The Count attribute is taken from the same list the loop walks, so it always matches
            // the number of item children added below.
            SetAttribute(xmlDoc, nodeData, XML_COUNT, pulse.ListPulse.Count.ToString());
            for (int i = 0; i < pulse.ListPulse.Count; i++)
            {
                // Item children are named by appending a 1-based index to the config prefix: for
                // three pulses the loop runs i = 0, 1, 2 and makes names ending in 1, 2 and 3.
                XmlNode nodeItem = GetChlNode(xmlDoc, nodeData, XML_PULSE_CONFIG + (i + 1).ToString());
                // Each item keeps its value and its pulse time as ToString text.
                SetAttribute(xmlDoc, nodeItem, XML_VALUE, pulse.ListPulse[i].Value.ToString());
                SetAttribute(xmlDoc, nodeItem, XML_TIME, pulse.ListPulse[i].PulseTime.ToString());
            }
        }

        /// <summary>
        /// 保存斜坡工步
        /// </summary>
        private void SaveSlope(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            SlopeStep slope = stepItem.Limit.SlopeValue;
            // Only Slope-type steps with a SlopeStep get a section; any other step returns with
            // the document untouched.
            if (stepItem.StepTypee != StepType.type.Slope || slope == null)
            {
                return;
            }
            XmlNode nodeSlope = GetChlNode(xmlDoc, nodeStep, XML_SLOPE);
            SetAttribute(xmlDoc, nodeSlope, XML_SLOPE_TYPE, ((int)slope.SlopeType).ToString());
            SetAttribute(xmlDoc, nodeSlope, XML_CYCLE_COUNT, slope.Cycle.ToString());
            // ItemCount is written before the items and equals the number of children the loop
            // adds.
            SetAttribute(xmlDoc, nodeSlope, XML_ITEM_COUNT, slope.ListSlopeItem.Count.ToString());
            for (int i = 0; i < slope.ListSlopeItem.Count; i++)
            {
                SlopeStepItem item = slope.ListSlopeItem[i];
                // Item children sit inside the slope node and reuse the slope name plus a 1-based
                // index, so two items get the slope name followed by 1 and by 2.
                XmlNode nodeItem = GetChlNode(xmlDoc, nodeSlope, XML_SLOPE + (i + 1).ToString());
                // Each item stores its start value, end value and slope value as ToString text.
                SetAttribute(xmlDoc, nodeItem, XML_START_VALUE, item.StartValue.ToString());
                SetAttribute(xmlDoc, nodeItem, XML_End_VALUE, item.EndValue.ToString());
                SetAttribute(xmlDoc, nodeItem, XML_VALUE, item.SlopeValue.ToString());
            }
        }

        /// <summary>
        /// 保存循环伏安工步
        /// </summary>
        private void SaveCV(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            CVStep cv = stepItem.Limit.CVStepValue;
            // Only cv-type steps with a CVStep are written.
            if (stepItem.StepTypee != StepType.type.cv || cv == null)
            {
                return;
            }
            XmlNode nodeCV = GetChlNode(xmlDoc, nodeStep, XML_CV);
            // The four voltage points each become a child of their own through SaveCVItem; a null
            // point is skipped without affecting the others.
            SaveCVItem(xmlDoc, nodeCV, XML_START_VOLT, cv.StartVolt);
            SaveCVItem(xmlDoc, nodeCV, XML_E1, cv.E1);
            SaveCVItem(xmlDoc, nodeCV, XML_E2, cv.E2);
            SaveCVItem(xmlDoc, nodeCV, XML_END_VOLT, cv.EndVolt);
            // Speed, cycle count, record and current range go on the CV node itself, not on a
            // child, and are handed to SetAttribute as they are, with no ToString call here.
            SetAttribute(xmlDoc, nodeCV, XML_SPEED, cv.Speed);
            SetAttribute(xmlDoc, nodeCV, XML_CYCLE_COUNT, cv.CycleCount);
            SetAttribute(xmlDoc, nodeCV, XML_RECORD, cv.Record);
            SetAttribute(xmlDoc, nodeCV, XML_RANGE, cv.CurrRange);
        }

        /// <summary>
        /// Writes one CV voltage point as a child named strName that holds its type code and value;
        /// a null point leaves nothing behind.
        /// </summary>
        private void SaveCVItem(XmlDocument xmlDoc, XmlNode nodeCV, string strName, CVStepItem item)
        {
            if (item == null)
            {
                return;
            }
            XmlNode nodeItem = GetChlNode(xmlDoc, nodeCV, strName);
            // The point type is stored as its integer code, with true as the last argument like
            // the other type attributes in this file.
            SetAttribute(xmlDoc, nodeItem, XML_TYPE, ((int)item.T).ToString(), true);
            SetAttribute(xmlDoc, nodeItem, XML_VALUE, item.Value);
        }

        /// <summary>
        /// 保存控制工步 (ctrl and the control types from 31 on, as LoadCtrlStep reads them)
        /// </summary>
        private void SaveCtrlStep(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            ControlStep ctrl = stepItem.Limit.ctrlValue;
            // Returns when there is no ControlStep, or when the step is not ctrl and its numeric
            // type is below 31. For example, a non-ctrl type with value 35 is written, while a
            // non-ctrl type with value 5 is skipped.
            if (ctrl == null || (stepItem.StepTypee != StepType.type.ctrl && (int)stepItem.StepTypee < 31))
            {
                return;
            }
            XmlNode nodeCtrl = GetChlNode(xmlDoc, nodeStep, XML_CTRL);
            // Enum-valued settings are cast to long before ToString, so the saved text is the
            // numeric code, not the member name.
            SetAttribute(xmlDoc, nodeCtrl, XML_CONTROL_TYPE, ((long)ctrl.ControlType).ToString());
            // These settings are written for every control type that reaches this point, whether
            // or not that type uses them.
            SetAttribute(xmlDoc, nodeCtrl, XML_VACUUM_VALUE, ctrl.VacuumValueF.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_VACUUM_OPEN_TIME, ctrl.OpenTime.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_VACUUM_CLOSE_TIME, ctrl.CloseTime.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_VACUUM_STYLE, ((long)ctrl.VacuumStylee).ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_VACUUM_TYPE, ((long)ctrl.VacuumTypee).ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_WAIT_TIME, ctrl.WaitTime.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_PressureValueF, ctrl.PressChangeF.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_TempValue, ctrl.TempCtrlF.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_ModeOpenClose, ((long)ctrl.ModeOpenClose).ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_POLAR, ((long)ctrl.PolarStatusTypee).ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_Humidity, ctrl.HumidityValueF.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_Thickness, ((long)ctrl.ThickAction).ToString());
            // The jump setting is stored only for BMS and CAN data frames.
            if (ctrl.ControlType == ControlStep.CtrlType.BmsDataFrame || ctrl.ControlType == ControlStep.CtrlType.CanDataFrame)
            {
                SetAttribute(xmlDoc, nodeCtrl, XML_CTRL_JUMP, ((int)ctrl.CtrlJump).ToString());
                // Only a BMS data frame carries its list; LoadCtrlStep turns a CAN frame with a
                // binary frame into a BMS data frame.
                if (ctrl.ControlType == ControlStep.CtrlType.BmsDataFrame && ctrl.ListBinGarravex != null && ctrl.ListBinGarravex.Count > 0)
                {
                    // XmlGARRAVEX is created with false and handed the CTRL node, so the frame
                    // list is written relative to that node.
                    XmlGARRAVEX xmlGarravex = new XmlGARRAVEX(false);
                    xmlGarravex.SaveListGarravex(xmlDoc, nodeCtrl, ctrl.ListBinGarravex);
                }
            }
            // These settings follow the frame block and are written for every control type,
            // whatever the branch above did.
            SetAttribute(xmlDoc, nodeCtrl, XML_FLOW, ctrl.Flow.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_VOC, ctrl.Voc.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_OCV_MODE, ctrl.OcvTestMode.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_NUM, ctrl.OcvMaxTestCount.ToString());
            SetAttribute(xmlDoc, nodeCtrl, XML_N2_VALUE, ctrl.VacuumN2TriggerValue.ToString());
            // SaveEnvironment has no null check of its own, so this guard keeps a missing
            // environment from throwing on its first property access.
            if (ctrl.Environment != null)
            {
                SaveEnvironment(xmlDoc, nodeCtrl, ctrl.Environment);
            }
            // At most one adapter block is written, chosen by the control type; every other type
            // writes neither.
            if (ctrl.ControlType == ControlStep.CtrlType.AdapterCustomParam)
            {
                SaveAdapterCtrlCustomParam(xmlDoc, nodeCtrl, ctrl.AdapterCtrlParam);
            }
            else if (ctrl.ControlType == ControlStep.CtrlType.AdapterFunParam)
            {
                SaveAdapterCtrlWriteFunParam(xmlDoc, nodeCtrl, ctrl.AdapterCtrlFun);
            }
        }

        /// <summary>
        /// 保存限制条件表达式 (the two expression slots Value1/Value2)
        /// </summary>
        private void SaveLimitCnd(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            // The data node is created only when at least one expression exists. For example, with
            // only LimitExpression2 set, the node gets a Value2 child and no Value1 child.
            if (stepItem.Limit.LimitExpression1 == null && stepItem.Limit.LimitExpression2 == null)
            {
                return;
            }
            XmlNode nodeCndData = GetChlNode(xmlDoc, nodeStep, XML_LIMIT_CND_DATA);
            // The slot names Value1 and Value2 are literal strings rather than constants, and they
            // tie each child to the expression slot it came from.
            SaveSingleLimitCnd(xmlDoc, nodeCndData, "Value1", stepItem.Limit.LimitExpression1);
            SaveSingleLimitCnd(xmlDoc, nodeCndData, "Value2", stepItem.Limit.LimitExpression2);
        }

        /// <summary>
        /// Writes one limit expression as a child named strCnd; a null condition adds nothing.
        /// </summary>
        private void SaveSingleLimitCnd(XmlDocument xmlDoc, XmlNode nodeCndData, string strCnd, ConditionStep cnd)
        {
            if (cnd == null)
            {
                return;
            }
            XmlNode nodeCnd = GetChlNode(xmlDoc, nodeCndData, strCnd);
            // The expression type is stored as its integer code, with true as the last argument.
            SetAttribute(xmlDoc, nodeCnd, XML_TYPE, ((int)cnd.LimitExpressionType).ToString(), true);
            SetAttribute(xmlDoc, nodeCnd, XML_EXPRESSION_NAME, cnd.ExpressionName);
            SetAttribute(xmlDoc, nodeCnd, XML_EXPRESSION, cnd.Expression);
            // The parameter reference is written only when VarType holds a real character.
            // char.IsWhiteSpace returns false for '\0', so the default char needs its own test.
            // The value joins the character and the number with no separator, so VarType 'x' with
            // VarNumber 3 gives x3.
            if (!char.IsWhiteSpace(cnd.VarType) && cnd.VarType != '\0')
            {
                SetAttribute(xmlDoc, nodeCnd, XML_ThrowParam, string.Format("{0}{1}", cnd.VarType, cnd.VarNumber));
            }
            // The GUID is written last, in Guid's default string form.
            SetAttribute(xmlDoc, nodeCnd, XML_GUID, cnd.GUID.ToString());
        }

        /// <summary>
        /// 保存工步的高级保护
        /// </summary>
        private void SaveAdvancedPrt(XmlDocument xmlDoc, XmlNode nodeStep, StepItem stepItem)
        {
            // Steps without advanced protection get no section at all.
            if (stepItem.Telletia == null)
            {
                return;
            }
            XmlNode nodeAdvancedPrt = GetChlNode(xmlDoc, nodeStep, XML_ADVANCED_PRT);
            // The layout inside the section is left to XmlProtect, which writes the settings into
            // the child obtained here.
            XmlProtect xmlProtect = new XmlProtect();
            xmlProtect.SaveAdvancedPrt(xmlDoc, nodeAdvancedPrt, stepItem.Telletia);
        }

        /// <summary>
        /// 保存实验环境要求 (Environment child, as LoadEnvironment reads it)
        /// </summary>
        private void SaveEnvironment(XmlDocument xmlDoc, XmlNode node, EnvironmentParam environment)
        {
            // Callers must pass a non-null environment, because the first property access would
            // throw otherwise. The five values go to SetAttribute as they are.
            XmlNode nodeEnvironment = GetChlNode(xmlDoc, node, XML_Environment);
            SetAttribute(xmlDoc, nodeEnvironment, XML_TEMP, environment.Temp);
            SetAttribute(xmlDoc, nodeEnvironment, XML_FLOW, environment.Flow);
            SetAttribute(xmlDoc, nodeEnvironment, XML_PRESS, environment.Press);
            SetAttribute(xmlDoc, nodeEnvironment, XML_Air_PRESS, environment.AirPress);
            SetAttribute(xmlDoc, nodeEnvironment, XML_BAR, environment.Bar);
        }

        /// <summary>
        /// 保存BMS下发信号 (on the condition node itself, as LoadBmsSendSignal reads it)
        /// </summary>
        private void SaveBmsSendSignal(XmlDocument xmlDoc, XmlNode nodeCnd, BmsTriggerSendSignal bmsSendSignal)
        {
            // No child is created: both attributes go directly onto the given condition node,
            // beside that node's own attributes. bmsSendSignal must be non-null, since its members
            // are read with no check.
            SetAttribute(xmlDoc, nodeCnd, XML_SendIndex, bmsSendSignal.SendIndex.ToString(), true);
            SetAttribute(xmlDoc, nodeCnd, XML_BUS_INDEX, bmsSendSignal.BmsBusID.ToString(), true);
        }
    }
}
