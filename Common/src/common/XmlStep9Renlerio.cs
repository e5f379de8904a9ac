/*
 * Reads a battery-test procedure from an XML document and fills a Step9 object with it. After
 * construction, loadXmlStep reads the root's design block into NominalCapacity and the global
 * voltage limits, then the root's record block into the global recording intervals, then every
 * step element into a StepItem9 that is appended to ListStep. Inside each step, attributes become
 * step values, cutoffs or recording fields, chosen by their numeric parameter code. Variables and
 * expressions register custom VarItems in the shared DicVarTypeItem, and conditions become cutoff
 * items. Missing required elements or attributes throw and end the load, so values read before the
 * failure stay in the Step9.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Common
{
    /// <summary>
    /// Keeps the source document from construction and the Step9 being filled. Each loadXmlStep
    /// call replaces _step, and every private helper reads it, so the helpers only work during or
    /// after a load.
    /// </summary>
    public class XmlStep9Renlerio : XmlBts
    {
        /// <summary>
        /// Source document, set once in the constructor and only read afterwards.
        /// </summary>
        XmlDocument _xml;
        /// <summary>
        /// Target of the current load. FillStepInfo appends steps to it, and
        /// ApplyStepFromConditions searches its custom variables.
        /// </summary>
        Step9 _step;

        /// <summary>
        /// Element names searched for under the root element and under each step element.
        /// </summary>
        const string XML_DEFINITION = "definition";
        const string XML_DESGIN = "design";
        const string XML_STEPS = "steps";
        const string XML_RECORD = "record";
        const string XML_STEP = "step";
        const string XML_ATTRIBUTES = "attributes";
        const string XML_EXPRESSIONS = "expressions";
        const string XML_VARIABLES = "variables";
        const string XML_CONDITIONS = "conditions";

        /// <summary>
        /// Only stores the document; nothing is parsed until loadXmlStep is called.
        /// </summary>
        public XmlStep9Renlerio(XmlDocument xml)
        {
            _xml = xml;
        }

        /// <summary>
        /// Reads in a fixed order: design, then the global record, then the steps. A missing root,
        /// design, capacity, voltageU, voltageL, record or steps element throws, as does a missing
        /// value or unit attribute on the design children. ListStep and DicVarTypeItem are never
        /// cleared here, so loading twice into the same Step9 appends to what is already there.
        /// </summary>
        public void loadXmlStep(Step9 step)
        {
            _step = step;
            // An existing GlobalPrt is kept and only its fields are overwritten. A new one is
            // created only when none is set, so the limit assignments below always have an object
            // to write to.
            if (step.GlobalPrt == null)
            {
                step.GlobalPrt = new StepPrtAndRecord();
            }
                        
            // 获取root
            XmlNode xmlRoot = CheckChlNode(_xml, XML_ROOT);

            // 以下数据电池数据 其实工步中也有 但是厂家定义为用不到可以不配置工步数据
            XmlNode xmlDesgin = CheckChlNode(xmlRoot, XML_DESGIN);            
            // 额定容量
            XmlNode xmlCapacity = CheckChlNode(xmlDesgin, "capacity");
            // Both the value and unit attributes are required. The unit text is turned into a unit
            // index, and the value is converted to a base-unit string before it is stored.
            XmlAttribute attValue = CheckXmlAttribute(xmlCapacity, "value");
            XmlAttribute attUnit = CheckXmlAttribute(xmlCapacity, "unit");
            _step.NominalCapacity = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
            // 上限电压
            XmlNode xmlVoltageU = CheckChlNode(xmlDesgin, "voltageU");
            attValue = CheckXmlAttribute(xmlVoltageU, "value");
            attUnit = CheckXmlAttribute(xmlVoltageU, "unit");
            // The design upper and lower voltages become the global protection limits. A step's
            // own voltageU and voltageL later go into that step's Prt and leave these values
            // alone.
            _step.GlobalPrt.PrtVoltH = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
            // 下限电压
            XmlNode xmlVoltageL = CheckChlNode(xmlDesgin, "voltageL");
            attValue = CheckXmlAttribute(xmlVoltageL, "value");
            attUnit = CheckXmlAttribute(xmlVoltageL, "unit");
            _step.GlobalPrt.PrtVoltL = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));

            // 获取公共记录 周期记录
            XmlNode xmlRecord = CheckChlNode(xmlRoot, XML_RECORD);
            // The global record element must exist, but each interval inside it is optional.
            ApplyStepFromRecord(xmlRecord, _step.GlobalPrt);

            //获取STEPS              
            XmlNode xmlSteps = CheckChlNode(xmlRoot, XML_STEPS);
            // Runs last, so the global limits and intervals are already set when the steps are
            // read.
            FillStepInfo(xmlSteps);
        }

        /// <summary>
        /// Shared by the global record and each step's record. Each of timeInterval,
        /// voltageInterval and currentInterval is optional, and an absent one leaves the matching
        /// Record field unchanged. A present one must carry both value and unit, or it throws.
        /// </summary>
        private void ApplyStepFromRecord(XmlNode record, StepPrtAndRecord stepPrt)
        {
            //<timeInterval value="10" unit="s"/>
            XmlNode timeInterval = FirstChlNode(record, "timeInterval");
            if (timeInterval != null)
            {
                XmlNode attValue = CheckXmlAttribute(timeInterval, "value");
                XmlNode attUnit = CheckXmlAttribute(timeInterval, "unit");
                stepPrt.RecordTime = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
            }

            //<voltageInterval value="100" unit="mv"/>
            XmlNode voltageInterval = FirstChlNode(record, "voltageInterval");
            if (voltageInterval != null)
            {
                XmlNode attValue = CheckXmlAttribute(voltageInterval, "value");
                XmlNode attUnit = CheckXmlAttribute(voltageInterval, "unit");
                stepPrt.RecordVolt = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
            }

            //<currentInterval value="1" unit="ma"/>
            XmlNode currentInterval = FirstChlNode(record, "currentInterval");
            if (currentInterval != null)
            {
                XmlNode attValue = CheckXmlAttribute(currentInterval, "value");
                XmlNode attUnit = CheckXmlAttribute(currentInterval, "unit");
                stepPrt.RecordCurr = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
            }
        }

        /// <summary>
        /// Looks only at direct children named step, so other child nodes of steps are skipped.
        /// Each step is built fully before it is added, so an exception inside one step leaves that
        /// step out of ListStep. Steps read before it, and custom variables already registered,
        /// stay in the Step9.
        /// </summary>
        private void FillStepInfo(XmlNode xml)
        {
            foreach (XmlNode xmlNode in xml.ChildNodes)
            {
                if (xmlNode.Name == XML_STEP)
                {
                    //步骤类型
                    XmlAttribute id = CheckXmlAttribute(xmlNode, XML_TYPE);
                    // The type attribute must be an integer; for example "10" casts to
                    // StepEnum.rest and maps to StepType.type.rest. Text that is not a number
                    // throws from int.Parse. A number with no StepEnum case, such as 0, throws
                    // from StepTypeChange.
                    StepItem9 stepItem = new StepItem9(StepTypeChange((StepEnum)int.Parse(id.InnerText)));
                                        
                    // IDs are one-based and follow the list length. For example, with two steps
                    // already in ListStep the new step gets ID 3, and that includes steps left
                    // over from an earlier load into the same Step9.
                    stepItem.StepID = _step.ListStep.Count + 1;

                    //获取<attributes>
                    XmlNode xmlAttributes = FirstChlNode(xmlNode, XML_ATTRIBUTES);
                    if (xmlAttributes != null)
                    {
                        // Each attributes child needs parameter and value, and unit is optional.
                        // Attributes are read before conditions, so cutoffs created by LoadCutoff
                        // come first in ListCutoff.
                        foreach (XmlNode childNode in xmlAttributes.ChildNodes)
                        {
                            XmlAttribute parameter = CheckXmlAttribute(childNode, "parameter");
                            XmlAttribute value = CheckXmlAttribute(childNode, "value");
                            XmlAttribute unit = Attribute(childNode, "unit");

                            // A missing unit is passed on as an empty string, and Unit.GetIndex
                            // then resolves the unit from that empty text.
                            if (unit != null)
                                ApplyStepFromAttribute(stepItem, parameter.InnerText, value.InnerText, unit.InnerText);
                            else
                                ApplyStepFromAttribute(stepItem, parameter.InnerText, value.InnerText, "");
                        
                        }
                    }

                    //获取<variables>
                    string strExpressionsCustom = "";
                    // strExpressionsCustom keeps only the last definition from variables or
                    // expressions, because each loop pass overwrites it. For example, variables
                    // a=VOLTAGE then b=CURRENT leave "b=Current". Expressions are read after
                    // variables, so any expression replaces a variable's text.
                    XmlNode xmlVariables = FirstChlNode(xmlNode, XML_VARIABLES);
                    if (xmlVariables != null) 
                    {
                        foreach (XmlNode childNode in xmlVariables.ChildNodes)
                        {
                            // label, name and expression are all required. Only label and the
                            // mapped expression are stored; name is checked for presence but not
                            // used afterwards.
                            XmlAttribute label = CheckXmlAttribute(childNode, "label");
                            XmlAttribute name = CheckXmlAttribute(childNode, "name");
                            XmlAttribute expression = CheckXmlAttribute(childNode, "expression");

                            // Maps a measurement keyword to an internal variable name. An unknown
                            // keyword shows an error dialog and yields an empty string, and
                            // parsing then continues with an empty Description.
                            string str = ChangeCustomVar(expression.InnerText);

                            // Every custom variable gets VarID 0, no unit, the Float type and
                            // default 0. Items are told apart only by Name, which is what the
                            // condition lookup in ApplyStepFromConditions matches on.
                            VarItem item = new VarItem(VarItem.Types.Custom);
                            item.VarID = 0;
                            item.Name = label.InnerText;
                            item.Description = str;
                            item.Unit = Unit.UnitIndex.undefine;
                            item.ValueType = ValueType.Type.Float;
                            item.Default = 0;
                            
                            // The Custom list is created on first use and shared by all steps. The
                            // same label used in two steps adds two items, and the condition
                            // lookup then takes the last one.
                            if (_step.DicVarTypeItem.ContainsKey(VarItem.Types.Custom))
                            {
                                _step.DicVarTypeItem[VarItem.Types.Custom].Add(item);
                            }
                            else
                            {
                                _step.DicVarTypeItem.Add(VarItem.Types.Custom, new List<VarItem> { item});
                            }
                            strExpressionsCustom = label.InnerText + "=" + str;
                        }
                    }

                    //获取<expressions>
                    XmlNode xmlExpressions = FirstChlNode(xmlNode, XML_EXPRESSIONS);
                    if (xmlExpressions != null)
                    {
                        // Unlike variables, the expression text is stored as written, without
                        // ChangeCustomVar. Each child must carry parameter, name and expression,
                        // but parameter is only checked for presence here.
                        foreach (XmlNode childNode in xmlExpressions.ChildNodes)
                        {
                            XmlAttribute parameter = CheckXmlAttribute(childNode, "parameter");
                            XmlAttribute name = CheckXmlAttribute(childNode, "name");
                            string strExpression = CheckXmlAttribute(childNode, "expression").InnerText;

                            VarItem item = new VarItem(VarItem.Types.Custom);
                            item.VarID = 0;
                            item.Name = name.InnerText;
                            item.Description = strExpression;
                            item.Unit = Unit.UnitIndex.undefine;
                            item.ValueType = ValueType.Type.Float;
                            item.Default = 0;

                            if (_step.DicVarTypeItem.ContainsKey(VarItem.Types.Custom))
                            {
                                _step.DicVarTypeItem[VarItem.Types.Custom].Add(item);
                            }
                            else
                            {
                                _step.DicVarTypeItem.Add(VarItem.Types.Custom, new List<VarItem> { item });
                            }
                            // Set after the variables loop, so it replaces any variable definition
                            // from the same step.
                            strExpressionsCustom = name.InnerText + "=" + strExpression;
                        }
                    }

                    //获取<conditions>
                    XmlNode xmlConditions = FirstChlNode(xmlNode, XML_CONDITIONS);
                    if (xmlConditions != null)
                    {
                        // Each conditions child is a group with one exec action, and its own
                        // children are the individual comparisons. Each comparison needs symbol,
                        // parameter and value, and unit is optional.
                        foreach (XmlNode childNode in xmlConditions.ChildNodes)
                        {
                            XmlAttribute exec = CheckXmlAttribute(childNode, "exec");
                            int count = childNode.ChildNodes.Count;
                            XmlNodeList list = childNode.ChildNodes;
                            for (int i = 0; i < count; i++)
                            {
                                CutoffValueItem cutoffValue = new CutoffValueItem();
                                XmlAttribute symbol = CheckXmlAttribute(list[i], "symbol");
                                XmlAttribute parameter = CheckXmlAttribute(list[i], "parameter");
                                XmlAttribute value = CheckXmlAttribute(list[i], "value");
                                XmlAttribute unit = Attribute(list[i], "unit");
                                string strUnit = (unit != null) ? unit.InnerText : "";
                                // Only the last comparison in a group carries the group's exec,
                                // and the earlier ones get "and" to chain them. For example, a
                                // group with exec="goto:5" and three comparisons yields And, And,
                                // then the action cast from 5.
                                if (i == count-1)
                                {
                                    ApplyStepFromConditions(cutoffValue, exec.InnerText, symbol.InnerText, parameter.InnerText, value.InnerText, strUnit);
                                }
                                else
                                {
                                    ApplyStepFromConditions(cutoffValue, "and", symbol.InnerText, parameter.InnerText, value.InnerText, strUnit);
                                }
                                // The item is added even when ApplyStepFromConditions caught an
                                // exception, so it may be only partly filled.
                                stepItem.Cutoff.ListCutoff.Add(cutoffValue);
                            }
                        }
                    }

                    // The custom definition is attached to the first cutoff in the list. When
                    // attributes created cutoffs, that is an attribute cutoff rather than a
                    // condition. With no cutoffs at all, the definition text is not stored
                    // anywhere.
                    if (stepItem.Cutoff.ListCutoff.Count != 0)
                    {
                        stepItem.Cutoff.ListCutoff[0].ExtraAction = strExpressionsCustom;
                    }

                    //获取<record>
                    XmlNode xmlRecord = FirstChlNode(xmlNode, XML_RECORD);
                    if (xmlRecord != null) 
                    {
                        // Writes into the step's own Prt, leaving GlobalPrt untouched.
                        ApplyStepFromRecord(xmlRecord, stepItem.Prt);
                    }
                    
                    // 获取限制电压上限
                    XmlNode voltageU = FirstChlNode(xmlNode, "voltageU");
       
                    // Step voltage limits are optional. When present they need both value and
                    // unit, and they override only this step's Prt.
                    if (voltageU != null)
                    {
                        XmlNode attValue = CheckXmlAttribute(voltageU, "value");
                        XmlNode attUnit = CheckXmlAttribute(voltageU, "unit");
                        stepItem.Prt.PrtVoltH = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
                    }
                    
                    // 获取限制电压下限
                    XmlNode voltageL = FirstChlNode(xmlNode, "voltageL");
                    if (voltageL != null)
                    {
                        XmlNode attValue = CheckXmlAttribute(voltageL, "value");
                        XmlNode attUnit = CheckXmlAttribute(voltageL, "unit");
                        stepItem.Prt.PrtVoltL = SystemUnit.ToBaseValueStr(attValue.InnerText, Unit.GetIndex(attUnit.InnerText));
                    }
                    
                    // Reached only when every part of the step parsed without throwing.
                    _step.ListStep.Add(stepItem);
                } 
            }
        }

        /// <summary>
        /// Matching ignores case through ToUpperInvariant; for example "stepTime" becomes
        /// "RunTimer". AH and SUMAH both map to Capacitance, and WH and SUMWH both map to Energy.
        /// The default branch logs, shows a modal error dialog and returns an empty string instead
        /// of throwing.
        /// </summary>
        private string ChangeCustomVar(string str)
        {
            switch (str.ToUpperInvariant())
            {
                case "VOLTAGE":
                    return "Voltage";
                case "CURRENT":
                    return "Current";
                case "STEPTIME":
                    return "RunTimer";
                case "TESTTIME":
                    return "FlowTimer";
                case "AH":
                    return "Capacitance";
                case "CHARGEAH":
                    return "CapCC";
                case "DISCHARGEAH":
                    return "CapDC";
                case "SUMAH":
                    return "Capacitance";
                case "WH":
                    return "Energy";
                case "CHARGEWH":
                    return "EnergyCC";
                case "DISCHARGEWH":
                    return "EnergyDC";
                case "SUMWH":
                    return "Energy";
                case "AUXVMAX":
                    return "AuxVoltMax";
                case "AUXVMIN":
                    return "AuxVoltMin";
                case "AUXTMAX":
                    return "AuxTempMax";
                case "AUXTMIN":
                    return "AuxTempMin";
                case "STEPINDEX":
                    return "StepID";
                case "ACIR":
                    return "ACIR";
                case "LC_CHARGEAH":
                    return "CapLastCC";
                case "LC_DISCHARGEAH":
                    return "CapLastDC";
                default:
                    string message = String.Format(Resource.Resource1.ParaValueErr, str);
                    LogFile.LogErr(message);
                    System.Windows.Forms.MessageBox.Show(message, Resource.Resource.error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return "";
            }
        }

        /// <summary>
        /// Fills the action, comparison operator, measured quantity and threshold of one cutoff.
        /// All work sits in a try block that only logs, so a failure part-way leaves the fields set
        /// so far and the caller still adds the item.
        /// </summary>
        private void ApplyStepFromConditions(CutoffValueItem cutoffValue, string exec, string symbol, string parameter, string value, string unit)
        {
            try
            {
                // 执行动作:跳转、结束、下一步、保护、并且
                if (exec.Contains("goto"))
                {
                    // For "goto:5", IndexOf returns 4, the substring is "5" and the action becomes
                    // the enum value cast from 5, so the step number is stored directly as the
                    // Action value. Without a colon, IndexOf is -1 and the whole text is parsed,
                    // which throws and ends in the catch block. An exec matching none of these
                    // checks leaves Actionn unchanged.
                    int colonIndex = exec.IndexOf(":");
                    int stepNo = int.Parse(exec.Substring(colonIndex + 1));
                    cutoffValue.Actionn = (CutoffValueItem.Action)stepNo;
                }
                if (exec == "end")
                {
                    cutoffValue.Actionn = CutoffValueItem.Action.Finish;
                }
                if (exec == "nextStep")
                {
                    cutoffValue.Actionn = CutoffValueItem.Action.NextStep;
                }
                if (exec == "protect")
                {
                    cutoffValue.Actionn = CutoffValueItem.Action.Protect;
                }
                if (exec == "and")
                {
                    cutoffValue.Actionn = CutoffValueItem.Action.And;
                }

                // 比较运算符
                switch (symbol)
                {
                    // Two-letter codes: "it" maps to less and "ie" to lessOrEqual. An unknown code
                    // leaves Operator unchanged.
                    case "eq":
                        cutoffValue.Operator = CompareBase.compareType.equal;
                        break;
                    case "ne":
                        cutoffValue.Operator = CompareBase.compareType.unequal;
                        break;
                    case "gt":
                        cutoffValue.Operator = CompareBase.compareType.greater;
                        break;                   
                    case "it":
                        cutoffValue.Operator = CompareBase.compareType.less;
                        break;
                    case "ge":
                        cutoffValue.Operator = CompareBase.compareType.greaterOrEqual;                    
                        break;
                    case "ie":
                        cutoffValue.Operator = CompareBase.compareType.lessOrEqual;
                        break;
                    default:
                        break;
                }
                // A parameter that is not an integer leaves parameterNo at 0 and ends up in the default
                // branch, where it is looked up as a variable name.
                int parameterNo = 0;
                // An integer whose case below sets nothing, such as 4 (cutoffCur) or 17 (SOC),
                // leaves T unchanged. An integer with no enum member, such as 99, also falls to
                // the default branch, and the lookup there then searches for a variable named
                // "99".
                int.TryParse(parameter, out parameterNo);
                ParameterEnum parameterEnum = (ParameterEnum)parameterNo;
                // Resolved before the switch, but used only when the threshold is converted below.
                Unit.UnitIndex unitIndex = Unit.GetIndex(unit);
                switch (parameterEnum)
                {
                    case ParameterEnum.volt:
                        cutoffValue.T = CutoffValueItem.Type.Volt;
                        break;
                    case ParameterEnum.cur:
                        cutoffValue.T = CutoffValueItem.Type.Curr;
                        break;
                    case ParameterEnum.Rate:
                        cutoffValue.T = CutoffValueItem.Type.RateCurr;
                        break;
                    case ParameterEnum.cutoffCur:
                        break;
                    case ParameterEnum.cutoffVolt:
                        break;
                    case ParameterEnum.cutoffRate:
                        break;
                    case ParameterEnum.timeRecord:
                        break;
                    case ParameterEnum.voltRecord:
                        break;
                    case ParameterEnum.curRecord:
                        break;
                    case ParameterEnum.load:
                        cutoffValue.T = CutoffValueItem.Type.IR;
                        break;
                    case ParameterEnum.enery:
                        cutoffValue.T = CutoffValueItem.Type.Eng;
                        break;
                    case ParameterEnum.power:
                        cutoffValue.T = CutoffValueItem.Type.Pow;
                        break;
                    case ParameterEnum.presure:
                        break;
                    case ParameterEnum.time:
                        cutoffValue.T = CutoffValueItem.Type.Time;
                        break;
                    case ParameterEnum.temp:
                        cutoffValue.T = CutoffValueItem.Type.Temp;
                        break;
                    case ParameterEnum.cap:
                        cutoffValue.T = CutoffValueItem.Type.Cap;
                        break;
                    case ParameterEnum.SOC:
                        break;
                    case ParameterEnum.ExpressionCur:
                        break;
                    case ParameterEnum.ExpressionVolt:
                        break;
                    case ParameterEnum.humidity:
                        break;
                    case ParameterEnum.circleTimes:
                        break;
                    case ParameterEnum.startID:
                        break;
                    case ParameterEnum.ExpressionPower:
                        break;
                    default:
                        // T is set before the lookup, so it stays OtherVar even when the lookup
                        // fails.
                        cutoffValue.T = CutoffValueItem.Type.OtherVar;

                        VarItem item = new VarItem(VarItem.Types.Custom);                        
                        // Takes the last custom variable whose Name matches exactly. With no
                        // match, the blank VarItem made above is used. If no custom variable was
                        // registered yet, the dictionary indexer throws, the catch block logs it
                        // and Value is never set.
                        foreach (VarItem varItem in _step.DicVarTypeItem[VarItem.Types.Custom])
                        {
                            if (varItem.Name == parameter)
                            {
                                item = varItem;
                            }
                        }
                        ParamValueBase paramValueBase = null;
                        // Wraps the chosen variable with index 0, value 0 and no unit. Whatever
                        // TryParse puts in paramValueBase is stored, whatever TryParse returned.
                        ParamValueBase.TryParse(new VarParam(item, 0), 0F, Unit.UnitIndex.undefine, out paramValueBase);
                        cutoffValue.OtherVar = paramValueBase;
                        break;
                }

                double d = 0;
                // The threshold must parse as a double in the current culture. A value that parses
                // is converted numerically with ToBaseValue, unlike the string conversions used
                // elsewhere. One that does not parse is logged and shown in an error dialog, and
                // Value keeps its previous value.
                if (double.TryParse(value, out d))
                {
                    cutoffValue.Value = SystemUnit.ToBaseValue(value, unitIndex);
                    
                }
                else
                {
                    string message = String.Format(Resource.Resource1.ConditionsErr, value);
                    LogFile.LogErr(message);
                    System.Windows.Forms.MessageBox.Show(message, Resource.Resource.error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

            }
            catch (Exception e)
            {
                LogFile.LogErr(e.ToString());
            }

        }

        /// <summary>
        /// Places an expression into a limit slot by parameter code. Current, voltage and power
        /// expressions go to LimitExpression2 with the matching limit type, and humidity goes to
        /// LimitExpression1 with no limit type set. A later call for the same slot replaces the
        /// earlier item, and any other code changes nothing.
        /// </summary>
        private void ApplyStepFromExpressions(StepItem stepItem, string strParameter, string name, string expression)
        {
            // Text that is not an integer throws from int.Parse, since there is no try block here.
            ParameterEnum parameter = (ParameterEnum)int.Parse(strParameter);

            ConditionStep item = null;
            switch (parameter)
            {
                case ParameterEnum.ExpressionCur:
                    item = new ConditionStep();
                    item.ConditionType = ConditionStep.type.expression;
                    item.ExpressionName = name;
                    item.Expression = expression;
                    item.LimitExpressionType = ConditionStep.LimitConditionType.Curr;
                    stepItem.Limit.LimitExpression2 = item;
                    break;

                case ParameterEnum.ExpressionVolt:
                    item = new ConditionStep();
                    item.ConditionType = ConditionStep.type.expression;
                    item.ExpressionName = name;
                    item.Expression = expression;
                    item.LimitExpressionType = ConditionStep.LimitConditionType.Volt;
                    stepItem.Limit.LimitExpression2 = item;
                    break;

                case ParameterEnum.ExpressionPower:
                    item = new ConditionStep();
                    item.ConditionType = ConditionStep.type.expression;
                    item.ExpressionName = name;
                    item.Expression = expression;
                    item.LimitExpressionType = ConditionStep.LimitConditionType.Pow;
                    stepItem.Limit.LimitExpression2 = item;
                    break;
                case ParameterEnum.humidity:
                    item = new ConditionStep();
                    item.ConditionType = ConditionStep.type.expression;
                    item.ExpressionName = name;
                    item.Expression = expression;
                    stepItem.Limit.LimitExpression1 = item;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends each attribute to one of three places, chosen by its parameter code. Setpoints go
        /// to StepValuee through LoadStepValue, termination thresholds go to the cutoff list
        /// through LoadCutoff, and recording intervals are written straight into the step's Prt.
        /// Codes with no case here, such as 0, 13, 15, 18 to 20, 23 and 24, are ignored without a
        /// message.
        /// </summary>
        private void ApplyStepFromAttribute(StepItem9 stepItem, string strParameter, string strValue, string strUnit)
        {
            // For example, parameter="5" becomes cutoffVolt. Text that is not an integer throws,
            // and the exception passes up through FillStepInfo and loadXmlStep.
            ParameterEnum parameter = (ParameterEnum)int.Parse(strParameter);
            StepValueItem item = new StepValueItem();
            CutoffValueItem cutoffItem = new CutoffValueItem();
            // Both item and cutoffItem are created on every call, but each case uses only one of
            // them.
            switch (parameter)
            {
                case ParameterEnum.volt:
                    item.T = StepValueItem.Type.Volt;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;

                case ParameterEnum.cur:
                    item.T = StepValueItem.Type.Curr;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;
                case ParameterEnum.Rate:
                    item.T = StepValueItem.Type.CRateCurr;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;

                case ParameterEnum.cutoffCur:
                    cutoffItem.T = CutoffValueItem.Type.Curr;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.cutoffVolt:
                    cutoffItem.T = CutoffValueItem.Type.Volt;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.cutoffRate:
                    cutoffItem.T = CutoffValueItem.Type.RateCurr;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.timeRecord:
                    stepItem.Prt.RecordTime = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;

                case ParameterEnum.voltRecord:
                    stepItem.Prt.RecordVolt = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;

                case ParameterEnum.curRecord:
                    stepItem.Prt.RecordCurr = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;

                case ParameterEnum.load:
                    item.T = StepValueItem.Type.IR;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;

                case ParameterEnum.enery:
                    cutoffItem.T = CutoffValueItem.Type.Eng;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.power:
                    item.T = StepValueItem.Type.Pow;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;

                case ParameterEnum.time:
                    cutoffItem.T = CutoffValueItem.Type.Time;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.cap:
                    cutoffItem.T = CutoffValueItem.Type.Cap;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.SOC:
                    cutoffItem.T = CutoffValueItem.Type.RSOC;
                    LoadCutoff(stepItem, cutoffItem, strValue, strUnit);
                    break;

                case ParameterEnum.circleTimes:
                    item.T = StepValueItem.Type.CycleCount;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;

                case ParameterEnum.startID:
                    item.T = StepValueItem.Type.StartStep;
                    LoadStepValue(stepItem, item, strValue, strUnit);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// SetValue returns false when the step type does not accept this kind of value. The
        /// mismatch is only logged, so the step is kept without that value.
        /// </summary>
        private void LoadStepValue(StepItem9 stepItem, StepValueItem item, string strValue, string strUnit)
        {
            item.Value = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
            if (!stepItem.StepValuee.SetValue(item))
            {
                LogFile.LogErr(String.Format("加载工步类型{0}包含错误的工步参数类型:{1}", stepItem.StepValuee.StepType, item.T));
            }
        }

        /// <summary>
        /// Each attribute cutoff takes its default operator from the step type and the cutoff type,
        /// and always moves to the next step. Cutoffs are appended in the order the attributes
        /// appear.
        /// </summary>
        private void LoadCutoff(StepItem9 stepItem, CutoffValueItem item, string strValue, string strUnit)
        {
            item.Operator = CutoffValueItem.DefaultOperator(stepItem.StepValuee.StepType, item.T);
            item.Value = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
            item.Actionn = CutoffValueItem.Action.NextStep;
            stepItem.Cutoff.ListCutoff.Add(item);
        }
        /// <summary>
        /// Most codes map one-to-one; thermostatConfig maps to temp and End maps to end. Any other
        /// value throws an exception whose message contains the number, and that aborts the whole
        /// load.
        /// </summary>
        private StepType.type StepTypeChange(StepEnum type)
        {
            switch (type)
            {
                case StepEnum.cc_chg:
                    return StepType.type.cc_chg;
                case StepEnum.cv_chg:
                    return StepType.type.cv_chg;
                case StepEnum.cp_chg:
                    return StepType.type.cp_chg;
                case StepEnum.cccv_chg:
                    return StepType.type.cccv_chg;
                case StepEnum.cc_dchg:
                    return StepType.type.cc_dchg;
                case StepEnum.cv_dchg:
                    return StepType.type.cv_dchg;
                case StepEnum.cp_dchg:
                    return StepType.type.cp_dchg;
                case StepEnum.cccv_dchg:
                    return StepType.type.cccv_dchg;
                case StepEnum.cr_dchg:
                    return StepType.type.cr_dchg;
                case StepEnum.rest:
                    return StepType.type.rest;
                case StepEnum.cycle:
                    return StepType.type.cycle;
                case StepEnum.pcccv_chg:
                    return StepType.type.pcccv_chg;
                case StepEnum.cr_chg:
                    return StepType.type.cr_chg;
                case StepEnum.pause:
                    return StepType.type.pause;
                case StepEnum.thermostatConfig:
                    return StepType.type.temp;
                case StepEnum.End:
                    return StepType.type.end;
                default:
                    throw new Exception(String.Format("XmlStepRenlerio: unknow type:{0}", type));
            }
        }
        /// <summary>
        /// Wraps FirstChlNode for required children, turning a missing element into an exception
        /// that names it.
        /// </summary>
        private XmlNode CheckChlNode(XmlNode xmlNode, string name)
        {
            XmlNode ret = FirstChlNode(xmlNode, name);
            if (ret == null) throw new Exception(String.Format("XmlStepRenlerio:{0} is null", name));
            return ret;
        }
        /// <summary>
        /// Same as CheckChlNode, but for a required attribute.
        /// </summary>
        private XmlAttribute CheckXmlAttribute(XmlNode xmlNode, string name)
        {
            XmlAttribute ret = Attribute(xmlNode, name);
            if (ret == null) throw new Exception(String.Format("XmlStepRenlerio:{0} is null", name));
            return ret;
        }

        /// <summary>
        /// Splits text into a leading run of ASCII digits and dots, and the rest. For example,
        /// "100mV" counts 3 characters and gives ["100", "mV"], "-5V" stops at '-' and gives ["",
        /// "-5V"], and an empty string gives ["", ""]. Dots are not counted, so "1.2.3V" gives
        /// ["1.2.3", "V"].
        /// </summary>
        private string[] StringdepartValueAndUnit(string str)
        {
            char[] strChar = str.ToCharArray();

            int strValueNum = 0;

            foreach (char c in strChar)
            {
                if ((c < 48 || c > 57) && c != '.')   //ASCII
                {
                    break;
                }
                strValueNum++;
            };

            string strValue = str.Substring(0, strValueNum);

            string strUnit = str.Substring(strValueNum);
            return new string[] { strValue, strUnit };
        }

        /// <summary>
        /// Numeric codes used in the parameter attributes of attributes, expressions and
        /// conditions. undefine (0) is also what a non-integer parameter in a condition becomes.
        /// </summary>
        private enum ParameterEnum
        {
            undefine = 0,
            volt = 1,       //电压
            cur = 2,        //电流
            Rate = 3,       //电流倍率
            cutoffCur = 4,  //截止电流
            cutoffVolt = 5, //截止电压
            cutoffRate = 6, //截止电流倍率
            timeRecord = 7,   //记录时间
            voltRecord = 8, //记录电压
            curRecord = 9,  //记录电流
            load = 10,       //负载电压
            enery = 11,     //能量
            power = 12,     //功率
            presure = 13,   //压力
            time = 14,      //时间
            temp = 15,      //温度
            cap = 16,       //容量
            SOC = 17,       //SOC
            ExpressionCur = 18, //电流表达式
            ExpressionVolt = 19,// 电压表达式
            humidity = 20,	//湿度
            circleTimes = 21,	//循环次数
            startID = 22,	//开始工步
            ExpressionPower = 23,	//功率表达式
            expression= 24
        }

        /// <summary>
        /// Numeric codes used in a step's type attribute. There is no member for 0, so type="0"
        /// reaches the default branch of StepTypeChange and throws.
        /// </summary>
        enum StepEnum
        {
            cc_chg = 1,//恒流充电
            cv_chg = 2,//恒压充电
            cp_chg = 3,//恒功率充电
            cccv_chg = 4,//恒流恒压充电
            cc_dchg = 5,//恒流放电
            cv_dchg = 6,//恒压放电
            cp_dchg = 7,//恒功率放电
            cccv_dchg = 8,//恒流恒压放电
            cr_dchg = 9,//恒阻放电
            rest = 10,//搁置
            cycle = 11,//循环
            pcccv_chg = 12,//预设恒流恒压充电
            cr_chg = 13,//恒阻充电
            pause = 14,//暂停
            thermostatConfig = 15,//恒温
            End = 16,//跳转

        }
    }
}
