/*
 * Reads a step program from an XML document into a Step. loadXmlStep requires the root, its design
 * block and its record block, sets capacity and overall voltage limits, then walks every step
 * element. Each step element becomes a StepItem: its numeric type code goes through StepEnum and
 * StepTypeChange, then its attributes, expressions, conditions, variables, record intervals and
 * voltage bounds are applied in that order. Values go through SystemUnit with the index from
 * Unit.GetIndex. Required nodes and attributes are fetched through CheckChlNode and
 * CheckXmlAttribute, which throw when absent; optional ones are null-checked and skipped.
 */
using System;
using System.Linq;
using System.Xml;
using System.Data.SqlClient;


namespace Common
{
    /// <summary>
    /// Relies on the base class for XML_ROOT, XML_TYPE, FirstChlNode and Attribute; each instance
    /// reads the one document passed to its constructor.
    /// </summary>
    public class XmlStepRenlerio : XmlBts
    {
        /// <summary>
        /// _step is assigned by loadXmlStep and read by FillStepInfo, so the private helpers only
        /// work once loadXmlStep has started.
        /// </summary>
        private XmlDocument _xml;
        private Step _step;

        /// <summary>
        /// Element names looked up under the root and inside each step element.
        /// </summary>
        private const string XML_DEFINITION = "definition";
        private const string XML_DESGIN = "design";
        private const string XML_STEPS = "steps";
        private const string XML_RECORD = "record";
        private const string XML_STEP = "step";
        private const string XML_ATTRIBUTES = "attributes";
        private const string XML_EXPRESSIONS = "expressions";
        private const string XML_VARIABLES = "variables";
        private const string XML_CONDITIONS = "conditions";

        /// <summary>
        /// Numeric codes carried by the parameter attribute of attribute, expression and condition
        /// entries. A code with no member here is treated as an expression by
        /// ApplyStepFromConditions and ignored by the other two helpers.
        /// </summary>
        private enum ParameterEnum
        {
            undefine = 0,
            volt = 1,
            cur = 2,
            Rate = 3,
            cutoffCur = 4,
            cutoffVolt = 5,
            cutoffRate = 6,
            timeRecord = 7,
            voltRecord = 8,
            curRecord = 9,
            load = 10,
            enery = 11,
            power = 12,
            presure = 13,
            time = 14,
            temp = 15,
            cap = 16,
            SOC = 17,
            ExpressionCur = 18,
            ExpressionVolt = 19,
            humidity = 20,
            circleTimes = 21,
            startID = 22,
            ExpressionPower = 23,
            expression = 24,
        }
        /// <summary>
        /// Counter for generated condition expression names. It starts at 1 and is never reset, so
        /// a second load on the same instance goes on from where the first stopped, e.g.
        /// Expression3 after two earlier generated names.
        /// </summary>
        private int _expressionIndex = 1;

        /// <summary>
        /// Codes for the step type attribute, numbered from 1. A code of 0 or above 16 has no
        /// member and makes StepTypeChange throw.
        /// </summary>
        private enum StepEnum
        {
            cc_chg = 1,
            cv_chg,
            cp_chg,
            cccv_chg,
            cc_dchg,
            cv_dchg,
            cp_dchg,
            cccv_dchg,
            cr_dchg,
            rest,
            cycle,
            pcccv_chg,
            cr_chg,
            pause,
            thermostatConfig,
            End,
        }

        /// <summary>
        /// Only stores the document; nothing is read until loadXmlStep.
        /// </summary>
        public XmlStepRenlerio(XmlDocument xml)
        {
            _xml = xml;
        }

        /// <summary>
        /// 加载BTS文件
        /// </summary>
        /// <param name="step"></param>
        public void loadXmlStep(Step step)
        {
            // Stored before any parsing because FillStepInfo appends to _step.ListStep and numbers
            // steps from its count.
            _step = step;
            // WholePrt must exist before the voltage bounds and ApplyStepFromRecord write into it.
            // An existing instance is kept, and only the fields found in the file are overwritten.
            if (step.WholePrt == null)
            {
                step.WholePrt = new StepPrtItem();
            }
            // step步次整体信息
            XmlNode definition = CheckChlNode(_xml, XML_ROOT);
            // design, capacity, voltageU and voltageL are all required, and each of the last three
            // needs both value and unit attributes, otherwise an exception names the missing item.
            // Capacity goes to MultCap, the two voltages to the overall high and low limits.
            XmlNode desgin = CheckChlNode(definition, XML_DESGIN);
            XmlNode mAH = CheckChlNode(desgin, "capacity");
            XmlAttribute xmlAttribute = CheckXmlAttribute(mAH, "value");
            XmlAttribute unit = CheckXmlAttribute(mAH, "unit");
            _step.MultCap = SystemUnit.ToBaseValueStr(xmlAttribute.InnerText, Unit.GetIndex(unit.InnerText));

            XmlNode voltageU = CheckChlNode(desgin, "voltageU");
            xmlAttribute = CheckXmlAttribute(voltageU, "value");
            unit = CheckXmlAttribute(voltageU, "unit");
            _step.WholePrt.prtVoltH = SystemUnit.ToBaseValueStr(xmlAttribute.InnerText, Unit.GetIndex(unit.InnerText));

            XmlNode voltageL = CheckChlNode(desgin, "voltageL");
            xmlAttribute = CheckXmlAttribute(voltageL, "value");
            unit = CheckXmlAttribute(voltageL, "unit");
            _step.WholePrt.prtVoltL = SystemUnit.ToBaseValueStr(xmlAttribute.InnerText, Unit.GetIndex(unit.InnerText));

            // The top-level record block is required, though each interval inside it is optional.
            XmlNode record = CheckChlNode(definition, XML_RECORD);
            ApplyStepFromRecord(record,_step.WholePrt);

            // Steps are appended after any already in ListStep; the list is not cleared first.
            XmlNode steps = CheckChlNode(definition, XML_STEPS);
            FillStepInfo(steps);
        }
        /// <summary>
        /// 应用XML到步次停止记录条件
        /// </summary>
        /// <param name="record"></param>
        /// <param name="stepPrt"></param>
        private void ApplyStepFromRecord(XmlNode record, StepPrtItem stepPrt)
        {
            // 停止记录条件
            XmlNode timeInterval = FirstChlNode(record, "timeInterval");
            // Each interval element is optional. When present, both value and unit are required,
            // and an absent element leaves the existing value on stepPrt untouched.
            if (timeInterval != null)
            {
                XmlNode timeValue = CheckXmlAttribute(timeInterval, "value");
                XmlNode timeUnit = CheckXmlAttribute(timeInterval, "unit");
                stepPrt.recordTime = SystemUnit.ToBaseValueStr(timeValue.InnerText, Unit.GetIndex(timeUnit.InnerText));
            }
            XmlNode voltageInterval = FirstChlNode(record, "voltageInterval");
            if (voltageInterval != null)
            {
                XmlNode volageValue = CheckXmlAttribute(voltageInterval, "value");
                XmlNode volageUnit = CheckXmlAttribute(voltageInterval, "unit");
                stepPrt.recordVolt = SystemUnit.ToBaseValueStr(volageValue.InnerText, Unit.GetIndex(volageUnit.InnerText));
            }
            XmlNode currentInterval = FirstChlNode(record, "currentInterval");
            if (currentInterval != null)
            {
                XmlNode curValue = CheckXmlAttribute(currentInterval, "value");
                XmlNode curUnit = CheckXmlAttribute(currentInterval, "unit");
                stepPrt.recordCurr = SystemUnit.ToBaseValueStr(curValue.InnerText, Unit.GetIndex(curUnit.InnerText));
            }
        }
        /// <summary>
        /// 填充步次
        /// </summary>
        /// <param name="xml"></param>
        private void FillStepInfo(XmlNode xml)
        {
            // Only direct children named step are processed, in document order; other children are
            // skipped.
            foreach (XmlNode nd in xml.ChildNodes)
            {
                if (nd.Name != XML_STEP)
                    continue;

                // 步次基本信息
                XmlAttribute stepID = CheckXmlAttribute(nd, XML_TYPE);
                // The type attribute must be an integer, or int.Parse throws, and must match a
                // StepEnum member, or StepTypeChange throws.
                StepItem stepItem = new StepItem(StepTypeChange((StepEnum)int.Parse(stepID.InnerText)));
                // StepID is one past the current list length, so an empty list gives the steps 1,
                // 2, 3 in file order; steps already in the list shift the numbering up.
                stepItem.StepID = _step.ListStep.Count + 1;
                // 截止条件
                XmlNode attributes = FirstChlNode(nd, XML_ATTRIBUTES);
                // Attribute entries need parameter and value. unit is optional, and an empty unit
                // string is passed when it is missing.
                if (attributes != null)
                {
                    foreach (XmlNode subNd in attributes.ChildNodes)
                    {
                        XmlAttribute parameter = CheckXmlAttribute(subNd, "parameter");
                        XmlAttribute value = CheckXmlAttribute(subNd, "value");
                        XmlAttribute unit = Attribute(subNd, "unit");
                        if (unit != null)
                        {
                            ApplyStepFromAttribute(stepItem, parameter.InnerText, value.InnerText, unit.InnerText);
                        }
                        else
                        {
                            ApplyStepFromAttribute(stepItem, parameter.InnerText, value.InnerText, "");
                        }
                    }
                }
                // 表达式
                XmlNode expressions = FirstChlNode(nd, XML_EXPRESSIONS);
                // Each expression entry needs parameter, name and expression attributes.
                if (expressions != null)
                {
                    foreach (XmlNode subNd in expressions.ChildNodes)
                    {
                        XmlAttribute parameter = CheckXmlAttribute(subNd, "parameter");
                        XmlAttribute name = CheckXmlAttribute(subNd, "name");
                        XmlAttribute expression = CheckXmlAttribute(subNd, "expression");
                        ApplyStepFromExpressions(stepItem, parameter.InnerText, name.InnerText, expression.InnerText);
                    }
                }
                // 条件
                XmlNode conditions = FirstChlNode(nd, XML_CONDITIONS);
                // Each condition entry carries an exec action, and its children are clauses joined
                // by and. Every clause but the last gets exec and; only the last gets the real
                // action. E.g. three clauses under exec goto:4 produce and, and, goto:4, each
                // added as its own ConditionStep in that order.
                if (conditions != null)
                {
                    foreach (XmlNode subNd in conditions.ChildNodes)
                    {
                        // exec is required even when the entry has no clauses, in which case
                        // nothing is added.
                        XmlAttribute exec = CheckXmlAttribute(subNd, "exec");
                        // if条件
                        int subcount = subNd.ChildNodes.Count;
                        XmlNodeList subNodeList = subNd.ChildNodes;
                        for (int i = 0; i < subcount; i++)
                        {
                            ConditionStep cd = new ConditionStep();
                            XmlAttribute symbol = CheckXmlAttribute(subNodeList[i], "symbol");
                            XmlAttribute parameter = CheckXmlAttribute(subNodeList[i], "parameter");
                            XmlAttribute value = CheckXmlAttribute(subNodeList[i], "value");
                            XmlAttribute unit = Attribute(subNodeList[i], "unit");
                            string strUnit = unit == null ? "" : unit.InnerText;
                            if (i == subcount - 1)
                            {
                                ApplyStepFromConditions(cd, exec.InnerText, symbol.InnerText, parameter.InnerText, value.InnerText, strUnit);
                            }
                            else
                            {
                                ApplyStepFromConditions(cd, "and", symbol.InnerText, parameter.InnerText, value.InnerText, strUnit);
                            }
                            stepItem.Limit.ListCondition.Add(cd);
                        }
                    }
                }
                // 变量
                XmlNode variables = FirstChlNode(nd, XML_VARIABLES);
                // Variables are appended to the same ListCondition after all conditions of the
                // step, so in that list they follow the conditions regardless of where they stand
                // in the file.
                if (variables != null)
                {
                    foreach (XmlNode subNd in variables.ChildNodes)
                    {
                        XmlAttribute label = CheckXmlAttribute(subNd, "label");
                        XmlAttribute name = CheckXmlAttribute(subNd, "name");
                        XmlAttribute expression = CheckXmlAttribute(subNd, "expression");
                        ConditionStep cd = new ConditionStep();
                        ApplyStepFromVariables(cd, label.InnerText,name.InnerText,expression.InnerText);
                        stepItem.Limit.ListCondition.Add(cd);
                    }
                }
                // 步记录条件
                XmlNode record = FirstChlNode(nd, XML_RECORD);
                // The step's record block is applied after the attribute entries, so an interval
                // here overwrites a timeRecord, voltRecord or curRecord attribute set earlier for
                // the same step.
                if (record != null)
                {
                    ApplyStepFromRecord(record, stepItem.Prt);
                }
                // 步cutoff判断条件
                XmlNode voltageU = FirstChlNode(nd, "voltageU");
                // Per-step voltage bounds are optional; when present, both value and unit are
                // required.
                if (voltageU != null)
                {
                    XmlNode xmlAttribute = CheckXmlAttribute(voltageU, "value");
                    XmlNode unit = CheckXmlAttribute(voltageU, "unit");
                    stepItem.Prt.prtVoltH = SystemUnit.ToBaseValueStr(xmlAttribute.InnerText, Unit.GetIndex(unit.InnerText));
                }
                XmlNode voltageL = FirstChlNode(nd, "voltageL");
                if (voltageL != null)
                {
                    XmlNode xmlAttribute = CheckXmlAttribute(voltageL, "value");
                    XmlNode unit = CheckXmlAttribute(voltageL, "unit");
                    stepItem.Prt.prtVoltL = SystemUnit.ToBaseValueStr(xmlAttribute.InnerText, Unit.GetIndex(unit.InnerText));
                }
                // The item is added only after all its parts parse. An exception keeps the earlier
                // steps in the list and drops this one.
                _step.ListStep.Add(stepItem);
            }
        }
        /// <summary>
        /// Turns a variable entry into a set-type condition whose global type is Expression. The
        /// label is mapped through Expression.KeyToType, and name and expression are copied as
        /// given.
        /// </summary>
        private void ApplyStepFromVariables(ConditionStep cnd, string label, string name, string expression)
        {
            cnd.ConditionType = ConditionStep.type.set;
            cnd.GlobleType = ConditionStep.SetType.Expression;
            cnd.GlobleVarUserID = Expression.KeyToType(label);
            cnd.ExpressionName = name;
            cnd.Expression = expression;
        }
        /// <summary>
        /// 应用XML到步次条件
        /// </summary>
        /// <param name="cnd"></param>
        /// <param name="exec"></param>
        /// <param name="symbol"></param>
        /// <param name="parameter"></param>
        /// <param name="value"></param>
        /// <param name="unit"></param>
        private void ApplyStepFromConditions(ConditionStep cnd, string exec, string symbol
            , string parameter, string value, string unit)
        {
            // 跳转条件
            if (exec.Contains("goto"))
            {
                // The jump target is the text after the first colon, cast to jumpType; e.g. goto:7
                // gives index 4 and parses 7. Without a colon IndexOf returns -1, the whole string
                // is parsed and int.Parse throws. An exec matching none of the branches leaves
                // JumpLine as the new ConditionStep holds it.
                int index = exec.IndexOf(":");
                int jumpStep = int.Parse(exec.Substring(index + 1));
                cnd.JumpLine = (ConditionStep.jumpType)jumpStep;
            }
            else if (exec == "end")
            {
                cnd.JumpLine = ConditionStep.jumpType.finish;
            }
            else if (exec == "nextStep")
            {
                cnd.JumpLine = ConditionStep.jumpType.nextStep;
            }
            else if (exec == "protect")
            {
                cnd.JumpLine = ConditionStep.jumpType.protect;
            }
            else if (exec == "record")
            {
                cnd.JumpLine = ConditionStep.jumpType.record;
            }
            else if (exec == "and")
            {
                cnd.JumpLine = ConditionStep.jumpType.and;
            }
            // 比较符
            switch (symbol)
            {
                // A symbol matching none of these cases leaves CompareType unchanged.
                case "eq":
                    cnd.CompareType = CompareBase.compareType.equal;
                    break;
                case "ne":
                    cnd.CompareType = CompareBase.compareType.unequal;
                    break;
                case "gt":
                    cnd.CompareType = CompareBase.compareType.greater;
                    break;
                case "it":
                    cnd.CompareType = CompareBase.compareType.less;
                    break;
                case "ge":
                    cnd.CompareType = CompareBase.compareType.greaterOrEqual;
                    break;
                case "ie":
                    cnd.CompareType = CompareBase.compareType.lessOrEqual;
                    break;
            }
            // 比较参数
            int in_Parameter = 0;
            // A non-numeric parameter fails TryParse and leaves 0, which is undefine and lands in
            // the default branch. So does any integer with no named member, such as 24 or 99.
            int.TryParse(parameter,out in_Parameter);
            ParameterEnum pe = (ParameterEnum)in_Parameter;
            // The unit index is computed once here and used only for the value conversion below.
            Unit.UnitIndex unitIndex = Unit.GetIndex(unit);
            switch (pe)
            {
                case ParameterEnum.volt:
                    cnd.ConditionType = ConditionStep.type.volt;
                    break;
                case ParameterEnum.cur:
                    cnd.ConditionType = ConditionStep.type.curr;
                    break;
                case ParameterEnum.load:
                    cnd.ConditionType = ConditionStep.type.ir;
                    break;
                case ParameterEnum.enery:
                    cnd.ConditionType = ConditionStep.type.eng;
                    break;
                case ParameterEnum.power:
                    cnd.ConditionType = ConditionStep.type.pow;
                    break;
                case ParameterEnum.presure:
                    cnd.ConditionType = ConditionStep.type.press;
                    break;
                case ParameterEnum.time:
                    cnd.ConditionType = ConditionStep.type.time;
                    break;
                case ParameterEnum.temp:
                    cnd.ConditionType = ConditionStep.type.environmentTemp;
                    break;
                case ParameterEnum.cap:
                    cnd.ConditionType = ConditionStep.type.cap;
                    break;
                case ParameterEnum.humidity:
                    cnd.ConditionType = ConditionStep.type.Humidity;
                    break;
                // These codes are accepted but leave ConditionType as it was.
                case ParameterEnum.Rate:
                case ParameterEnum.cutoffCur:
                case ParameterEnum.cutoffVolt:
                case ParameterEnum.cutoffRate:
                case ParameterEnum.timeRecord:
                case ParameterEnum.voltRecord:
                case ParameterEnum.curRecord:
                case ParameterEnum.SOC:
                case ParameterEnum.ExpressionCur:
                case ParameterEnum.ExpressionVolt:
                case ParameterEnum.circleTimes:
                case ParameterEnum.startID:
                case ParameterEnum.ExpressionPower:
                    break;
                default: // 表达式
                    // The raw parameter text becomes the expression, with a generated name:
                    // Expression1 for the first on this instance, then Expression2, and so on.
                    cnd.ConditionType = ConditionStep.type.expression;
                    cnd.Expression = parameter;
                    cnd.ExpressionName = string.Format("Expression{0}", _expressionIndex++);
                    break;
            }
            // 比较值
            double test = 0.0;
            // The value must parse as a double, otherwise the load stops with a localized error
            // naming the value. The original string, not the parsed number, is what goes to
            // ToBaseValue with the unit.
            if (double.TryParse(value, out test))
            {
                cnd.Value = SystemUnit.ToBaseValue(value,unitIndex);
            }
            else
            {
                throw new Exception(string.Format(Common.Resource.Resource1.ConditionConvertErr, value));
            }
        }
        /// <summary>
        /// 应用XML文件到步次表达式
        /// 相比条件，只有真假，无跳转判断
        /// </summary>
        /// <param name="stepItem"></param>
        /// <param name="strParameter">属性序号，转成int类</param>
        /// <param name="name"></param>
        /// <param name="expression"></param>
        private void ApplyStepFromExpressions(StepItem stepItem,string strParameter, string name, string expression)
        {
            // int.Parse throws on a non-numeric parameter, unlike the TryParse used for
            // conditions.
            ParameterEnum pe = (ParameterEnum)int.Parse(strParameter);
            ConditionStep cs = null;
            switch (pe)
            {
                // The current, power and voltage expression codes all write LimitExpression2, so
                // when a step lists more than one, the last in file order is kept.
                // LimitExpressionType records which quantity it drives.
                case ParameterEnum.ExpressionCur:
                    cs = new ConditionStep();
                    cs.ConditionType = ConditionStep.type.expression;
                    cs.ExpressionName = name;
                    cs.Expression = expression;
                    cs.LimitExpressionType = ConditionStep.LimitConditionType.Curr;
                    stepItem.Limit.LimitExpression2 = cs;
                    break;
                case ParameterEnum.ExpressionPower:
                    cs = new ConditionStep();
                    cs.ConditionType = ConditionStep.type.expression;
                    cs.ExpressionName = name;
                    cs.Expression = expression;
                    cs.LimitExpressionType = ConditionStep.LimitConditionType.Pow;
                    stepItem.Limit.LimitExpression2 = cs;
                    break;
                case ParameterEnum.ExpressionVolt:
                    cs = new ConditionStep();
                    cs.ConditionType = ConditionStep.type.expression;
                    cs.ExpressionName = name;
                    cs.Expression = expression;
                    cs.LimitExpressionType = ConditionStep.LimitConditionType.Volt;
                    stepItem.Limit.LimitExpression2 = cs;
                    break;
                // humidity goes to LimitExpression1 and sets no LimitExpressionType.
                case ParameterEnum.humidity:
                    cs = new ConditionStep();
                    cs.ConditionType = ConditionStep.type.expression;
                    cs.ExpressionName = name;
                    cs.Expression = expression;
                    stepItem.Limit.LimitExpression1 = cs;
                    break;
                // All other codes, named or not, add no expression.
                case ParameterEnum.volt:
                case ParameterEnum.cur:
                case ParameterEnum.Rate:
                case ParameterEnum.cutoffCur:
                case ParameterEnum.cutoffVolt:
                case ParameterEnum.cutoffRate:
                case ParameterEnum.timeRecord:
                case ParameterEnum.voltRecord:
                case ParameterEnum.curRecord:
                case ParameterEnum.load:
                case ParameterEnum.enery:
                case ParameterEnum.power:
                case ParameterEnum.presure:
                case ParameterEnum.time:
                case ParameterEnum.temp:
                case ParameterEnum.cap:
                case ParameterEnum.SOC:
                case ParameterEnum.circleTimes:
                case ParameterEnum.startID:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 应用XML文件到步次属性，止步条件
        /// </summary>
        /// <param name="stepItem"></param>
        /// <param name="strParameter">XML文件的参数名，转成int类用来判断</param>
        /// <param name="strValue"></param>
        /// <param name="strUnit"></param>
        private void ApplyStepFromAttribute(StepItem stepItem,string strParameter,string strValue,string strUnit)
        {
            // int.Parse throws on a non-numeric parameter; an integer with no case here is
            // ignored.
            ParameterEnum pe = (ParameterEnum)int.Parse(strParameter);
            switch (pe)
            {
                // 止步条件
                case ParameterEnum.volt :
                    // Most codes convert the value with its unit through ToBaseValueStr into a
                    // string field on Limit, or on Prt for the three record codes.
                    stepItem.Limit.limitVolt = SystemUnit.ToBaseValueStr(strValue,Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.cur:
                    stepItem.Limit.limitCurr = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.Rate :
                    stepItem.Limit.limitRate = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.cutoffCur :
                    stepItem.Limit.cutoffCurr = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.cutoffVolt :
                    stepItem.Limit.cutoffVolt = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.cutoffRate :
                    stepItem.Limit.cutoffRate = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.timeRecord :
                    stepItem.Prt.recordTime = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.voltRecord :
                    stepItem.Prt.recordVolt = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.curRecord :
                    stepItem.Prt.recordCurr = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.load :
                    stepItem.Limit.limitIr = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.enery :
                    stepItem.Limit.limitEng = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.power :
                    stepItem.Limit.limitPow = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.presure :
                    stepItem.Limit.FormationPressure = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.time :
                    stepItem.Limit.limitTime = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.temp :
                // temp builds a temperature control whose converted value is narrowed to float; it
                // replaces any control set earlier on this step.
                ControlStep cs = new ControlStep();
                    cs.ControlType = ControlStep.CtrlType.temp;
                    cs.TempCtrlF = (float)SystemUnit.ToBaseValue(strValue, Unit.GetIndex(strUnit));
                    stepItem.Limit.ctrlValue = cs;
                    break;
                case ParameterEnum.cap :
                    stepItem.Limit.limitCap = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.SOC :
                    stepItem.Limit.cutoffSOC = SystemUnit.ToBaseValueStr(strValue, Unit.GetIndex(strUnit));
                    break;
                case ParameterEnum.circleTimes :
                    // Cycle count and start step ID are stored as the raw text, with no unit
                    // conversion.
                    stepItem.Limit.cycleCount = strValue;
                    break;
                case ParameterEnum.startID :
                    stepItem.Limit.startStepID = strValue;
                    break;
                // These codes are handled by ApplyStepFromExpressions and ignored here.
                case ParameterEnum.ExpressionCur:
                case ParameterEnum.ExpressionVolt:
                case ParameterEnum.humidity:
                case ParameterEnum.ExpressionPower:
                    break;
            }
        }

        /// <summary>
        /// Translates file step codes to StepType. Names match except thermostatConfig, which maps
        /// to temp. A value outside StepEnum throws with the code in the message.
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
                    throw new Exception(string.Format("XmlStepRenlerio: unknow type:{0}", type));
            }
        }

        /// <summary>
        /// Required-child lookup: a null from FirstChlNode becomes an exception naming the missing
        /// element, which ends the whole load.
        /// </summary>
        private XmlNode CheckChlNode(XmlNode xmlNode, string name)
        {
            XmlNode xn = FirstChlNode(xmlNode, name);
            if (xn == null)
            {
                throw new Exception(string.Format("XmlStepRenlerio:{0} is null", name));
            }
            return xn;
        }
        /// <summary>
        /// Required-attribute counterpart of CheckChlNode; where an attribute may be absent,
        /// callers use Attribute directly and test for null.
        /// </summary>
        private XmlAttribute CheckXmlAttribute(XmlNode xmlNode, string name)
        {
            XmlAttribute xa = Attribute(xmlNode, name);
            if (xa == null)
            {
                throw new Exception(string.Format("XmlStepRenlerio:{0} is null", name));
            }
            return xa;
        }
        /// <summary>
        /// Splits a string at the first character that is neither a digit nor '.', e.g. 3.65V gives
        /// 3.65 and V. A leading sign or space stops the scan at once, giving an empty value and
        /// the whole string as the unit.
        /// </summary>
        private string[] StringdepartValueAndUnit(string str)
        {
            char[] buffer = str.ToCharArray();
            int index = 0;
            foreach (char ch in buffer)
            {
                if (ch >= '0' && ch <= '9'||ch=='.')
                {
                    index++;
                }
                else
                {
                    break;
                }
            }
            string strValue = str.Substring(0, index);
            string strUnit = str.Substring(index);
            return new string[] { strValue, strUnit };
        }
    }
}
